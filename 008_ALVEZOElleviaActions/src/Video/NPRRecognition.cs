/*
 * Wraps the action named "NPRRecognition" as typed properties over Parameters, carrying one plate
 * result. The values are plate text, country, channel, time, region, restriction class, category,
 * motion estimates, zone index, symbol type and weight. Each property converts the entry under its
 * key through a typed accessor. Each also has an Exists method that reports presence, since the
 * getters do not check. Restriction is the only enum-backed value; it is written as an int paired
 * with its enum flag. Construction writes all twelve values, writes none, or wraps an existing
 * IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  /// <summary>From NPR ( not available for use with Supervision or EMEA). Delivers results of number-plate recognition.</summary>
  /// <remarks>Valid results, partial results or intermediate results while tracking license plate</remarks>
  public class NPRRecognition : ElleviaAction {
    /// <param name="PlateNo">Recognized License PlateNo</param>
    /// <param name="Country">Identified Country-Code like "stand. VO 130"  </param>
    /// <param name="Channel">The Channel</param>
    /// <param name="TimeStamp">Event-time</param>
    /// <param name="ZoneRect">Region of interest</param>
    /// <param name="Restriction">Classification value for plate</param>
    /// <param name="Category">Vehicle category</param>
    /// <param name="Speed">Estimated number-plate speed px/s</param>
    /// <param name="Direction">Estimated movement direction in image plane deg</param>
    /// <param name="ZoneIndex">Cluster offset for telegrams/actions </param>
    /// <param name="Type">Symbol type</param>
    /// <param name="Weight">Weighting  of recognition</param>
    public NPRRecognition(string PlateNo, string Country, TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, TPlcRect ZoneRect, PlcNPRRestriction Restriction, string Category, int Speed, int Direction, int ZoneIndex, string Type, int Weight) : base("NPRRecognition") {
      // Values pass through the property setters in argument order, so Restriction is converted to
      // an int here just as it is when set later.
      this.PlateNo = PlateNo;
      this.Country = Country;
      this.Channel = Channel;
      this.TimeStamp = TimeStamp;
      this.ZoneRect = ZoneRect;
      this.Restriction = Restriction;
      this.Category = Category;
      this.Speed = Speed;
      this.Direction = Direction;
      this.ZoneIndex = ZoneIndex;
      this.Type = Type;
      this.Weight = Weight;
    }

    /// <summary>
    /// Writes no parameter itself; every entry stays absent until its setter is called.
    /// </summary>
    public NPRRecognition() : base("NPRRecognition") {
    }

    /// <summary>
    /// Reads whatever entries the wrapped IGCoreAction already holds; check the Exists methods
    /// before relying on a value.
    /// </summary>
    public NPRRecognition(IGCoreAction nativeAction) : base(nativeAction) {
    }
    
    /// <summary>
    /// The getters never consult this. It is the only way here to tell an unwritten PlateNo from a
    /// written one.
    /// </summary>
    public bool PlateNoExists() {
      return Parameters["PlateNo"].Exists();
    }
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
    public TPlcRect ZoneRect {
      get {
        return Parameters["ZoneRect"].AsRect();
      }
      set {
        Parameters["ZoneRect"].SetAsRect(value);
      }
    }
    
    public bool RestrictionExists() {
      return Parameters["Restriction"].Exists();
    }
    /// <summary>
    /// The getter casts the number from AsEnum straight to PlcNPRRestriction. A C# enum cast does
    /// not check membership, so a number with no named member comes back as that raw value. The
    /// setter casts the other way and passes ParameterFlag.EnumPlcNPRRestriction with it.
    /// </summary>
    public PlcNPRRestriction Restriction {
      get {
        return (PlcNPRRestriction)Parameters["Restriction"].AsEnum();
      }
      set {
        Parameters["Restriction"].SetAsEnum((int) value, ParameterFlag.EnumPlcNPRRestriction);
      }
    }
    
    public bool CategoryExists() {
      return Parameters["Category"].Exists();
    }
    /// <summary>
    /// Category is a plain string here, not an enum, so no flag is passed and any text is accepted.
    /// </summary>
    public string Category {
      get {
        return Parameters["Category"].AsString();
      }
      set {
        Parameters["Category"].SetAsString(value);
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
    
    public bool TypeExists() {
      return Parameters["Type"].Exists();
    }
    public string Type {
      get {
        return Parameters["Type"].AsString();
      }
      set {
        Parameters["Type"].SetAsString(value);
      }
    }
    
    public bool WeightExists() {
      return Parameters["Weight"].Exists();
    }
    /// <summary>
    /// Stored unchanged as a 32-bit number. Unlike the weight in NPRRawData, no range is documented
    /// for it here.
    /// </summary>
    public int Weight {
      get {
        return Parameters["Weight"].AsNumeric32Bit();
      }
      set {
        Parameters["Weight"].SetAsNumeric32Bit(value);
      }
    }
  }
}
