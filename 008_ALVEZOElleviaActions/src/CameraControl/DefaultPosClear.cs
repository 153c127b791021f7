/*
 * Builds an action named "DefaultPosClear" for a single camera, kept as a media channel ID under
 * the key "Camera" in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// Camera ist standard position to delete
  /// </summary>
  public class DefaultPosClear : ElleviaAction
  {
    public DefaultPosClear(TPlcMediaChannelID Camera) : base("DefaultPosClear")
    {
      this.Camera = Camera;
    }

    public DefaultPosClear() : base("DefaultPosClear"){}

    public DefaultPosClear(IGCoreAction nativeAction) : base(nativeAction){}

    /// <summary>
    /// The Camera getter does not check presence, so call this first on actions from the
    /// parameterless or native constructor.
    /// </summary>
    public bool CameraExists()
    {
      return Parameters[@"Camera"].Exists();
    }

    public TPlcMediaChannelID Camera
    {
      get { return Parameters[@"Camera"].AsMediaChannel(); }
      set { Parameters[@"Camera"].SetAsMediaChannel(value); }
    }
  }
}
