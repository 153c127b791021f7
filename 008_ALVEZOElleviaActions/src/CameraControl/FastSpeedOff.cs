/*
 * Builds an action named "FastSpeedOff" for one camera; the camera lives only in the inherited
 * Parameters collection, under the key "Camera".
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// disable Fast Speed mode in a ptz camera
  /// </summary>
  public class FastSpeedOff : ElleviaAction
  {
    public FastSpeedOff(TPlcMediaChannelID Camera) : base("FastSpeedOff")
    {
      this.Camera = Camera;
    }

    public FastSpeedOff() : base("FastSpeedOff"){}

    public FastSpeedOff(IGCoreAction nativeAction) : base(nativeAction){}

    public bool CameraExists()
    {
      // The key must match the one in the Camera property, or this check and the getter would look
      // at different entries.
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }
  }
}
