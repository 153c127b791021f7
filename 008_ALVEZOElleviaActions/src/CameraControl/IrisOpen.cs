/*
 * Builds an action named "IrisOpen" with a single Camera parameter kept under that key in the
 * inherited Parameters, read and written as a media channel ID.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// open iris in a PTZ camera
  /// </summary>
  public class IrisOpen : ElleviaAction
  {
    public IrisOpen(TPlcMediaChannelID Camera) : base("IrisOpen")
    {
      this.Camera = Camera;
    }

    public IrisOpen() : base("IrisOpen"){}

    /// <summary>
    /// Takes its parameters from the wrapped native action rather than setting any here.
    /// </summary>
    public IrisOpen(IGCoreAction nativeAction) : base(nativeAction){}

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
