/*
 * Wraps the action named "VCAStatusAnswer", carrying the same three values and keys as
 * VCASetArmed: channel, VideoSensorKind and Armed. Values are converted through typed accessors on
 * Parameters. Each has an Exists check, since the getters read without one.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class VCAStatusAnswer : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="SensorType">Type of sensor</param>
    /// <param name="Armed">TRUE, if armed</param>
    public VCAStatusAnswer(TPlcMediaChannelID Channel, VideoSensorKind SensorType, bool Armed) : base("VCAStatusAnswer") {
      // Writing through the setters means SensorType is converted to an int with its enum flag
      // here, just as when it is set later.
      this.Channel = Channel;
      this.SensorType = SensorType;
      this.Armed = Armed;
    }

    public VCAStatusAnswer() : base("VCAStatusAnswer") {
    }

    public VCAStatusAnswer(IGCoreAction nativeAction) : base(nativeAction) {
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
    
    public bool ArmedExists() {
      return Parameters["Armed"].Exists();
    }
    /// <summary>
    /// Read with AsBoolean; the constructor documentation gives true as armed.
    /// </summary>
    public bool Armed {
      get {
        return Parameters["Armed"].AsBoolean();
      }
      set {
        Parameters["Armed"].SetAsBoolean(value);
      }
    }
  }
}
