/*
 * Turns a GCore_Action_AutoBackupFileProgress action into EventArgs carrying the same fourteen
 * values as the file-done arguments. The constructor reads them from the action in field order,
 * and the private default constructor makes that action the only way to build an instance. Each
 * property is a bare getter and setter over its field, with no validation and no change
 * notification. A handler therefore sees exactly what the action held at construction, unless some
 * code sets a property afterwards.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_AutoBackupFileProgressEventArgs : EventArgs
  {
    // private attributes 
    private ElleviaResourceID schedule;
    private DateTimeOffset? startTime;
    private DateTimeOffset effectiveStartTime;
    private Int32        operationCount;
    private bool         timerStart;
    private Int32        operationIndex;
    private DateTimeOffset operationStartTime;
    private ElleviaResourceID source;
    private ElleviaResourceID destination;
    private Int64        fileSizeLimit;
    private Int64        bandWidthLimit;
    private Int32        fileIndex;
    private string       fileName;
    private Int64        fileSize;

    // constructor using same type as original action
    public GCore_Action_AutoBackupFileProgressEventArgs(GCore_Action_AutoBackupFileProgress initAction)
    {
      // Reading from a null initAction throws NullReferenceException here.
      aSchedule = initAction.aSchedule;
      aStartTime = initAction.aStartTime;
      aEffectiveStartTime = initAction.aEffectiveStartTime;
      aOperationCount = initAction.aOperationCount;
      aTimerStart = initAction.aTimerStart;
      aOperationIndex = initAction.aOperationIndex;
      aOperationStartTime = initAction.aOperationStartTime;
      aSource = initAction.aSource;
      aDestination = initAction.aDestination;
      aFileSizeLimit = initAction.aFileSizeLimit;
      aBandWidthLimit = initAction.aBandWidthLimit;
      aFileIndex = initAction.aFileIndex;
      aFileName = initAction.aFileName;
      aFileSize = initAction.aFileSize;
    }

    // disable default constructor
    private GCore_Action_AutoBackupFileProgressEventArgs()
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
    /// Because aStartTime is DateTimeOffset?, the action can pass no start time, and handlers
    /// reading it need a null check; aEffectiveStartTime and aOperationStartTime are plain
    /// DateTimeOffset and always hold a value.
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
    /// The U1 marshalling attributes on the accessors affect only interop calls, where the bool is
    /// passed as a single byte rather than the default multi-byte form.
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
    public Int32 aFileIndex
    {
      get
      {
        return fileIndex;
      }
      set
      {
        fileIndex = value;
      }
    }
    public string aFileName
    {
      get
      {
        return fileName;
      }
      set
      {
        fileName = value;
      }
    }
    /// <summary>
    /// aFileSize is stored as given; this class does not compare it with aFileSizeLimit or keep it
    /// non-negative.
    /// </summary>
    public Int64 aFileSize
    {
      get
      {
        return fileSize;
      }
      set
      {
        fileSize = value;
      }
    }
  }
}
