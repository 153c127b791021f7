using ALVEZO.Ellevia.PLC;

/// <summary>
///
///   Namespace for action definitions for service Audio.
/// </summary>
namespace ALVEZO.Ellevia.Actions.Audio
{
  /// <summary>
  ///
  ///   This action disconnects from audio loudspeaker system.
  /// </summary>
  public class ABCDisconnect : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// This action has no parameters, so only the create-by-name and wrap constructors exist.
    /// </summary>
    public ABCDisconnect()
      : base("ABCDisconnect")
    {
    }

    public ABCDisconnect(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion
  }
}
