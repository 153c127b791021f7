/*
 * Builds an action named "IrisStop" holding one camera as a media channel ID in the inherited
 * Parameters collection under "Camera".
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// stop iris in a ptz camera
  /// </summary>
  public class IrisStop : ElleviaAction
  {
    public IrisStop(TPlcMediaChannelID Camera) : base("IrisStop")
    {
      this.Camera = Camera;
    }

    public IrisStop() : base("IrisStop"){}

    public IrisStop(IGCoreAction nativeAction) : base(nativeAction){}

    /// <summary>
    /// Camera's getter does not call Exists, so check here first when the camera may be absent.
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
