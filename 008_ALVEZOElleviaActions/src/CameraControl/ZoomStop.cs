/*
 * Builds an action named "ZoomStop" whose only parameter is a camera, held as a media channel ID
 * under "Camera" in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// stop PTZ camera head zoom movement
  /// </summary>
  public class ZoomStop : ElleviaAction
  {
    public ZoomStop(TPlcMediaChannelID Camera) : base("ZoomStop")
    {
      this.Camera = Camera;
    }

    /// <summary>
    /// Leaves Camera unset until the property is assigned.
    /// </summary>
    public ZoomStop() : base("ZoomStop"){}

    public ZoomStop(IGCoreAction nativeAction) : base(nativeAction){}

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
