/*
 * Wraps the action named "NPRRawData" as a typed view over its Parameters collection, with one
 * entry per plate-reading value. Each value has a property whose getter and setter convert the
 * entry under a fixed key string through a typed accessor: string, media channel, date-time, rect,
 * 32-bit number or boolean. Each value also has a matching Exists method that reports whether the
 * entry is present. The class declares no fields of its own, so every value lives in Parameters.
 * The three constructors create a new named action with all values, create one with none, or wrap
 * an existing IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  /// <summary>From NPR ( not available for use with Supervision or EMEA). Delivers raw data values for number-plate.</summary>
  public class NPRRawData : ElleviaAction {
    /// <param name="PlateNo">Recognized License PlateNo. </param>
    /// <param name="Country">Identified Country-Code like "stand. VO 130"  </param>
    /// <param name="Channel">The Channel.</param>
    /// <param name="TimeStamp">Processing-time </param>
    /// <param name="ZoneRect">Region of interest </param>
    /// <param name="Weight">Weighting  of recognition quality 0..100 </param>
    /// <param name="ZoneState">Zonen-state </param>
    /// <param name="ZonePlace">Zone place..(shows measurement zone number) </param>
    /// <param name="Speed">Estimated number-plate speed px/s </param>
    /// <param name="Direction">Estimated movement direction in image plane deg </param>
    /// <param name="ZoneIndex">Cluster offset for telegrams/actions </param>
    /// <param name="CurBest">True if percent is equal high as or higher than ever before</param>
    /// <param name="PlateWidth">Plate width px </param>
    /// <param name="PlateHeight">Plate height px</param>
    /// <param name="PlateAngle">Relative plate angle to image plane deg</param>
    /// <param name="SymHeight">Average median of symbol height in px</param>
    /// <param name="Type">Symbol type</param>
    public NPRRawData(string PlateNo, string Country, TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, TPlcRect ZoneRect, int Weight, int ZoneState, int ZonePlace, int Speed, int Direction, int ZoneIndex, bool CurBest, int PlateWidth, int PlateHeight, int PlateAngle, int SymHeight, string Type) : base("NPRRawData") {
      // Each assignment goes through the property setter, so all seventeen arguments are written
      // into Parameters under their keys in the order listed. No argument is checked or converted
      // beyond what the setters do.
      this.PlateNo = PlateNo;
      this.Country = Country;
      this.Channel = Channel;
      this.TimeStamp = TimeStamp;
      this.ZoneRect = ZoneRect;
      this.Weight = Weight;
      this.ZoneState = ZoneState;
      this.ZonePlace = ZonePlace;
      this.Speed = Speed;
      this.Direction = Direction;
      this.ZoneIndex = ZoneIndex;
      this.CurBest = CurBest;
      this.PlateWidth = PlateWidth;
      this.PlateHeight = PlateHeight;
      this.PlateAngle = PlateAngle;
      this.SymHeight = SymHeight;
      this.Type = Type;
    }

    /// <summary>
    /// This constructor writes no parameter itself. Values are added later through the setters, and
    /// the Exists methods let a reader tell which ones were set.
    /// </summary>
    public NPRRawData() : base("NPRRawData") {
    }

    /// <summary>
    /// Wraps an existing IGCoreAction and reads its entries as they are. Any of them may be absent,
    /// which is what the Exists methods are for.
    /// </summary>
    public NPRRawData(IGCoreAction nativeAction) : base(nativeAction) {
    }
    
    /// <summary>
    /// The PlateNo getter does not test presence itself. Call this first when the action came from
    /// the IGCoreAction or parameterless constructor, where the entry may never have been written.
    /// </summary>
    public bool PlateNoExists() {
      return Parameters["PlateNo"].Exists();
    }
    /// <summary>
    /// The key string must be spelled the same in the Exists method, the getter and the setter. A
    /// mismatch would make them address different entries with no compile-time error.
    /// </summary>
    public string PlateNo {
      get {
        return Parameters["PlateNo"].AsString();
      }
      set {
        Parameters["PlateNo"].SetAsString(value);
      }
    }
    
    public bool CountryExists() {
      return Parameters["Country"].Exists();
    }
    public string Country {
      get {
        return Parameters["Country"].AsString();
      }
      set {
        Parameters["Country"].SetAsString(value);
      }
    }
    
    public bool ChannelExists() {
      return Parameters["Channel"].Exists();
    }
    /// <summary>
    /// Channel is stored through the media-channel accessor rather than as a number or string, so
    /// it must be read back with AsMediaChannel.
    /// </summary>
    public TPlcMediaChannelID Channel {
      get {
        return Parameters["Channel"].AsMediaChannel();
      }
      set {
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    
    public bool TimeStampExists() {
      return Parameters["TimeStamp"].Exists();
    }
    public DateTimeOffset TimeStamp {
      get {
        return Parameters["TimeStamp"].AsDateTime();
      }
      set {
        Parameters["TimeStamp"].SetAsDateTime(value);
      }
    }
    
    public bool ZoneRectExists() {
      return Parameters["ZoneRect"].Exists();
    }
    /// <summary>
    /// The region of interest is stored as a TPlcRect through the rect accessor, exactly as
    /// supplied. Nothing here validates its bounds.
    /// </summary>
    public TPlcRect ZoneRect {
      get {
        return Parameters["ZoneRect"].AsRect();
      }
      set {
        Parameters["ZoneRect"].SetAsRect(value);
      }
    }
    
    public bool WeightExists() {
      return Parameters["Weight"].Exists();
    }
    /// <summary>
    /// The setter stores the int unchanged. Nothing here keeps it within the 0..100 range
    /// documented for the constructor, so a value of 150 is written as 150.
    /// </summary>
    public int Weight {
      get {
        return Parameters["Weight"].AsNumeric32Bit();
      }
      set {
        Parameters["Weight"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool ZoneStateExists() {
      return Parameters["ZoneState"].Exists();
    }
    public int ZoneState {
      get {
        return Parameters["ZoneState"].AsNumeric32Bit();
      }
      set {
        Parameters["ZoneState"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool ZonePlaceExists() {
      return Parameters["ZonePlace"].Exists();
    }
    public int ZonePlace {
      get {
        return Parameters["ZonePlace"].AsNumeric32Bit();
      }
      set {
        Parameters["ZonePlace"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool SpeedExists() {
      return Parameters["Speed"].Exists();
    }
    public int Speed {
      get {
        return Parameters["Speed"].AsNumeric32Bit();
      }
      set {
        Parameters["Speed"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool DirectionExists() {
      return Parameters["Direction"].Exists();
    }
    public int Direction {
      get {
        return Parameters["Direction"].AsNumeric32Bit();
      }
      set {
        Parameters["Direction"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool ZoneIndexExists() {
      return Parameters["ZoneIndex"].Exists();
    }
    public int ZoneIndex {
      get {
        return Parameters["ZoneIndex"].AsNumeric32Bit();
      }
      set {
        Parameters["ZoneIndex"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool CurBestExists() {
      return Parameters["CurBest"].Exists();
    }
    /// <summary>
    /// Stored as a boolean entry and read with AsBoolean. The integer values in this class all use
    /// the 32-bit numeric accessor instead.
    /// </summary>
    public bool CurBest {
      get {
        return Parameters["CurBest"].AsBoolean();
      }
      set {
        Parameters["CurBest"].SetAsBoolean(value);
      }
    }
    
    public bool PlateWidthExists() {
      return Parameters["PlateWidth"].Exists();
    }
    public int PlateWidth {
      get {
        return Parameters["PlateWidth"].AsNumeric32Bit();
      }
      set {
        Parameters["PlateWidth"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool PlateHeightExists() {
      return Parameters["PlateHeight"].Exists();
    }
    public int PlateHeight {
      get {
        return Parameters["PlateHeight"].AsNumeric32Bit();
      }
      set {
        Parameters["PlateHeight"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool PlateAngleExists() {
      return Parameters["PlateAngle"].Exists();
    }
    public int PlateAngle {
      get {
        return Parameters["PlateAngle"].AsNumeric32Bit();
      }
      set {
        Parameters["PlateAngle"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool SymHeightExists() {
      return Parameters["SymHeight"].Exists();
    }
    public int SymHeight {
      get {
        return Parameters["SymHeight"].AsNumeric32Bit();
      }
      set {
        Parameters["SymHeight"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool TypeExists() {
      return Parameters["Type"].Exists();
    }
    /// <summary>
    /// Symbol type is kept as a free string, not an enum, so any text is accepted and no
    /// ParameterFlag is passed.
    /// </summary>
    public string Type {
      get {
        return Parameters["Type"].AsString();
      }
      set {
        Parameters["Type"].SetAsString(value);
      }
    }
  }
}
