/*
 * Builds an action named "PrePosSave" that stores a camera as a media channel ID and an integer
 * Position, both in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// save prepos in a PTZ camera
  /// </summary>
  public class PrePosSave : ElleviaAction
  {
    /// <summary>
    /// Each value goes through its property setter into Parameters.
    /// </summary>
    public PrePosSave(TPlcMediaChannelID Camera,int Position) : base("PrePosSave")
    {
      this.Camera = Camera;
      this.Position = Position;
    }

    public PrePosSave() : base("PrePosSave"){}

    public PrePosSave(IGCoreAction nativeAction) : base(nativeAction){}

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
    /// Position's getter makes no presence check of its own, so test this first when the entry may
    /// be missing.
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
