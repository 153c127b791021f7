using ALVEZO.Ellevia.PLC;

/// <summary>
///
///   Namespace for action definitions for service Backup.
/// </summary>
namespace ALVEZO.Ellevia.Actions.Backup
{
  /// <summary>
  ///
  ///   This action tries to start an automatic backup.
  /// </summary>
  /// <param name="Schedule">
  ///
  ///   The schedule for the automatic backup (optional). If scheduled backup was enabled about 5 minutes after the
  ///   targetted time backup should start, it is assumed that the backup still did not start for some reason. Then the
  ///   backup will always start when executing this action if no schedule is given. In other words the schedule can be
  ///   used to determine when to really start a backup task.
  /// </param>
  public class StartAutoBackup : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Passing a schedule lets the action decide whether a backup is really due. The parameterless
    /// constructor omits it, so the backup starts unconditionally.
    /// </summary>
    public StartAutoBackup(TPlcResourceID Schedule)
      : base("StartAutoBackup")
    {
      this.Schedule = Schedule;
    }

    /// <summary>
    /// Leaves Schedule unset. Per the class doc, that means the backup always starts when this
    /// action runs.
    /// </summary>
    public StartAutoBackup()
      : base("StartAutoBackup")
    {
    }

    /// <summary>
    /// Wraps an existing native action, which may or may not carry a Schedule.
    /// </summary>
    public StartAutoBackup(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    /// <summary>
    /// Reports whether a schedule was supplied. That decides between a scheduled start and an
    /// unconditional one.
    /// </summary>
    public bool ScheduleExists() => Parameters["Schedule"].Exists();
    public TPlcResourceID Schedule
    {
      get => Parameters["Schedule"].AsResource();
      set => Parameters["Schedule"].SetAsResource(value);
    }

    #endregion
  }
}
