/*
 * Builds an action named "FocusStop" for one camera and no speed, unlike FocusFar and FocusNear;
 * the camera is held in the inherited Parameters under "Camera".
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// stop focus in a PTZ camera
  /// </summary>
  public class FocusStop : ElleviaAction
  {
    public FocusStop(TPlcMediaChannelID Camera) : base("FocusStop")
    {
      this.Camera = Camera;
    }

    public FocusStop() : base("FocusStop"){}

    public FocusStop(IGCoreAction nativeAction) : base(nativeAction){}

    /// <summary>
    /// Use before reading Camera, whose getter performs no presence test of its own.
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
