/*
 * Builds an action named "TiltDown" from a camera and an integer Speed, with the same keys and
 * conversions as the pan and zoom actions, all in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// turn PTZ camera head downward
  /// </summary>
  public class TiltDown : ElleviaAction
  {
    /// <summary>
    /// Speed is stored as a 32-bit number without any range check here.
    /// </summary>
    public TiltDown(TPlcMediaChannelID Camera,int Speed) : base("TiltDown")
    {
      this.Camera = Camera;
      this.Speed = Speed;
    }

    public TiltDown() : base("TiltDown"){}

    public TiltDown(IGCoreAction nativeAction) : base(nativeAction){}

    public bool CameraExists()
    {
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }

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
