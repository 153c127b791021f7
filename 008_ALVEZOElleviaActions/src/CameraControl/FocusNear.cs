/*
 * Builds an action named "FocusNear" carrying a camera (media channel ID) and an integer Speed,
 * both stored only as entries in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// focus on nearer distance in a PTZ camera
  /// </summary>
  public class FocusNear : ElleviaAction
  {
    /// <summary>
    /// Both values pass through the property setters, so both are written to Parameters under
    /// "Camera" and "Speed".
    /// </summary>
    public FocusNear(TPlcMediaChannelID Camera,int Speed) : base("FocusNear")
    {
      this.Camera = Camera;
      this.Speed = Speed;
    }

    public FocusNear() : base("FocusNear"){}

    public FocusNear(IGCoreAction nativeAction) : base(nativeAction){}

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
    /// Check this before reading Speed, whose getter does no presence test of its own.
    /// </summary>
    public bool SpeedExists()
    {
      return Parameters["Speed"].Exists();
    }

    public int Speed
    {
      get { return Parameters[@"Speed"].AsNumeric32Bit(); }
      set { Parameters[@"Speed"].SetAsNumeric32Bit(value); }
    }
  }
}
