/*
 * Builds an action named "IrisClose" whose only parameter is the target camera, written as a media
 * channel ID into the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// close iris in a PTZ camera
  /// </summary>
  public class IrisClose : ElleviaAction
  {
    public IrisClose(TPlcMediaChannelID Camera) : base("IrisClose")
    {
      this.Camera = Camera;
    }

    /// <summary>
    /// Leaves Camera unset until the property is assigned.
    /// </summary>
    public IrisClose() : base("IrisClose"){}

    public IrisClose(IGCoreAction nativeAction) : base(nativeAction){}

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
