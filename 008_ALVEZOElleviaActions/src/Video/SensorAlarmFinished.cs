/*
 * Wraps the action named "SensorAlarmFinished", carrying a channel and a video sensor kind as
 * typed properties over Parameters. The first constructor writes both values through the setters
 * and the parameterless one writes neither. The third wraps an existing IGCoreAction whose entries
 * may be absent, which the Exists methods report.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SensorAlarmFinished : ElleviaAction {
    /// <param name="Channel">The Channel</param>
    /// <param name="SensorType">The SensorType </param>
    public SensorAlarmFinished(TPlcMediaChannelID Channel, VideoSensorKind SensorType) : base("SensorAlarmFinished") {
      this.Channel = Channel;
      this.SensorType = SensorType;
    }

    public SensorAlarmFinished() : base("SensorAlarmFinished") {
    }

    public SensorAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) {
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
    /// The sensor kind is stored as an int with ParameterFlag.EnumVideoSensorKind. The getter casts
    /// that int back without checking that it names a VideoSensorKind member.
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
