/*
 * Carries a GCore_Action_AutoBackupScheduleDone action's schedule, start times, stop time,
 * operation count and timer flag as EventArgs. The constructor copies the six values from the
 * action, and the private constructor makes that the only way to create one. Each property is an
 * unchecked wrapper over its field.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_AutoBackupScheduleDoneEventArgs : EventArgs
  {
    // private attributes 
    private ElleviaResourceID schedule;
    private DateTimeOffset? startTime;
    private DateTimeOffset effectiveStartTime;
    private DateTimeOffset stopTime;
    private Int32        operationCount;
    private bool         timerStart;

    // constructor using same type as original action
    public GCore_Action_AutoBackupScheduleDoneEventArgs(GCore_Action_AutoBackupScheduleDone initAction)
    {
      // A null initAction throws NullReferenceException here.
      aSchedule = initAction.aSchedule;
      aStartTime = initAction.aStartTime;
      aEffectiveStartTime = initAction.aEffectiveStartTime;
      // aStopTime is not checked against aEffectiveStartTime or aStartTime, so subtracting them
      // can yield a negative TimeSpan if the action's times are out of order.
      aStopTime = initAction.aStopTime;
      aOperationCount = initAction.aOperationCount;
      aTimerStart = initAction.aTimerStart;
    }

    // disable default constructor
    private GCore_Action_AutoBackupScheduleDoneEventArgs()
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
    public DateTimeOffset aStopTime
    {
      get
      {
        return stopTime;
      }
      set
      {
        stopTime = value;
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
    /// The U1 attributes matter only for interop, where the bool is a one-byte value.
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
