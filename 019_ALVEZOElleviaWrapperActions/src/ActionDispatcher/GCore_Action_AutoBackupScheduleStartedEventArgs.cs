/*
 * Exposes the five values of a GCore_Action_AutoBackupScheduleStarted action, from schedule to
 * timer flag, as EventArgs for handlers. The constructor copies them from the action once, and the
 * private constructor stops creation without an action; the properties are plain field accessors.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_AutoBackupScheduleStartedEventArgs : EventArgs
  {
    // private attributes 
    private ElleviaResourceID schedule;
    private DateTimeOffset? startTime;
    private DateTimeOffset effectiveStartTime;
    private Int32        operationCount;
    private bool         timerStart;

    // constructor using same type as original action
    public GCore_Action_AutoBackupScheduleStartedEventArgs(GCore_Action_AutoBackupScheduleStarted initAction)
    {
      // Reading from a null initAction throws NullReferenceException before any field is set.
      aSchedule = initAction.aSchedule;
      aStartTime = initAction.aStartTime;
      aEffectiveStartTime = initAction.aEffectiveStartTime;
      aOperationCount = initAction.aOperationCount;
      aTimerStart = initAction.aTimerStart;
    }

    // disable default constructor
    private GCore_Action_AutoBackupScheduleStartedEventArgs()
    {
    }

    // properties for each attribute 
    public ElleviaResourceID aSchedule
    {
      get
      {
        return schedule;
      }
      set
      {
        schedule = value;
      }
    }
    /// <summary>
    /// aStartTime is nullable and mirrors a null from the action, whereas aEffectiveStartTime
    /// always holds a value.
    /// </summary>
    public DateTimeOffset? aStartTime
    {
      get
      {
        return startTime;
      }
      set
      {
        startTime = value;
      }
    }
    public DateTimeOffset aEffectiveStartTime
    {
      get
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime = value;
      }
    }
    public Int32 aOperationCount
    {
      get
      {
        return operationCount;
      }
      set
      {
        operationCount = value;
      }
    }
    /// <summary>
    /// U1 marshalling applies only across interop, where this bool is passed as one byte.
    /// </summary>
    public bool aTimerStart
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return timerStart;
      }
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set
      {
        timerStart = value;
      }
    }
  }
}
