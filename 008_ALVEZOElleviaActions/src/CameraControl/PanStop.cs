/*
 * Builds an action named "PanStop" that needs only a camera, stored as a media channel ID under
 * "Camera" in the inherited Parameters; it has no Speed.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// stop PTZ camera head movement
  /// </summary>
  public class PanStop : ElleviaAction
  {
    public PanStop(TPlcMediaChannelID Camera) : base("PanStop")
    {
      this.Camera = Camera;
    }

    public PanStop() : base("PanStop"){}

    public PanStop(IGCoreAction nativeAction) : base(nativeAction){}

    /// <summary>
    /// Use before reading Camera when the action came from a native action.
    /// </summary>
    public bool CameraExists()
    {
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }
  }
}
