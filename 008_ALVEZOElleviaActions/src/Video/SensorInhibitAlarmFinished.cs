/*
 * Wraps the action named "SensorInhibitAlarmFinished" with the same two values and access pattern
 * as SensorAlarmFinished. These are a media channel and a VideoSensorKind, each read and written
 * under a fixed key in Parameters, and each with its own Exists check.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SensorInhibitAlarmFinished : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="SensorType">Type of sensor</param>
    public SensorInhibitAlarmFinished(TPlcMediaChannelID Channel, VideoSensorKind SensorType) : base("SensorInhibitAlarmFinished") {
      // Channel is written before SensorType. Both go through the setters, so SensorType is
      // converted to an int with its enum flag on the way in.
      this.Channel = Channel;
      this.SensorType = SensorType;
    }

    public SensorInhibitAlarmFinished() : base("SensorInhibitAlarmFinished") {
    }

    public SensorInhibitAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) {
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
    /// <summary>
    /// Reading casts the stored int to VideoSensorKind with no range check, so an unnamed number
    /// passes through unchanged.
    /// </summary>
    public VideoSensorKind SensorType {
      get {
        return (VideoSensorKind)Parameters["SensorType"].AsEnum();
      }
      set {
        Parameters["SensorType"].SetAsEnum((int) value, ParameterFlag.EnumVideoSensorKind);
      }
    }
  }
}
