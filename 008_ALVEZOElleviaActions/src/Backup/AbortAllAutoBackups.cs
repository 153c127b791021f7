using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Backup
{
  /// <summary>
  /// Abort all running backups created by automated backup schedules
  /// </summary>
  public class AbortAllAutoBackups : ElleviaAction
  {
    /// <summary>
    /// Takes no parameters; the action targets every automated backup at once.
    /// </summary>
    public AbortAllAutoBackups() : base("AbortAllAutoBackups"){}

    public AbortAllAutoBackups(IGCoreAction nativeAction) : base(nativeAction){}
  }
}
