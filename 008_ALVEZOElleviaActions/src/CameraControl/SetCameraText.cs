/*
 * Builds an action named "SetCameraText" carrying a camera and a Text string, each kept under its
 * own key in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// Display text on an Onvif camera
  /// </summary>
  public class SetCameraText : ElleviaAction
  {
    /// <summary>
    /// The text is handed to SetAsString unchanged; no length or null check happens here.
    /// </summary>
    public SetCameraText(TPlcMediaChannelID Camera,string Text) : base("SetCameraText")
    {
      this.Camera = Camera;
      this.Text = Text;
    }

    public SetCameraText() : base("SetCameraText"){}

    public SetCameraText(IGCoreAction nativeAction) : base(nativeAction){}

    public bool CameraExists()
    {
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }

    /// <summary>
    /// Check this before reading Text on an action from the parameterless or native constructor.
    /// </summary>
    public bool TextExists()
    {
      return Parameters["Text"].Exists();
    }

    public string Text
    {
      get { return Parameters[@"Text"].AsString(); }
      set { Parameters[@"Text"].SetAsString(value); }
    }
  }
}
