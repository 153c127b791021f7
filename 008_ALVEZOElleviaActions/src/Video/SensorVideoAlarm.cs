/*
 * Wraps the action named "SensorVideoAlarm" with the same eight values and keys as
 * SensorInhibitVideoAlarm. These are channel, sensor kind, ADArea, ADCell, VMDGroup, VMDZone,
 * VMDCycle and AlarmArea. Each property converts its Parameters entry through a typed accessor,
 * and the enum-backed ones pass the matching ParameterFlag when written. Only channel and sensor
 * kind are set by the full constructor. The others appear only if set later or already present in
 * a wrapped IGCoreAction, which the Exists methods reveal.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SensorVideoAlarm : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="SensorType">Type of sensor</param>
    public SensorVideoAlarm(TPlcMediaChannelID Channel, VideoSensorKind SensorType) : base("SensorVideoAlarm") {
      // The detail values are not constructor arguments, so a sender sets them through the
      // properties after construction.
      this.Channel = Channel;
      this.SensorType = SensorType;
    }

    public SensorVideoAlarm() : base("SensorVideoAlarm") {
    }

    public SensorVideoAlarm(IGCoreAction nativeAction) : base(nativeAction) {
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
    /// <summary>
    /// Written as an int with ParameterFlag.EnumVMDGroup. The getter casts the stored int straight
    /// back to VMDGroup.
    /// </summary>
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
    /// <summary>
    /// Stored as a plain 32-bit number, unlike VMDGroup and VMDCycle, so no flag accompanies it.
    /// </summary>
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
    /// A rectangle stored through the rect accessor; no bounds are checked here.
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
