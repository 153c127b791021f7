/*
 * Builds an action named "FastSpeedOn" with the same single Camera parameter as FastSpeedOff,
 * stored as a media channel ID in the inherited Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// enable Fast Speed mode in a ptz camera
  /// </summary>
  public class FastSpeedOn : ElleviaAction
  {
    public FastSpeedOn(TPlcMediaChannelID Camera) : base("FastSpeedOn")
    {
      this.Camera = Camera;
    }

    public FastSpeedOn() : base("FastSpeedOn"){}

    /// <summary>
    /// Wraps an existing native action, so Camera may or may not be present; use CameraExists
    /// before reading it.
    /// </summary>
    public FastSpeedOn(IGCoreAction nativeAction) : base(nativeAction){}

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
