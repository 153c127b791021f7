/*
 * Wraps the action named "SetTestPictureMode", pairing a media channel with a boolean Mode. Each
 * is kept under its own key in Parameters and has its own Exists check.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SetTestPictureMode : ElleviaAction {
    /// <summary>
    /// Both arguments are written through the setters, Channel first, then Mode.
    /// </summary>
    public SetTestPictureMode(TPlcMediaChannelID Channel, bool Mode) : base("SetTestPictureMode") {
      this.Channel = Channel;
      this.Mode = Mode;
    }

    public SetTestPictureMode() : base("SetTestPictureMode") {
    }

    public SetTestPictureMode(IGCoreAction nativeAction) : base(nativeAction) {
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
    
    public bool ModeExists() {
      return Parameters["Mode"].Exists();
    }
    /// <summary>
    /// Mode is a plain boolean entry. Which state true selects is not defined in this class.
    /// </summary>
    public bool Mode {
      get {
        return Parameters["Mode"].AsBoolean();
      }
      set {
        Parameters["Mode"].SetAsBoolean(value);
      }
    }
  }
}
