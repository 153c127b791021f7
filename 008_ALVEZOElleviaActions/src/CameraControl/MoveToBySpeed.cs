/*
 * Builds an action named "MoveToBySpeed" that carries a camera and two floating-point speeds,
 * SpeedAlpha and SpeedBeta, each under its own key in the inherited Parameters collection. It uses
 * the same key names and conversions for the speeds as the two position actions, but has no Alpha,
 * Beta, Zoom or Focus.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// Turn the PTZ camera head at the selected speed.
  /// </summary>
  public class MoveToBySpeed : ElleviaAction
  {
    /// <summary>
    /// All three values are written through the property setters, so an action built here has every
    /// parameter this class defines.
    /// </summary>
    public MoveToBySpeed(TPlcMediaChannelID Camera,double SpeedAlpha,double SpeedBeta) : base("MoveToBySpeed")
    {
      this.Camera = Camera;
      this.SpeedAlpha = SpeedAlpha;
      this.SpeedBeta = SpeedBeta;
    }

    public MoveToBySpeed() : base("MoveToBySpeed"){}

    public MoveToBySpeed(IGCoreAction nativeAction) : base(nativeAction){}

    public bool CameraExists()
    {
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }

    public bool SpeedAlphaExists()
    {
      return Parameters["SpeedAlpha"].Exists();
    }

    public double SpeedAlpha
    {
      get { return Parameters[@"SpeedAlpha"].AsNumericFloat(); }
      set { Parameters[@"SpeedAlpha"].SetAsNumericFloat(value); }
    }

    public bool SpeedBetaExists()
    {
      return Parameters["SpeedBeta"].Exists();
    }

    public double SpeedBeta
    {
      get { return Parameters[@"SpeedBeta"].AsNumericFloat(); }
      set { Parameters[@"SpeedBeta"].SetAsNumericFloat(value); }
    }
  }
}
