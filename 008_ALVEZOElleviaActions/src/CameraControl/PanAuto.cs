/*
 * Builds an action named "PanAuto" with a camera stored as a media channel ID and an integer
 * Modus, both as entries in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// enable auto pan mode in a PTZ camera
  /// </summary>
  public class PanAuto : ElleviaAction
  {
    /// <summary>
    /// Modus is stored as a plain 32-bit number; no range check is made here.
    /// </summary>
    public PanAuto(TPlcMediaChannelID Camera,int Modus) : base("PanAuto")
    {
      this.Camera = Camera;
      this.Modus = Modus;
    }

    public PanAuto() : base("PanAuto"){}

    public PanAuto(IGCoreAction nativeAction) : base(nativeAction){}

    public bool CameraExists()
    {
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }

    public bool ModusExists()
    {
      return Parameters["Modus"].Exists();
    }

    public int Modus
    {
      get { return Parameters[@"Modus"].AsNumeric32Bit(); }
      set { Parameters[@"Modus"].SetAsNumeric32Bit(value); }
    }
  }
}
