/*
 * Builds an action named "AbortAutoBackup" whose one parameter, Schedule, is held as a resource ID
 * in the inherited Parameters collection rather than in a field of this class.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Backup
{
  /// <summary>
  /// Abort the running backup created by the specified backup schedule
  /// </summary>
  public class AbortAutoBackup : ElleviaAction
  {
    public AbortAutoBackup(TPlcResourceID Schedule) : base("AbortAutoBackup")
    {
      this.Schedule = Schedule;
    }

    public AbortAutoBackup() : base("AbortAutoBackup"){}

    public AbortAutoBackup(IGCoreAction nativeAction) : base(nativeAction){}

    /// <summary>
    /// Schedule's getter never calls Exists itself, so test this first on an action made without a
    /// schedule.
    /// </summary>
    public bool ScheduleExists()
    {
      return Parameters["Schedule"].Exists();
    }

    public TPlcResourceID Schedule
    {
      get { return Parameters[@"Schedule"].AsResource(); }
      set { Parameters[@"Schedule"].SetAsResource(value); }
    }
  }
}
