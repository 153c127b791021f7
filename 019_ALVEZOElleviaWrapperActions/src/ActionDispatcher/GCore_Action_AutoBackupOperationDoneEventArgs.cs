/*
 * Exposes a GCore_Action_AutoBackupOperationDone action as EventArgs, covering schedule and
 * operation timing, source and destination, the two limits and a nullable operation error code.
 * The constructor copies all thirteen values from the action by matching property names. The
 * private parameterless constructor prevents empty instances. Every property is a direct field
 * accessor with no checks, so the object reflects the action at construction time unless code sets
 * a property later.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_AutoBackupOperationDoneEventArgs : EventArgs
  {
    // private attributes 
    private ElleviaResourceID schedule;
    private DateTimeOffset? startTime;
    private DateTimeOffset effectiveStartTime;
    private Int32        operationCount;
    private bool         timerStart;
    private Int32        operationIndex;
    private DateTimeOffset operationStartTime;
    private DateTimeOffset operationStopTime;
    private ElleviaResourceID source;
    private ElleviaResourceID destination;
    private Int64        fileSizeLimit;
    private Int64        bandWidthLimit;
    private Nullable<Int32> operationErrorCode;

    // constructor using same type as original action
    public GCore_Action_AutoBackupOperationDoneEventArgs(GCore_Action_AutoBackupOperationDone initAction)
    {
      // A null initAction fails here with NullReferenceException before any other field is
      // assigned.
      aSchedule = initAction.aSchedule;
      aStartTime = initAction.aStartTime;
      aEffectiveStartTime = initAction.aEffectiveStartTime;
      aOperationCount = initAction.aOperationCount;
      aTimerStart = initAction.aTimerStart;
      aOperationIndex = initAction.aOperationIndex;
      aOperationStartTime = initAction.aOperationStartTime;
      // aOperationStopTime is not checked to be at or after aOperationStartTime. A handler
      // computing stop minus start gets a negative TimeSpan if the action supplied them out of
      // order; for example, start 10:00 and stop 09:59 give minus one minute.
      aOperationStopTime = initAction.aOperationStopTime;
      aSource = initAction.aSource;
      aDestination = initAction.aDestination;
      aFileSizeLimit = initAction.aFileSizeLimit;
      aBandWidthLimit = initAction.aBandWidthLimit;
      // aOperationErrorCode is nullable, and null and zero are distinct states here, so handlers
      // should test HasValue before comparing the code.
      aOperationErrorCode = initAction.aOperationErrorCode;
    }

    // disable default constructor
    private GCore_Action_AutoBackupOperationDoneEventArgs()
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
    /// The U1 marshalling attributes affect only interop use of this accessor, where the bool is
    /// sent as one byte.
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
    public Int32 aOperationIndex
    {
      get
      {
        return operationIndex;
      }
      set
      {
        operationIndex = value;
      }
    }
    public DateTimeOffset aOperationStartTime
    {
      get
      {
        return operationStartTime;
      }
      set
      {
        operationStartTime = value;
      }
    }
    public DateTimeOffset aOperationStopTime
    {
      get
      {
        return operationStopTime;
      }
      set
      {
        operationStopTime = value;
      }
    }
    public ElleviaResourceID aSource
    {
      get
      {
        return source;
      }
      set
      {
        source = value;
      }
    }
    public ElleviaResourceID aDestination
    {
      get
      {
        return destination;
      }
      set
      {
        destination = value;
      }
    }
    public Int64 aFileSizeLimit
    {
      get
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit = value;
      }
    }
    public Int64 aBandWidthLimit
    {
      get
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit = value;
      }
    }
    public Nullable<Int32> aOperationErrorCode
    {
      get
      {
        return operationErrorCode;
      }
      set
      {
        operationErrorCode = value;
      }
    }
  }
}
