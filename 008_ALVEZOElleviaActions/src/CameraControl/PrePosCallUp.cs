/*
 * Builds an action named "PrePosCallUp" that pairs a camera with an integer Position, both written
 * into the inherited Parameters collection under their own names.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// call up prepos in a ptz camera
  /// </summary>
  public class PrePosCallUp : ElleviaAction
  {
    /// <summary>
    /// Position is a 32-bit integer here; the Onvif variant takes a string instead.
    /// </summary>
    public PrePosCallUp(TPlcMediaChannelID Camera,int Position) : base("PrePosCallUp")
    {
      this.Camera = Camera;
      this.Position = Position;
    }

    public PrePosCallUp() : base("PrePosCallUp"){}

    public PrePosCallUp(IGCoreAction nativeAction) : base(nativeAction){}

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
    /// Position's getter does not check presence; call this first if the action may lack it.
    /// </summary>
    public bool PositionExists()
    {
      return Parameters["Position"].Exists();
    }

    public int Position
    {
      get { return Parameters[@"Position"].AsNumeric32Bit(); }
      set { Parameters[@"Position"].SetAsNumeric32Bit(value); }
    }
  }
}
