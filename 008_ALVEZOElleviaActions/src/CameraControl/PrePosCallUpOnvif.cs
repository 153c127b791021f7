/*
 * Builds an action named "PrePosCallUpOnvif" with a camera and a Position that, unlike
 * PrePosCallUp, is a string, stored and read with SetAsString and AsString in the inherited
 * Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
  /// <summary>
  /// call up prepos in a ptz onvif camera
  /// </summary>
  public class PrePosCallUpOnvif : ElleviaAction
  {
    /// <summary>
    /// The string is passed to the setter as is; nothing here rejects null or empty text.
    /// </summary>
    public PrePosCallUpOnvif(TPlcMediaChannelID Camera,string Position) : base("PrePosCallUpOnvif")
    {
      this.Camera = Camera;
      this.Position = Position;
    }

    public PrePosCallUpOnvif() : base("PrePosCallUpOnvif"){}

    public PrePosCallUpOnvif(IGCoreAction nativeAction) : base(nativeAction){}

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
    /// Same key "Position" as the integer variant, but read as text.
    /// </summary>
    public bool PositionExists()
    {
      return Parameters["Position"].Exists();
    }

    public string Position
    {
      get { return Parameters[@"Position"].AsString(); }
      set { Parameters[@"Position"].SetAsString(value); }
    }
  }
}
