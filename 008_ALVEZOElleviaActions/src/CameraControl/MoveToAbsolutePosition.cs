/*
 * Builds an action named "MoveToAbsolutePosition" from a camera plus up to six floating-point
 * values, Alpha, Beta, Zoom, Focus, SpeedAlpha and SpeedBeta, each stored under its own key in the
 * inherited Parameters collection. The constructor fills only Camera, Alpha and Beta; the other
 * four are written only when their properties are set, so check their Exists methods before
 * reading them.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// move PTZ camera to absolute position
  /// </summary>
  public class MoveToAbsolutePosition : ElleviaAction
  {
    /// <summary>
    /// Zoom, Focus and the two speeds are not parameters here and stay unset until assigned
    /// afterwards.
    /// </summary>
    public MoveToAbsolutePosition(TPlcMediaChannelID Camera,double Alpha,double Beta) : base("MoveToAbsolutePosition")
    {
      this.Camera = Camera;
      this.Alpha = Alpha;
      this.Beta = Beta;
    }

    public MoveToAbsolutePosition() : base("MoveToAbsolutePosition"){}

    public MoveToAbsolutePosition(IGCoreAction nativeAction) : base(nativeAction){}

    public bool CameraExists()
    {
      return Parameters["Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }

    public bool AlphaExists()
    {
      return Parameters["Alpha"].Exists();
    }

    public double Alpha
    {
      get { return Parameters[@"Alpha"].AsNumericFloat(); }
      set { Parameters[@"Alpha"].SetAsNumericFloat(value); }
    }

    public bool BetaExists()
    {
      return Parameters["Beta"].Exists();
    }

    public double Beta
    {
      get { return Parameters[@"Beta"].AsNumericFloat(); }
      set { Parameters[@"Beta"].SetAsNumericFloat(value); }
    }

    public bool ZoomExists()
    {
      return Parameters["Zoom"].Exists();
    }

    public double Zoom
    {
      get { return Parameters[@"Zoom"].AsNumericFloat(); }
      set { Parameters[@"Zoom"].SetAsNumericFloat(value); }
    }

    public bool FocusExists()
    {
      return Parameters["Focus"].Exists();
    }

    public double Focus
    {
      get { return Parameters[@"Focus"].AsNumericFloat(); }
      set { Parameters[@"Focus"].SetAsNumericFloat(value); }
    }

    /// <summary>
    /// SpeedAlpha and SpeedBeta share the float conversion of Alpha and Beta but live under
    /// separate keys, so setting one pair leaves the other unchanged.
    /// </summary>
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
