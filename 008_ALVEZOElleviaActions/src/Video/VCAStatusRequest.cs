/*
 * Wraps the action named "VCAStatusRequest", carrying a channel and a VideoSensorKind under fixed
 * keys in Parameters. Unlike VCAStatusAnswer, it has no Armed value. Each value has a typed
 * property and an Exists check.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class VCAStatusRequest : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="SensorType">Type of sensor</param>
    public VCAStatusRequest(TPlcMediaChannelID Channel, VideoSensorKind SensorType) : base("VCAStatusRequest") {
      this.Channel = Channel;
      this.SensorType = SensorType;
    }

    public VCAStatusRequest() : base("VCAStatusRequest") {
    }

    public VCAStatusRequest(IGCoreAction nativeAction) : base(nativeAction) {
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
    /// The enum is stored as an int with ParameterFlag.EnumVideoSensorKind and cast back on read
    /// without a membership check.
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
