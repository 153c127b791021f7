/*
 * Builds an action named "TiltStop" that carries only a camera, stored under "Camera" in the
 * inherited Parameters, and no Speed.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// stop PTZ camera head movement
  /// </summary>
  public class TiltStop : ElleviaAction
  {
    public TiltStop(TPlcMediaChannelID Camera) : base("TiltStop")
    {
      this.Camera = Camera;
    }

    public TiltStop() : base("TiltStop"){}

    public TiltStop(IGCoreAction nativeAction) : base(nativeAction){}

    /// <summary>
    /// Camera's getter does not test presence, so use this first when the action may lack a camera.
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
