/*
 * Builds an action named "DefaultPosSave" that carries one camera as a media channel ID in the
 * inherited Parameters collection under "Camera".
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// save prepos0 in a ptz camera
  /// </summary>
  public class DefaultPosSave : ElleviaAction
  {
    /// <summary>
    /// Setting through the property, not a field, is what puts the camera into Parameters.
    /// </summary>
    public DefaultPosSave(TPlcMediaChannelID Camera) : base("DefaultPosSave")
    {
      this.Camera = Camera;
    }

    public DefaultPosSave() : base("DefaultPosSave"){}

    public DefaultPosSave(IGCoreAction nativeAction) : base(nativeAction){}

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
