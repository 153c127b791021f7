/*
 * Wraps the action named "SensorInhibitVideoAlarm": a channel and sensor kind, plus ADArea,
 * ADCell, VMDGroup, VMDZone, VMDCycle and an AlarmArea rectangle. All eight values live in
 * Parameters under fixed keys and are read and written through typed accessors. Four of them are
 * enum-backed and use a matching ParameterFlag. The full constructor sets only channel and sensor
 * kind. The other entries are present only when a caller sets them or the wrapped IGCoreAction
 * already holds them, so check the Exists methods before reading.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SensorInhibitVideoAlarm : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="SensorType">Type of sensor</param>
    public SensorInhibitVideoAlarm(TPlcMediaChannelID Channel, VideoSensorKind SensorType) : base("SensorInhibitVideoAlarm") {
      // Only these two are written here. The six remaining entries stay unwritten by this
      // constructor and must be set through their properties when needed.
      this.Channel = Channel;
      this.SensorType = SensorType;
    }

    public SensorInhibitVideoAlarm() : base("SensorInhibitVideoAlarm") {
    }

    public SensorInhibitVideoAlarm(IGCoreAction nativeAction) : base(nativeAction) {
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
    
    public bool SensorTypeExists() {
      return Parameters["SensorType"].Exists();
    }
    public VideoSensorKind SensorType {
      get {
        return (VideoSensorKind)Parameters["SensorType"].AsEnum();
      }
      set {
        Parameters["SensorType"].SetAsEnum((int) value, ParameterFlag.EnumVideoSensorKind);
      }
    }
    
    public bool ADAreaExists() {
      return Parameters["ADArea"].Exists();
    }
    /// <summary>
    /// Same enum pattern as SensorType: stored as an int with ParameterFlag.EnumADArea and cast
    /// back on read without a membership check.
    /// </summary>
    public ADArea ADArea {
      get {
        return (ADArea)Parameters["ADArea"].AsEnum();
      }
      set {
        Parameters["ADArea"].SetAsEnum((int) value, ParameterFlag.EnumADArea);
      }
    }
    
    public bool ADCellExists() {
      return Parameters["ADCell"].Exists();
    }
    /// <summary>
    /// A plain 32-bit number, not an enum, so any int is stored as given.
    /// </summary>
    public int ADCell {
      get {
        return Parameters["ADCell"].AsNumeric32Bit();
      }
      set {
        Parameters["ADCell"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool VMDGroupExists() {
      return Parameters["VMDGroup"].Exists();
    }
    public VMDGroup VMDGroup {
      get {
        return (VMDGroup)Parameters["VMDGroup"].AsEnum();
      }
      set {
        Parameters["VMDGroup"].SetAsEnum((int) value, ParameterFlag.EnumVMDGroup);
      }
    }
    
    public bool VMDZoneExists() {
      return Parameters["VMDZone"].Exists();
    }
    public int VMDZone {
      get {
        return Parameters["VMDZone"].AsNumeric32Bit();
      }
      set {
        Parameters["VMDZone"].SetAsNumeric32Bit(value);
      }
    }
    
    public bool VMDCycleExists() {
      return Parameters["VMDCycle"].Exists();
    }
    public VMDCycle VMDCycle {
      get {
        return (VMDCycle)Parameters["VMDCycle"].AsEnum();
      }
      set {
        Parameters["VMDCycle"].SetAsEnum((int) value, ParameterFlag.EnumVMDCycle);
      }
    }
    
    public bool AlarmAreaExists() {
      return Parameters["AlarmArea"].Exists();
    }
    /// <summary>
    /// The alarm area is a TPlcRect stored through the rect accessor under its own key. It is
    /// separate from the ADArea enum despite the similar name.
    /// </summary>
    public TPlcRect AlarmArea {
      get {
        return Parameters["AlarmArea"].AsRect();
      }
      set {
        Parameters["AlarmArea"].SetAsRect(value);
      }
    }
  }
}
