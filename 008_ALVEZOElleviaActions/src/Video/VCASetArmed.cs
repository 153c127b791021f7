/*
 * Wraps the action named "VCASetArmed": a channel, a VideoSensorKind and an Armed flag, held under
 * fixed keys in Parameters. The full constructor writes all three through the setters and the
 * parameterless one writes none. The IGCoreAction constructor wraps existing entries, so the
 * Exists methods report what is present.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class VCASetArmed : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="SensorType">Type of sensor</param>
    /// <param name="Armed">TRUE, if armed</param>
    public VCASetArmed(TPlcMediaChannelID Channel, VideoSensorKind SensorType, bool Armed) : base("VCASetArmed") {
      this.Channel = Channel;
      this.SensorType = SensorType;
      this.Armed = Armed;
    }

    public VCASetArmed() : base("VCASetArmed") {
    }

    public VCASetArmed(IGCoreAction nativeAction) : base(nativeAction) {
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
    /// Stored as an int with ParameterFlag.EnumVideoSensorKind and cast back on read, the same way
    /// as in the other sensor actions.
    /// </summary>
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
    /// Armed is stored as a boolean entry; per the constructor documentation, true means armed.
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
