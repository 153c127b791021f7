/*
 * Wraps the action named "VideoContrastDetected", whose only value is a media channel stored under
 * the key "Channel" in Parameters.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video {
  public class VideoContrastDetected : ElleviaAction {
    /// <param name="Channel">the channel</param>
    public VideoContrastDetected(TPlcMediaChannelID Channel) : base("VideoContrastDetected") {
      this.Channel = Channel;
    }

    public VideoContrastDetected() : base("VideoContrastDetected") {
    }

    public VideoContrastDetected(IGCoreAction nativeAction) : base(nativeAction) {
    }
    
    public bool ChannelExists() {
      return Parameters["Channel"].Exists();
    }
    /// <summary>
    /// Read and written through the media-channel accessor; ChannelExists tells whether it was set.
    /// </summary>
    public TPlcMediaChannelID Channel {
      get {
        return Parameters["Channel"].AsMediaChannel();
      }
      set {
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
  }
}
