/*
 * Turns backup-related actions into managed objects that can be converted to and from native
 * action structures. The classes fall into three groups: actions that report a scheduled backup at
 * the schedule, operation and file level; actions that report a backup of a single event, tied
 * together by a job Guid; and a request that starts a scheduled backup and carries only the
 * schedule. Each constructor fixes the action code and stores its arguments in private fields.
 * Those fields are exposed through read-write properties whose names start with "a".
 * ToNativeAction reads every property when it is called and writes it as a named parameter. The
 * static FromNativeAction checks the action code, reads the same names back in constructor order,
 * and then fills Properties from the native action.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Zeigt den Fortschritt einer Datei-Sicherung
  /// </summary>
  public class GCore_Action_AutoBackupFileProgress : ElleviaAction
  {
    /// <summary>
    /// Backing fields, one for each property below. Each is written to the native action and read
    /// back from it under the property name without its leading "a", for example aSchedule and
    /// "Schedule".
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    /// <summary>
    /// This is the only nullable time in this class. The decoder passes the native value through
    /// without a default, so an absent start time stays null across a round trip, as the
    /// timer-start case needs.
    /// </summary>
    private System.Nullable<System.DateTimeOffset> startTime;
    /// <summary>
    /// Non-nullable. When FromNativeAction meets a native action with no value here,
    /// GetValueOrDefault turns it into default(DateTimeOffset), which is DateTimeOffset.MinValue
    /// with a zero offset.
    /// </summary>
    private System.DateTimeOffset effectiveStartTime;
    /// <summary>
    /// Read together with operationIndex. With a zero-based index, an index of 2 and a count of 5
    /// describe the third of five operations. Nothing in this class checks that the index is below
    /// the count.
    /// </summary>
    private int operationCount;
    /// <summary>
    /// Kept as a plain bool. The U1 attributes on the constructor parameter and on the property
    /// accessors make it cross the native boundary as one byte.
    /// </summary>
    private bool timerStart;
    private int operationIndex;
    private System.DateTimeOffset operationStartTime;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID source;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    /// <summary>
    /// Under the property's documented meaning, 0 stands for no limit. A missing native value also
    /// decodes to 0 through GetValueOrDefault, so after decoding a missing limit cannot be told
    /// apart from an unlimited one.
    /// </summary>
    private long fileSizeLimit;
    private long bandWidthLimit;
    private int fileIndex;
    private string fileName;
    /// <summary>
    /// Bytes copied so far for the file at fileIndex. This is the one field this class has that the
    /// file-started action does not.
    /// </summary>
    private long fileSize;
    /// <summary>
    /// The parameters come in the same order that FromNativeAction reads the native parameters, so
    /// the decoder can build the object in a single call. If you reorder them here, reorder the
    /// arguments there as well.
    /// </summary>
    public GCore_Action_AutoBackupFileProgress(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule,
        System.Nullable<System.DateTimeOffset> initStartTime,
        System.DateTimeOffset initEffectiveStartTime,
        int initOperationCount,
        [MarshalAs(UnmanagedType.U1)] bool initTimerStart,
        int initOperationIndex,
        System.DateTimeOffset initOperationStartTime,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSource,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        long initFileSizeLimit,
        long initBandWidthLimit,
        int initFileIndex,
        string initFileName,
        long initFileSize) 
    {
        // Stays false until the last assignment has run. The finally block uses it to tell a
        // normal exit from an exception.
        bool constructed =false;
        try
        {
            // The action code is set first. FromNativeAction picks this class by the same code
            // through IsAction, so the two must match or a round trip returns null instead of this
            // type.
            ActionCode =GCoreActionCode.ac_AutoBackupFileProgress;
            schedule =initSchedule;
            // DateTimeOffset and its Nullable form are structs. The local and then the field each
            // get their own copy, so later changes to the caller's variable do not reach this
            // object.
            System.Nullable<System.DateTimeOffset> startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset effectiveStartTimeValue=initEffectiveStartTime;
            effectiveStartTime =effectiveStartTimeValue;
            operationCount =initOperationCount;
            timerStart =initTimerStart;
            operationIndex =initOperationIndex;
            System.DateTimeOffset operationStartTimeValue=initOperationStartTime;
            operationStartTime =operationStartTimeValue;
            source =initSource;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            fileIndex =initFileIndex;
            fileName =initFileName;
            fileSize =initFileSize;
            // Set only after every field has been assigned, which marks the object as fully built.
            constructed=true;
        }
        finally
        {
            // If anything in the try block threw, the base object is disposed through
            // Dispose(true) before the exception reaches the caller. On success this block does
            // nothing.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Ablaufplan der Sicherung
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      // The setter stores any value without checks. The new value reaches native code only when
      // ToNativeAction is next called, because that method reads every property at the time of the
      // call.
      set
      {
        schedule=value;
      }
    }
        /// <summary>
        /// Startzeit der Ablaufplaneinheit (nicht bei automatischem Start)
        /// </summary>
    public System.Nullable<System.DateTimeOffset> aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// Effektive Startzeit der Ablaufplaneinheit
        /// </summary>
    public System.DateTimeOffset aEffectiveStartTime
    {
      get 
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime=value;
      }
    }
        /// <summary>
        /// Anzahl Vorgänge des Ablaufplans
        /// </summary>
    public int aOperationCount
    {
      get 
      {
        return operationCount;
      }
      set
      {
        operationCount=value;
      }
    }
        /// <summary>
        /// Ablaufplan mit automatischem Start-Zeitpunkt
        /// </summary>
    public bool aTimerStart
    {
      // U1 on the getter's return value, and on the setter's parameter below, marshals the bool as
      // a single byte when the accessor is called across the native boundary.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        timerStart=value;
      }
    }
        /// <summary>
        /// Index des Vorgangs (beginnend mit 0)
        /// </summary>
    public int aOperationIndex
    {
      get 
      {
        return operationIndex;
      }
      set
      {
        operationIndex=value;
      }
    }
        /// <summary>
        /// Startzeit
        /// </summary>
    public System.DateTimeOffset aOperationStartTime
    {
      get 
      {
        return operationStartTime;
      }
      set
      {
        operationStartTime=value;
      }
    }
        /// <summary>
        /// Datenherkunft
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSource
    {
      get 
      {
        return source;
      }
      set
      {
        source=value;
      }
    }
        /// <summary>
        /// Zielordner
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// Maximale Grösse der Sicherungsdateien in Bytes (0 = unbegrenzt)
        /// </summary>
    public long aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// Maximale Übertragungsgeschwindigkeit in Bytes/s (0 = unlimitiert)
        /// </summary>
    public long aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// Dateiindex (beginnend bei 0)
        /// </summary>
    public int aFileIndex
    {
      get 
      {
        return fileIndex;
      }
      set
      {
        fileIndex=value;
      }
    }
        /// <summary>
        /// vollständiger Dateiname (Ziel)
        /// </summary>
    public string aFileName
    {
      get 
      {
        return fileName;
      }
      set
      {
        fileName=value;
      }
    }
        /// <summary>
        /// bisher kopierte Dateigrösse in Bytes
        /// </summary>
    public long aFileSize
    {
      get 
      {
        return fileSize;
      }
      set
      {
        fileSize=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Gets a native action for this object. If creation yields null, the parameter block is
          // skipped and null is returned, so callers must check the pointer before using it.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Each value is read through its property at this moment and stored under a string
              // key. FromNativeAction reads the same keys, so renaming a key on only one side
              // loses that value on decoding.
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
              // The nullable start time is passed as it is. A null written here is what the
              // decoder's GetDateTime gives back for "StartTime".
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "EffectiveStartTime", aEffectiveStartTime);
              Module1.SetParameter(nativeAction, "OperationCount", aOperationCount);
              Module1.SetParameter(nativeAction, "TimerStart", aTimerStart);
              Module1.SetParameter(nativeAction, "OperationIndex", aOperationIndex);
              Module1.SetParameter(nativeAction, "OperationStartTime", aOperationStartTime);
              Module1.SetParameter(nativeAction, "Source", aSource);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              Module1.SetParameter(nativeAction, "FileIndex", aFileIndex);
              Module1.SetParameter(nativeAction, "FileName", aFileName);
              Module1.SetParameter(nativeAction, "FileSize", aFileSize);
          }
          // Returns the pointer as it was created. This method does not release it.
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_AutoBackupFileProgress; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_AutoBackupFileProgress FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Checks the action code. A native action of any other kind yields null rather than an
          // object filled from unrelated parameters.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupFileProgress))
          {
              // Arguments are read in constructor order. With GetValueOrDefault, a missing Int32
              // or Int64 becomes 0, a missing bool becomes false and a missing time becomes
              // DateTimeOffset.MinValue. StartTime, the resources and the file name pass through
              // unchanged.
              GCore_Action_AutoBackupFileProgress action = new GCore_Action_AutoBackupFileProgress(
                  Module1.GetResource(nativeAction, "Schedule"),
                  Module1.GetDateTime(nativeAction, "StartTime"),
                  Module1.GetDateTime(nativeAction, "EffectiveStartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationCount").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "TimerStart").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationIndex").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OperationStartTime").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Source"),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "FileIndex").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "FileName"),
                  Module1.GetInt64(nativeAction, "FileSize").GetValueOrDefault());
              // Runs after the constructor because GetPropertiesFromNativeAction is an instance
              // method and needs the new object. It fills Properties from the same native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Callers that try several FromNativeAction methods in turn can use this null to move on
          // to the next type.
          return null;
      }
  } // class GCore_Action_AutoBackupFileProgress
    /// <summary>
    /// Vorgang Dateisicherung hat begonnen
    /// </summary>
  public class GCore_Action_AutoBackupFileStarted : ElleviaAction
  {
    /// <summary>
    /// The same fields as the file-progress action except for a copied-bytes count. A started file
    /// therefore carries its index and name but no size.
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    private System.Nullable<System.DateTimeOffset> startTime;
    private System.DateTimeOffset effectiveStartTime;
    /// <summary>
    /// Together with operationIndex this places the file's operation in the schedule. For example,
    /// a count of 3 and an index of 0 mean the first of three operations.
    /// </summary>
    private int operationCount;
    /// <summary>
    /// Marshalled as a one-byte value wherever it crosses to native code, through the U1 attributes
    /// on the constructor and the accessors.
    /// </summary>
    private bool timerStart;
    private int operationIndex;
    private System.DateTimeOffset operationStartTime;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID source;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    private long fileSizeLimit;
    private long bandWidthLimit;
    /// <summary>
    /// The file's zero-based position within its operation. Nothing here checks it, so a negative
    /// value would be stored and sent as it is.
    /// </summary>
    private int fileIndex;
    private string fileName;
    /// <summary>
    /// The parameter order matches the argument order in FromNativeAction. Keep the two in step
    /// when you add or move a value.
    /// </summary>
    public GCore_Action_AutoBackupFileStarted(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule,
        System.Nullable<System.DateTimeOffset> initStartTime,
        System.DateTimeOffset initEffectiveStartTime,
        int initOperationCount,
        [MarshalAs(UnmanagedType.U1)] bool initTimerStart,
        int initOperationIndex,
        System.DateTimeOffset initOperationStartTime,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSource,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        long initFileSizeLimit,
        long initBandWidthLimit,
        int initFileIndex,
        string initFileName) 
    {
        // Tracks whether the try block finished. It is read only by the finally block.
        bool constructed =false;
        try
        {
            // This code is what FromNativeAction tests with IsAction. Changing it on one side only
            // makes decoding return null for this action.
            ActionCode =GCoreActionCode.ac_AutoBackupFileStarted;
            schedule =initSchedule;
            // A struct copy: the field keeps the caller's value as it was at construction,
            // including a null.
            System.Nullable<System.DateTimeOffset> startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset effectiveStartTimeValue=initEffectiveStartTime;
            effectiveStartTime =effectiveStartTimeValue;
            operationCount =initOperationCount;
            timerStart =initTimerStart;
            operationIndex =initOperationIndex;
            System.DateTimeOffset operationStartTimeValue=initOperationStartTime;
            operationStartTime =operationStartTimeValue;
            source =initSource;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            fileIndex =initFileIndex;
            fileName =initFileName;
            // Reached only when every assignment above has completed.
            constructed=true;
        }
        finally
        {
            // If an assignment threw, the base is disposed before the exception continues. A
            // successful construction skips this.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Ablaufplan der Sicherung
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      // The value is stored without checks. The native side sees it at the next ToNativeAction
      // call.
      set
      {
        schedule=value;
      }
    }
        /// <summary>
        /// Startzeit der Ablaufplaneinheit (nicht bei automatischem Start)
        /// </summary>
    public System.Nullable<System.DateTimeOffset> aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// Effektive Startzeit der Ablaufplaneinheit
        /// </summary>
    public System.DateTimeOffset aEffectiveStartTime
    {
      get 
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime=value;
      }
    }
        /// <summary>
        /// Anzahl Vorgänge des Ablaufplans
        /// </summary>
    public int aOperationCount
    {
      get 
      {
        return operationCount;
      }
      set
      {
        operationCount=value;
      }
    }
        /// <summary>
        /// Ablaufplan mit automatischem Start-Zeitpunkt
        /// </summary>
    public bool aTimerStart
    {
      // Marshals the returned bool as one byte. The setter below uses the same one-byte form for
      // its parameter.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        timerStart=value;
      }
    }
        /// <summary>
        /// Index des Vorgangs (beginnend mit 0)
        /// </summary>
    public int aOperationIndex
    {
      get 
      {
        return operationIndex;
      }
      set
      {
        operationIndex=value;
      }
    }
        /// <summary>
        /// Startzeit
        /// </summary>
    public System.DateTimeOffset aOperationStartTime
    {
      get 
      {
        return operationStartTime;
      }
      set
      {
        operationStartTime=value;
      }
    }
        /// <summary>
        /// Datenherkunft
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSource
    {
      get 
      {
        return source;
      }
      set
      {
        source=value;
      }
    }
        /// <summary>
        /// Zielordner
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// Maximale Grösse der Sicherungsdateien in Bytes (0 = unbegrenzt)
        /// </summary>
    public long aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// Maximale Übertragungsgeschwindigkeit in Bytes/s (0 = unlimitiert)
        /// </summary>
    public long aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// Dateiindex (beginnend bei 0)
        /// </summary>
    public int aFileIndex
    {
      get 
      {
        return fileIndex;
      }
      set
      {
        fileIndex=value;
      }
    }
        /// <summary>
        /// vollständiger Dateiname (Ziel)
        /// </summary>
    public string aFileName
    {
      get 
      {
        return fileName;
      }
      set
      {
        fileName=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Creation may yield null. In that case no parameters are written and null goes back to
          // the caller.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The keys here mirror those read in FromNativeAction, so a value written under
              // "Schedule" comes back into aSchedule.
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
              // Nullable start time, written as it is, so a missing start survives the trip to
              // native code and back.
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "EffectiveStartTime", aEffectiveStartTime);
              Module1.SetParameter(nativeAction, "OperationCount", aOperationCount);
              Module1.SetParameter(nativeAction, "TimerStart", aTimerStart);
              Module1.SetParameter(nativeAction, "OperationIndex", aOperationIndex);
              Module1.SetParameter(nativeAction, "OperationStartTime", aOperationStartTime);
              Module1.SetParameter(nativeAction, "Source", aSource);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              Module1.SetParameter(nativeAction, "FileIndex", aFileIndex);
              // A null file name is passed on as it is. What the native side stores for it depends
              // on SetParameter.
              Module1.SetParameter(nativeAction, "FileName", aFileName);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_AutoBackupFileStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_AutoBackupFileStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Any other action code returns null below.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupFileStarted))
          {
              // Defaults fill in missing native values for the non-nullable fields: for instance,
              // a missing "FileIndex" makes the index 0. The start time, the resources and the
              // file name are taken as returned.
              GCore_Action_AutoBackupFileStarted action = new GCore_Action_AutoBackupFileStarted(
                  Module1.GetResource(nativeAction, "Schedule"),
                  Module1.GetDateTime(nativeAction, "StartTime"),
                  Module1.GetDateTime(nativeAction, "EffectiveStartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationCount").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "TimerStart").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationIndex").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OperationStartTime").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Source"),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "FileIndex").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "FileName"));
              // Filled after construction from the same native action, so the values the
              // constructor set are already in place.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Null here means the native action is of another kind, not that decoding failed part
          // way.
          return null;
      }
  } // class GCore_Action_AutoBackupFileStarted
    /// <summary>
    /// Vorgang einer Ablaufplansicherung ist beendet
    /// </summary>
  public class GCore_Action_AutoBackupOperationDone : ElleviaAction
  {
    /// <summary>
    /// Fields of the operation-done action. Compared with the operation-started action it adds a
    /// stop time and an error code, and it has no per-file data.
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    private System.Nullable<System.DateTimeOffset> startTime;
    private System.DateTimeOffset effectiveStartTime;
    private int operationCount;
    private bool timerStart;
    private int operationIndex;
    /// <summary>
    /// Start and stop of the operation are both non-nullable. If either is missing in the native
    /// action it becomes DateTimeOffset.MinValue, so stop minus start computed from decoded values
    /// could give a very large span.
    /// </summary>
    private System.DateTimeOffset operationStartTime;
    /// <summary>
    /// When the operation finished. It is set only through the constructor or the property, and
    /// nothing here compares it with operationStartTime.
    /// </summary>
    private System.DateTimeOffset operationStopTime;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID source;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    private long fileSizeLimit;
    private long bandWidthLimit;
    /// <summary>
    /// Nullable, so "no error code" and a code of 0 stay distinct. This matters because 0 has its
    /// own documented meaning, and the decoder does not fold null into 0.
    /// </summary>
    private System.Nullable<int> operationErrorCode;
    /// <summary>
    /// Thirteen parameters in decoder order. The stop time comes right after the start time, and
    /// the error code comes last.
    /// </summary>
    public GCore_Action_AutoBackupOperationDone(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule,
        System.Nullable<System.DateTimeOffset> initStartTime,
        System.DateTimeOffset initEffectiveStartTime,
        int initOperationCount,
        [MarshalAs(UnmanagedType.U1)] bool initTimerStart,
        int initOperationIndex,
        System.DateTimeOffset initOperationStartTime,
        System.DateTimeOffset initOperationStopTime,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSource,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        long initFileSizeLimit,
        long initBandWidthLimit,
        System.Nullable<int> initOperationErrorCode) 
    {
        // Guards the finally block, as in the other constructors.
        bool constructed =false;
        try
        {
            // Must match the code that FromNativeAction checks for this class.
            ActionCode =GCoreActionCode.ac_AutoBackupOperationDone;
            schedule =initSchedule;
            System.Nullable<System.DateTimeOffset> startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset effectiveStartTimeValue=initEffectiveStartTime;
            effectiveStartTime =effectiveStartTimeValue;
            operationCount =initOperationCount;
            timerStart =initTimerStart;
            operationIndex =initOperationIndex;
            System.DateTimeOffset operationStartTimeValue=initOperationStartTime;
            operationStartTime =operationStartTimeValue;
            // Copied like the other times, so the field is independent of the caller's variable.
            System.DateTimeOffset operationStopTimeValue=initOperationStopTime;
            operationStopTime =operationStopTimeValue;
            source =initSource;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            // The Nullable is copied as a whole, so a null error code is kept as null rather than
            // turned into 0.
            System.Nullable<int> operationErrorCodeValue=initOperationErrorCode;
            operationErrorCode =operationErrorCodeValue;
            // Only an uninterrupted run reaches this line and prevents the dispose below.
            constructed=true;
        }
        finally
        {
            // On an exception during construction, the base is disposed before the exception moves
            // on.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Ablaufplan der Sicherung
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      set
      {
        schedule=value;
      }
    }
        /// <summary>
        /// Startzeit der Ablaufplaneinheit (nicht bei automatischem Start)
        /// </summary>
    public System.Nullable<System.DateTimeOffset> aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// Effektive Startzeit der Ablaufplaneinheit
        /// </summary>
    public System.DateTimeOffset aEffectiveStartTime
    {
      get 
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime=value;
      }
    }
        /// <summary>
        /// Anzahl Vorgänge des Ablaufplans
        /// </summary>
    public int aOperationCount
    {
      get 
      {
        return operationCount;
      }
      set
      {
        operationCount=value;
      }
    }
        /// <summary>
        /// Ablaufplan mit automatischem Start-Zeitpunkt
        /// </summary>
    public bool aTimerStart
    {
      // One-byte marshalling of the bool getter result. The setter parameter below has the same
      // attribute.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        timerStart=value;
      }
    }
        /// <summary>
        /// Index des Vorgangs (beginnend mit 0)
        /// </summary>
    public int aOperationIndex
    {
      get 
      {
        return operationIndex;
      }
      set
      {
        operationIndex=value;
      }
    }
        /// <summary>
        /// Startzeit
        /// </summary>
    public System.DateTimeOffset aOperationStartTime
    {
      get 
      {
        return operationStartTime;
      }
      set
      {
        operationStartTime=value;
      }
    }
        /// <summary>
        /// Abschlusszeit
        /// </summary>
    public System.DateTimeOffset aOperationStopTime
    {
      get 
      {
        return operationStopTime;
      }
      set
      {
        operationStopTime=value;
      }
    }
        /// <summary>
        /// Datenherkunft
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSource
    {
      get 
      {
        return source;
      }
      set
      {
        source=value;
      }
    }
        /// <summary>
        /// Zielordner
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// Maximale Grösse der Sicherungsdateien in Bytes (0 = unbegrenzt)
        /// </summary>
    public long aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// Maximale Übertragungsgeschwindigkeit in Bytes/s (0 = unlimitiert)
        /// </summary>
    public long aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// Fehlerstatus bei Abbruch (0 = Fehler)
        /// </summary>
    public System.Nullable<int> aOperationErrorCode
    {
      get 
      {
        return operationErrorCode;
      }
      // Any int or null is accepted. A null is written as a null parameter by ToNativeAction.
      set
      {
        operationErrorCode=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // If this is null, the parameters are skipped and null is returned, so callers must test
          // the pointer.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "EffectiveStartTime", aEffectiveStartTime);
              Module1.SetParameter(nativeAction, "OperationCount", aOperationCount);
              Module1.SetParameter(nativeAction, "TimerStart", aTimerStart);
              Module1.SetParameter(nativeAction, "OperationIndex", aOperationIndex);
              Module1.SetParameter(nativeAction, "OperationStartTime", aOperationStartTime);
              // Written between the start time and the source, in the same order as the
              // constructor. The native key is "OperationStopTime".
              Module1.SetParameter(nativeAction, "OperationStopTime", aOperationStopTime);
              Module1.SetParameter(nativeAction, "Source", aSource);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              // Written as a nullable, so the decoder's GetInt32 can return the same null.
              Module1.SetParameter(nativeAction, "OperationErrorCode", aOperationErrorCode);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_AutoBackupOperationDone; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_AutoBackupOperationDone FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupOperationDone))
          {
              // The error code is read without GetValueOrDefault, unlike the other numbers, so a
              // missing code stays null instead of becoming 0, which would read as the documented
              // error value.
              GCore_Action_AutoBackupOperationDone action = new GCore_Action_AutoBackupOperationDone(
                  Module1.GetResource(nativeAction, "Schedule"),
                  Module1.GetDateTime(nativeAction, "StartTime"),
                  Module1.GetDateTime(nativeAction, "EffectiveStartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationCount").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "TimerStart").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationIndex").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OperationStartTime").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OperationStopTime").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Source"),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationErrorCode"));
              // Needs the constructed instance, which is why it follows the constructor call.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // A non-matching code returns here.
          return null;
      }
  } // class GCore_Action_AutoBackupOperationDone
    /// <summary>
    /// Vorgang einer Ablaufplansicherung ist gestartet
    /// </summary>
  public class GCore_Action_AutoBackupOperationStarted : ElleviaAction
  {
    /// <summary>
    /// Fields of the operation-started action: the schedule context, the operation's position and
    /// start time, source, destination and the two limits. It has no stop time, error code or file
    /// data.
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    private System.Nullable<System.DateTimeOffset> startTime;
    private System.DateTimeOffset effectiveStartTime;
    private int operationCount;
    private bool timerStart;
    /// <summary>
    /// Zero-based. With operationCount 4, the values 0 to 3 name the operations in order. Nothing
    /// here enforces that range.
    /// </summary>
    private int operationIndex;
    private System.DateTimeOffset operationStartTime;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID source;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    /// <summary>
    /// Per the documented meaning, 0 means no size limit. A missing native value decodes to the
    /// same 0.
    /// </summary>
    private long fileSizeLimit;
    /// <summary>
    /// Bytes per second. Per the documented meaning, 0 means no limit. A missing native value
    /// decodes to 0, as for the file size limit.
    /// </summary>
    private long bandWidthLimit;
    /// <summary>
    /// Eleven parameters, in the order that FromNativeAction reads the native values.
    /// </summary>
    public GCore_Action_AutoBackupOperationStarted(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule,
        System.Nullable<System.DateTimeOffset> initStartTime,
        System.DateTimeOffset initEffectiveStartTime,
        int initOperationCount,
        [MarshalAs(UnmanagedType.U1)] bool initTimerStart,
        int initOperationIndex,
        System.DateTimeOffset initOperationStartTime,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSource,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        long initFileSizeLimit,
        long initBandWidthLimit) 
    {
        // Becomes true only once the whole try block has run.
        bool constructed =false;
        try
        {
            // The code that IsAction checks in FromNativeAction for this class.
            ActionCode =GCoreActionCode.ac_AutoBackupOperationStarted;
            schedule =initSchedule;
            System.Nullable<System.DateTimeOffset> startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset effectiveStartTimeValue=initEffectiveStartTime;
            effectiveStartTime =effectiveStartTimeValue;
            operationCount =initOperationCount;
            timerStart =initTimerStart;
            operationIndex =initOperationIndex;
            // The operation start is copied into the field. Unlike the schedule start, it cannot
            // be null.
            System.DateTimeOffset operationStartTimeValue=initOperationStartTime;
            operationStartTime =operationStartTimeValue;
            source =initSource;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            // Marks successful construction so the finally block leaves the base alone.
            constructed=true;
        }
        finally
        {
            // Disposes the base only when an exception cut the assignments short.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Ablaufplan der Sicherung
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      set
      {
        schedule=value;
      }
    }
        /// <summary>
        /// Startzeit der Ablaufplaneinheit (nicht bei automatischem Start)
        /// </summary>
    public System.Nullable<System.DateTimeOffset> aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// Effektive Startzeit der Ablaufplaneinheit
        /// </summary>
    public System.DateTimeOffset aEffectiveStartTime
    {
      get 
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime=value;
      }
    }
        /// <summary>
        /// Anzahl Vorgänge des Ablaufplans
        /// </summary>
    public int aOperationCount
    {
      get 
      {
        return operationCount;
      }
      set
      {
        operationCount=value;
      }
    }
        /// <summary>
        /// Ablaufplan mit automatischem Start-Zeitpunkt
        /// </summary>
    public bool aTimerStart
    {
      // One-byte marshalling for the returned bool, matching the setter below and the constructor
      // parameter.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        timerStart=value;
      }
    }
        /// <summary>
        /// Index des Vorgangs (beginnend mit 0)
        /// </summary>
    public int aOperationIndex
    {
      get 
      {
        return operationIndex;
      }
      set
      {
        operationIndex=value;
      }
    }
        /// <summary>
        /// Startzeit
        /// </summary>
    public System.DateTimeOffset aOperationStartTime
    {
      get 
      {
        return operationStartTime;
      }
      set
      {
        operationStartTime=value;
      }
    }
        /// <summary>
        /// Datenherkunft
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSource
    {
      get 
      {
        return source;
      }
      set
      {
        source=value;
      }
    }
        /// <summary>
        /// Zielordner
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// Maximale Grösse der Sicherungsdateien in Bytes (0 = unbegrenzt)
        /// </summary>
    public long aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// Maximale Übertragungsgeschwindigkeit in Bytes/s (0 = unlimitiert)
        /// </summary>
    public long aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null result skips all parameter writes and is returned as is.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The keys must match those in FromNativeAction: "Schedule", "StartTime" and so on,
              // read back in constructor order.
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "EffectiveStartTime", aEffectiveStartTime);
              Module1.SetParameter(nativeAction, "OperationCount", aOperationCount);
              Module1.SetParameter(nativeAction, "TimerStart", aTimerStart);
              Module1.SetParameter(nativeAction, "OperationIndex", aOperationIndex);
              Module1.SetParameter(nativeAction, "OperationStartTime", aOperationStartTime);
              Module1.SetParameter(nativeAction, "Source", aSource);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              // The last parameter written. It matches the last constructor argument read below.
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_AutoBackupOperationStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_AutoBackupOperationStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns an object only for the operation-started code. Any other code yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupOperationStarted))
          {
              // The non-nullable values fall back to their defaults when missing: 0 for the
              // counts, the index and the limits, false for TimerStart and MinValue for times. The
              // nullable StartTime and the two resources are passed through.
              GCore_Action_AutoBackupOperationStarted action = new GCore_Action_AutoBackupOperationStarted(
                  Module1.GetResource(nativeAction, "Schedule"),
                  Module1.GetDateTime(nativeAction, "StartTime"),
                  Module1.GetDateTime(nativeAction, "EffectiveStartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationCount").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "TimerStart").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationIndex").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OperationStartTime").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Source"),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault());
              // Copies the remaining properties from the native action once the object exists.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // The caller must check for null before using the result.
          return null;
      }
  } // class GCore_Action_AutoBackupOperationStarted
    /// <summary>
    /// Ablaufplansicherung ist beendet
    /// </summary>
  public class GCore_Action_AutoBackupScheduleDone : ElleviaAction
  {
    /// <summary>
    /// Fields of the schedule-done action: the schedule, its start times, a stop time, the
    /// operation count and the timer flag. It has no per-operation or per-file data.
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    /// <summary>
    /// Nullable: a null start is kept through encoding and decoding because GetDateTime's result is
    /// passed without a default.
    /// </summary>
    private System.Nullable<System.DateTimeOffset> startTime;
    private System.DateTimeOffset effectiveStartTime;
    /// <summary>
    /// Non-nullable. A missing "StopTime" decodes to DateTimeOffset.MinValue, which is earlier than
    /// any real effective start time.
    /// </summary>
    private System.DateTimeOffset stopTime;
    /// <summary>
    /// The number of operations the schedule holds. It is carried as given and not checked against
    /// anything.
    /// </summary>
    private int operationCount;
    private bool timerStart;
    /// <summary>
    /// Parameter order matches FromNativeAction: the stop time sits between the effective start and
    /// the operation count.
    /// </summary>
    public GCore_Action_AutoBackupScheduleDone(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule,
        System.Nullable<System.DateTimeOffset> initStartTime,
        System.DateTimeOffset initEffectiveStartTime,
        System.DateTimeOffset initStopTime,
        int initOperationCount,
        [MarshalAs(UnmanagedType.U1)] bool initTimerStart) 
    {
        // Read only by the finally block.
        bool constructed =false;
        try
        {
            // Must agree with the code tested in FromNativeAction.
            ActionCode =GCoreActionCode.ac_AutoBackupScheduleDone;
            schedule =initSchedule;
            System.Nullable<System.DateTimeOffset> startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset effectiveStartTimeValue=initEffectiveStartTime;
            effectiveStartTime =effectiveStartTimeValue;
            // A struct copy, so the stored stop time is independent of the argument.
            System.DateTimeOffset stopTimeValue=initStopTime;
            stopTime =stopTimeValue;
            operationCount =initOperationCount;
            timerStart =initTimerStart;
            // Reached only after all five fields have been set.
            constructed=true;
        }
        finally
        {
            // Disposes the base when construction threw. A successful run skips it.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Ablaufplan der Sicherung
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      set
      {
        schedule=value;
      }
    }
        /// <summary>
        /// Startzeit der Ablaufplaneinheit (nicht bei automatischem Start)
        /// </summary>
    public System.Nullable<System.DateTimeOffset> aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// Effektive Startzeit der Ablaufplaneinheit
        /// </summary>
    public System.DateTimeOffset aEffectiveStartTime
    {
      get 
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime=value;
      }
    }
        /// <summary>
        /// Abschlusszeit
        /// </summary>
    public System.DateTimeOffset aStopTime
    {
      get 
      {
        return stopTime;
      }
      set
      {
        stopTime=value;
      }
    }
        /// <summary>
        /// Anzahl Vorgänge des Ablaufplans
        /// </summary>
    public int aOperationCount
    {
      get 
      {
        return operationCount;
      }
      set
      {
        operationCount=value;
      }
    }
        /// <summary>
        /// Ablaufplan mit automatischem Start-Zeitpunkt
        /// </summary>
    public bool aTimerStart
    {
      // The getter's bool is marshalled as one byte. The setter's parameter uses the same form.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        timerStart=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Null from creation is passed straight back without writing parameters.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "EffectiveStartTime", aEffectiveStartTime);
              // The stop time is written under "StopTime", the key the decoder reads.
              Module1.SetParameter(nativeAction, "StopTime", aStopTime);
              Module1.SetParameter(nativeAction, "OperationCount", aOperationCount);
              Module1.SetParameter(nativeAction, "TimerStart", aTimerStart);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_AutoBackupScheduleDone; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_AutoBackupScheduleDone FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Decodes only actions carrying the schedule-done code.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupScheduleDone))
          {
              // A missing stop or effective start becomes MinValue, a missing count becomes 0 and
              // a missing timer flag becomes false. StartTime stays nullable.
              GCore_Action_AutoBackupScheduleDone action = new GCore_Action_AutoBackupScheduleDone(
                  Module1.GetResource(nativeAction, "Schedule"),
                  Module1.GetDateTime(nativeAction, "StartTime"),
                  Module1.GetDateTime(nativeAction, "EffectiveStartTime").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StopTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationCount").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "TimerStart").GetValueOrDefault());
              // Needs the new instance, so it follows the constructor.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Other action codes end here with null.
          return null;
      }
  } // class GCore_Action_AutoBackupScheduleDone
    /// <summary>
    /// Sicherung des Ablaufplans hat begonnen
    /// </summary>
  public class GCore_Action_AutoBackupScheduleStarted : ElleviaAction
  {
    /// <summary>
    /// Fields of the schedule-started action: the same schedule context as schedule-done, without
    /// the stop time.
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    /// <summary>
    /// May be null. The constructor, the encoder and the decoder all keep a null as null.
    /// </summary>
    private System.Nullable<System.DateTimeOffset> startTime;
    private System.DateTimeOffset effectiveStartTime;
    private int operationCount;
    /// <summary>
    /// A one-byte bool at the native boundary, through the U1 attributes.
    /// </summary>
    private bool timerStart;
    /// <summary>
    /// Five parameters in decoder order.
    /// </summary>
    public GCore_Action_AutoBackupScheduleStarted(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule,
        System.Nullable<System.DateTimeOffset> initStartTime,
        System.DateTimeOffset initEffectiveStartTime,
        int initOperationCount,
        [MarshalAs(UnmanagedType.U1)] bool initTimerStart) 
    {
        // Shows whether the try block ran to the end.
        bool constructed =false;
        try
        {
            // The decoder matches on this code through IsAction.
            ActionCode =GCoreActionCode.ac_AutoBackupScheduleStarted;
            schedule =initSchedule;
            // The Nullable is copied into the field with its null state.
            System.Nullable<System.DateTimeOffset> startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset effectiveStartTimeValue=initEffectiveStartTime;
            effectiveStartTime =effectiveStartTimeValue;
            operationCount =initOperationCount;
            timerStart =initTimerStart;
            // Set after the last assignment.
            constructed=true;
        }
        finally
        {
            // Only an exception during construction leads to disposing the base here.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Ablaufplan der Sicherung
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      set
      {
        schedule=value;
      }
    }
        /// <summary>
        /// Startzeit der Ablaufplaneinheit (nicht bei automatischem Start)
        /// </summary>
    public System.Nullable<System.DateTimeOffset> aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// Effektive Startzeit der Ablaufplaneinheit
        /// </summary>
    public System.DateTimeOffset aEffectiveStartTime
    {
      get 
      {
        return effectiveStartTime;
      }
      set
      {
        effectiveStartTime=value;
      }
    }
        /// <summary>
        /// Anzahl Vorgänge des Ablaufplans
        /// </summary>
    public int aOperationCount
    {
      get 
      {
        return operationCount;
      }
      set
      {
        operationCount=value;
      }
    }
        /// <summary>
        /// Ablaufplan mit automatischem Start-Zeitpunkt
        /// </summary>
    public bool aTimerStart
    {
      // Marshals the returned bool as one byte.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        timerStart=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns null without writing parameters when creation yields null.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Five keys, which must match the five read in FromNativeAction.
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "EffectiveStartTime", aEffectiveStartTime);
              Module1.SetParameter(nativeAction, "OperationCount", aOperationCount);
              Module1.SetParameter(nativeAction, "TimerStart", aTimerStart);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_AutoBackupScheduleStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_AutoBackupScheduleStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Any code other than schedule-started yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupScheduleStarted))
          {
              // A missing count decodes to 0 and a missing timer flag to false. A missing
              // effective start becomes MinValue, while StartTime keeps a null.
              GCore_Action_AutoBackupScheduleStarted action = new GCore_Action_AutoBackupScheduleStarted(
                  Module1.GetResource(nativeAction, "Schedule"),
                  Module1.GetDateTime(nativeAction, "StartTime"),
                  Module1.GetDateTime(nativeAction, "EffectiveStartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationCount").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "TimerStart").GetValueOrDefault());
              // Fills Properties after construction from the same pointer.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Null tells the caller this native action is of another kind.
          return null;
      }
  } // class GCore_Action_AutoBackupScheduleStarted
    /// <summary>
    /// Ereignissicherung Fernzugriff
    /// </summary>
  public class GCore_Action_BackupEvent : ElleviaAction
  {
    /// <summary>
    /// Non-nullable. When decoded, a missing "EventID" becomes 0 through GetValueOrDefault.
    /// </summary>
    private System.Int64 eventID;
    /// <summary>
    /// Taken directly from GetEventType with no defaulting step, so whatever that returns is stored
    /// as it is.
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID typeID;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    /// <summary>
    /// Nullable. Both hint IDs are read without defaults, so a missing hint stays null and is not
    /// confused with an ID of 0.
    /// </summary>
    private System.Nullable<System.Int64> startHintID;
    private System.Nullable<System.Int64> stopHintID;
    /// <summary>
    /// A subfolder name for the backup. It is passed through unchanged in both directions,
    /// including a null.
    /// </summary>
    private string subfolder;
    /// <summary>
    /// Six parameters, in the order that FromNativeAction reads them.
    /// </summary>
    public GCore_Action_BackupEvent(
        System.Int64 initEventID,
        ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initTypeID,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        System.Nullable<System.Int64> initStartHintID,
        System.Nullable<System.Int64> initStopHintID,
        string initSubfolder) 
    {
        // Stays false if any assignment below throws.
        bool constructed =false;
        try
        {
            // This code routes decoding to this class in FromNativeAction.
            ActionCode =GCoreActionCode.ac_BackupEvent;
            eventID =initEventID;
            typeID =initTypeID;
            destination =initDestination;
            // Copied with its null state. The same goes for the stop hint below.
            System.Nullable<System.Int64> startHintIDValue=initStartHintID;
            startHintID =startHintIDValue;
            System.Nullable<System.Int64> stopHintIDValue=initStopHintID;
            stopHintID =stopHintIDValue;
            subfolder =initSubfolder;
            // Set after the last field, the subfolder.
            constructed=true;
        }
        finally
        {
            // Disposes the base only when construction was interrupted by an exception.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Eindeutige Ereignisnummer
        /// </summary>
    public System.Int64 aEventID
    {
      get 
      {
        return eventID;
      }
      set
      {
        eventID=value;
      }
    }
        /// <summary>
        /// Ereignistyp
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aTypeID
    {
      get 
      {
        return typeID;
      }
      set
      {
        typeID=value;
      }
    }
        /// <summary>
        /// Ereignisziel
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// Startzeit des Ereignisses (Hinweis)
        /// </summary>
    public System.Nullable<System.Int64> aStartHintID
    {
      get 
      {
        return startHintID;
      }
      // Null is accepted and later written as a null parameter.
      set
      {
        startHintID=value;
      }
    }
        /// <summary>
        /// Endzeit des Ereignisses (Hinweis)
        /// </summary>
    public System.Nullable<System.Int64> aStopHintID
    {
      get 
      {
        return stopHintID;
      }
      set
      {
        stopHintID=value;
      }
    }
        /// <summary>
        /// Name eines Unterordners für Sicherung
        /// </summary>
    public string aSubfolder
    {
      get 
      {
        return subfolder;
      }
      set
      {
        subfolder=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null pointer from creation skips the writes and is returned.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The event ID is written as a non-null Int64, so a round trip gives back the same
              // number.
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "TypeID", aTypeID);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              // Written as nullable Int64 values, matching the nullable reads in the decoder.
              Module1.SetParameter(nativeAction, "StartHintID", aStartHintID);
              Module1.SetParameter(nativeAction, "StopHintID", aStopHintID);
              Module1.SetParameter(nativeAction, "Subfolder", aSubfolder);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_BackupEvent; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_BackupEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only the backup-event code yields an object.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_BackupEvent))
          {
              // Only EventID gets a default (0). The type, the destination, both hints and the
              // subfolder are passed as the getters return them.
              GCore_Action_BackupEvent action = new GCore_Action_BackupEvent(
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "TypeID"),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "StartHintID"),
                  Module1.GetInt64(nativeAction, "StopHintID"),
                  Module1.GetString(nativeAction, "Subfolder"));
              // Requires the instance, so it follows the constructor.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Any other code lands here.
          return null;
      }
  } // class GCore_Action_BackupEvent
    /// <summary>
    /// Ereignissicherung Fernzugriff beendet
    /// </summary>
  public class GCore_Action_EventBackupDone : ElleviaAction
  {
    /// <summary>
    /// Job Guid that ties this action to the other event-backup actions. A missing "JobID" decodes
    /// to default(Guid) through GetValueOrDefault.
    /// </summary>
    private System.Guid jobID;
    private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID eventTypeID;
    private System.Int64 eventID;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    private System.Int64 fileSizeLimit;
    private System.Int64 bandWidthLimit;
    /// <summary>
    /// Unlike the schedule-based actions, the start time here is non-nullable, so a missing value
    /// decodes to DateTimeOffset.MinValue and not to null.
    /// </summary>
    private System.DateTimeOffset startTime;
    /// <summary>
    /// Also non-nullable. Comparing it with startTime is left to callers.
    /// </summary>
    private System.DateTimeOffset stopTime;
    /// <summary>
    /// Nullable, so an absent code and 0 stay distinct. The decoder reads it without a default.
    /// </summary>
    private System.Nullable<int> operationErrorCode;
    /// <summary>
    /// Nine parameters in the same order as the decoder's reads.
    /// </summary>
    public GCore_Action_EventBackupDone(
        System.Guid initJobID,
        ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initEventTypeID,
        System.Int64 initEventID,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        System.Int64 initFileSizeLimit,
        System.Int64 initBandWidthLimit,
        System.DateTimeOffset initStartTime,
        System.DateTimeOffset initStopTime,
        System.Nullable<int> initOperationErrorCode) 
    {
        // Read by the finally block to decide whether to dispose.
        bool constructed =false;
        try
        {
            // Matched by IsAction in FromNativeAction.
            ActionCode =GCoreActionCode.ac_EventBackupDone;
            // Guid is a struct, so the field holds its own copy of the job ID.
            System.Guid jobIDValue=initJobID;
            jobID =jobIDValue;
            eventTypeID =initEventTypeID;
            eventID =initEventID;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            System.DateTimeOffset startTimeValue=initStartTime;
            startTime =startTimeValue;
            System.DateTimeOffset stopTimeValue=initStopTime;
            stopTime =stopTimeValue;
            // The Nullable is copied with its null state intact.
            System.Nullable<int> operationErrorCodeValue=initOperationErrorCode;
            operationErrorCode =operationErrorCodeValue;
            // Reached after all nine fields have been set.
            constructed=true;
        }
        finally
        {
            // Only a throw during the assignments leads to disposing the base here.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// id of the backup action
        /// </summary>
    public System.Guid aJobID
    {
      get 
      {
        return jobID;
      }
      set
      {
        jobID=value;
      }
    }
        /// <summary>
        /// event type
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aEventTypeID
    {
      get 
      {
        return eventTypeID;
      }
      set
      {
        eventTypeID=value;
      }
    }
        /// <summary>
        /// event number
        /// </summary>
    public System.Int64 aEventID
    {
      get 
      {
        return eventID;
      }
      set
      {
        eventID=value;
      }
    }
        /// <summary>
        /// destination of the backup
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// maximal size of each file in Bytes (0 = unlimited)
        /// </summary>
    public System.Int64 aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// maximal bandwidth used for transfer in Bytes/s (0 = unlimited)
        /// </summary>
    public System.Int64 aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// date/time when backup started
        /// </summary>
    public System.DateTimeOffset aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// date/time when backup ended
        /// </summary>
    public System.DateTimeOffset aStopTime
    {
      get 
      {
        return stopTime;
      }
      set
      {
        stopTime=value;
      }
    }
        /// <summary>
        /// error status, if backup was interrupted (0 = error)
        /// </summary>
    public System.Nullable<int> aOperationErrorCode
    {
      get 
      {
        return operationErrorCode;
      }
      // Null is allowed and kept as null on the native side.
      set
      {
        operationErrorCode=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Null from creation is returned without parameter writes.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The job Guid is written under "JobID" and read back through GetGuid.
              Module1.SetParameter(nativeAction, "JobID", aJobID);
              Module1.SetParameter(nativeAction, "EventTypeID", aEventTypeID);
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "StopTime", aStopTime);
              // Nullable write, matching the nullable read of "OperationErrorCode" in the decoder.
              Module1.SetParameter(nativeAction, "OperationErrorCode", aOperationErrorCode);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventBackupDone; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventBackupDone FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Other codes yield null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventBackupDone))
          {
              // The job ID, event ID, limits and both times get defaults when missing. The event
              // type and destination pass through, and the error code stays nullable so a missing
              // code does not become 0.
              GCore_Action_EventBackupDone action = new GCore_Action_EventBackupDone(
                  Module1.GetGuid(nativeAction, "JobID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "EventTypeID"),
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StopTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "OperationErrorCode"));
              // Filled after construction from the same native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Null means the native action is not an event-backup-done action.
          return null;
      }
  } // class GCore_Action_EventBackupDone
    /// <summary>
    /// ein Sicherungsvorgang eines Ereignisses wurde abgeschlossen
    /// </summary>
  public class GCore_Action_EventBackupFileDone : ElleviaAction
  {
    /// <summary>
    /// Fields of the event-backup file-done action: the job context plus the file's index, name and
    /// final size. It has no stop time or error code.
    /// </summary>
    private System.Guid jobID;
    private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID eventTypeID;
    private System.Int64 eventID;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    private System.Int64 fileSizeLimit;
    private System.Int64 bandWidthLimit;
    private System.DateTimeOffset startTime;
    /// <summary>
    /// Zero-based. The first file of a job has index 0, so a missing native "FileIndex" decodes to
    /// the same value as a real first file.
    /// </summary>
    private int fileIndex;
    private string fileName;
    /// <summary>
    /// Non-nullable. A missing "FileSize" decodes to 0, the same as an empty file.
    /// </summary>
    private System.Int64 fileSize;
    /// <summary>
    /// Ten parameters. The file fields come last, after the start time, in the order the decoder
    /// reads them.
    /// </summary>
    public GCore_Action_EventBackupFileDone(
        System.Guid initJobID,
        ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initEventTypeID,
        System.Int64 initEventID,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        System.Int64 initFileSizeLimit,
        System.Int64 initBandWidthLimit,
        System.DateTimeOffset initStartTime,
        int initFileIndex,
        string initFileName,
        System.Int64 initFileSize) 
    {
        // Becomes true at the end of the try block.
        bool constructed =false;
        try
        {
            // The code that FromNativeAction requires for this class.
            ActionCode =GCoreActionCode.ac_EventBackupFileDone;
            System.Guid jobIDValue=initJobID;
            jobID =jobIDValue;
            eventTypeID =initEventTypeID;
            eventID =initEventID;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            // Struct copy into the non-nullable start-time field.
            System.DateTimeOffset startTimeValue=initStartTime;
            startTime =startTimeValue;
            fileIndex =initFileIndex;
            fileName =initFileName;
            fileSize =initFileSize;
            // Set only once the file fields are stored too.
            constructed=true;
        }
        finally
        {
            // Disposes the base if the try block threw.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// id of the backup action
        /// </summary>
    public System.Guid aJobID
    {
      get 
      {
        return jobID;
      }
      set
      {
        jobID=value;
      }
    }
        /// <summary>
        /// event type
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aEventTypeID
    {
      get 
      {
        return eventTypeID;
      }
      set
      {
        eventTypeID=value;
      }
    }
        /// <summary>
        /// event number
        /// </summary>
    public System.Int64 aEventID
    {
      get 
      {
        return eventID;
      }
      set
      {
        eventID=value;
      }
    }
        /// <summary>
        /// destination of the backup
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// maximal size of each file in Bytes (0 = unlimited)
        /// </summary>
    public System.Int64 aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// maximal bandwidth used for transfer in Bytes/s (0 = unlimited)
        /// </summary>
    public System.Int64 aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// date/time when backup started
        /// </summary>
    public System.DateTimeOffset aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// file index (starting with 0) 
        /// </summary>
    public int aFileIndex
    {
      get 
      {
        return fileIndex;
      }
      set
      {
        fileIndex=value;
      }
    }
        /// <summary>
        /// actual name of the destination file
        /// </summary>
    public string aFileName
    {
      get 
      {
        return fileName;
      }
      set
      {
        fileName=value;
      }
    }
        /// <summary>
        /// actual size of the destination file
        /// </summary>
    public System.Int64 aFileSize
    {
      get 
      {
        return fileSize;
      }
      set
      {
        fileSize=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null pointer skips all ten writes and is returned.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "JobID", aJobID);
              Module1.SetParameter(nativeAction, "EventTypeID", aEventTypeID);
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              // The file fields are written last, under keys that must match those read in the
              // decoder.
              Module1.SetParameter(nativeAction, "FileIndex", aFileIndex);
              Module1.SetParameter(nativeAction, "FileName", aFileName);
              Module1.SetParameter(nativeAction, "FileSize", aFileSize);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventBackupFileDone; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventBackupFileDone FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Accepts only the file-done code.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventBackupFileDone))
          {
              // Numbers, the Guid and the time default when missing. The event type, destination
              // and file name are taken as returned.
              GCore_Action_EventBackupFileDone action = new GCore_Action_EventBackupFileDone(
                  Module1.GetGuid(nativeAction, "JobID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "EventTypeID"),
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "FileIndex").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "FileName"),
                  Module1.GetInt64(nativeAction, "FileSize").GetValueOrDefault());
              // Follows construction because it needs the instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Other codes return null here.
          return null;
      }
  } // class GCore_Action_EventBackupFileDone
    /// <summary>
    /// zeigt den Fortschritt eines Sicherungsvorgangs eines Ereignisses
    /// </summary>
  public class GCore_Action_EventBackupFileProgress : ElleviaAction
  {
    /// <summary>
    /// The same fields as the file-done action. The two classes differ in their action code, not in
    /// their layout.
    /// </summary>
    private System.Guid jobID;
    private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID eventTypeID;
    private System.Int64 eventID;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    private System.Int64 fileSizeLimit;
    private System.Int64 bandWidthLimit;
    private System.DateTimeOffset startTime;
    private int fileIndex;
    private string fileName;
    /// <summary>
    /// Per the property's documented meaning, this is the destination file's size at the time of
    /// the report. A missing value decodes to 0.
    /// </summary>
    private System.Int64 fileSize;
    /// <summary>
    /// The parameter order is identical to the file-done action, so the same argument list shape
    /// works for both decoders.
    /// </summary>
    public GCore_Action_EventBackupFileProgress(
        System.Guid initJobID,
        ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initEventTypeID,
        System.Int64 initEventID,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        System.Int64 initFileSizeLimit,
        System.Int64 initBandWidthLimit,
        System.DateTimeOffset initStartTime,
        int initFileIndex,
        string initFileName,
        System.Int64 initFileSize) 
    {
        // Guards the finally block.
        bool constructed =false;
        try
        {
            // This code alone separates this action from the file-done action, which has the same
            // fields.
            ActionCode =GCoreActionCode.ac_EventBackupFileProgress;
            System.Guid jobIDValue=initJobID;
            jobID =jobIDValue;
            eventTypeID =initEventTypeID;
            eventID =initEventID;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            // Copied into a non-nullable field. Null is not possible here.
            System.DateTimeOffset startTimeValue=initStartTime;
            startTime =startTimeValue;
            fileIndex =initFileIndex;
            fileName =initFileName;
            fileSize =initFileSize;
            // Reached only after all fields have been set.
            constructed=true;
        }
        finally
        {
            // Disposes the base only when an exception interrupted construction.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// id of the backup action
        /// </summary>
    public System.Guid aJobID
    {
      get 
      {
        return jobID;
      }
      set
      {
        jobID=value;
      }
    }
        /// <summary>
        /// event type
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aEventTypeID
    {
      get 
      {
        return eventTypeID;
      }
      set
      {
        eventTypeID=value;
      }
    }
        /// <summary>
        /// event number
        /// </summary>
    public System.Int64 aEventID
    {
      get 
      {
        return eventID;
      }
      set
      {
        eventID=value;
      }
    }
        /// <summary>
        /// destination of the backup
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// maximal size of each file in Bytes (0 = unlimited)
        /// </summary>
    public System.Int64 aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// maximal bandwidth used for transfer in Bytes/s (0 = unlimited)
        /// </summary>
    public System.Int64 aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// date/time when backup started
        /// </summary>
    public System.DateTimeOffset aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// file index (starting with 0) 
        /// </summary>
    public int aFileIndex
    {
      get 
      {
        return fileIndex;
      }
      set
      {
        fileIndex=value;
      }
    }
        /// <summary>
        /// actual name of the destination file
        /// </summary>
    public string aFileName
    {
      get 
      {
        return fileName;
      }
      set
      {
        fileName=value;
      }
    }
        /// <summary>
        /// actual size of the destination file
        /// </summary>
    public System.Int64 aFileSize
    {
      get 
      {
        return fileSize;
      }
      // A size of any value, including a negative one, is stored without checks.
      set
      {
        fileSize=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns null without parameters if creation fails to give a pointer.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "JobID", aJobID);
              Module1.SetParameter(nativeAction, "EventTypeID", aEventTypeID);
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "FileIndex", aFileIndex);
              Module1.SetParameter(nativeAction, "FileName", aFileName);
              // Written under "FileSize", matching the decoder's GetInt64 key.
              Module1.SetParameter(nativeAction, "FileSize", aFileSize);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventBackupFileProgress; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventBackupFileProgress FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // IsAction distinguishes this from the file-done action, because the parameters alone
          // look alike.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventBackupFileProgress))
          {
              // Same reads as the file-done decoder. For example, a native action without
              // "FileSize" produces an object with aFileSize 0.
              GCore_Action_EventBackupFileProgress action = new GCore_Action_EventBackupFileProgress(
                  Module1.GetGuid(nativeAction, "JobID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "EventTypeID"),
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "FileIndex").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "FileName"),
                  Module1.GetInt64(nativeAction, "FileSize").GetValueOrDefault());
              // Needs the object, so it comes after construction.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // A native action of another kind ends here.
          return null;
      }
  } // class GCore_Action_EventBackupFileProgress
    /// <summary>
    /// ein Sicherungsvorgang eines Ereignisses wurde gestartet
    /// </summary>
  public class GCore_Action_EventBackupFileStarted : ElleviaAction
  {
    /// <summary>
    /// Fields of the event-backup file-started action: the job context plus the index and name of
    /// the file, and no size yet.
    /// </summary>
    private System.Guid jobID;
    private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID eventTypeID;
    private System.Int64 eventID;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    private System.Int64 fileSizeLimit;
    private System.Int64 bandWidthLimit;
    private System.DateTimeOffset startTime;
    /// <summary>
    /// Zero-based. A missing value decodes to 0, the same as the first file.
    /// </summary>
    private int fileIndex;
    private string fileName;
    /// <summary>
    /// Nine parameters in decoder order. The file name is last.
    /// </summary>
    public GCore_Action_EventBackupFileStarted(
        System.Guid initJobID,
        ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initEventTypeID,
        System.Int64 initEventID,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        System.Int64 initFileSizeLimit,
        System.Int64 initBandWidthLimit,
        System.DateTimeOffset initStartTime,
        int initFileIndex,
        string initFileName) 
    {
        // Stays false until every assignment has run.
        bool constructed =false;
        try
        {
            // Matched by FromNativeAction through IsAction.
            ActionCode =GCoreActionCode.ac_EventBackupFileStarted;
            System.Guid jobIDValue=initJobID;
            jobID =jobIDValue;
            eventTypeID =initEventTypeID;
            eventID =initEventID;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            // Copied into the non-nullable start field.
            System.DateTimeOffset startTimeValue=initStartTime;
            startTime =startTimeValue;
            fileIndex =initFileIndex;
            fileName =initFileName;
            // Set after the file name, the last field.
            constructed=true;
        }
        finally
        {
            // Disposes the base if any assignment threw.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// id of the backup action
        /// </summary>
    public System.Guid aJobID
    {
      get 
      {
        return jobID;
      }
      set
      {
        jobID=value;
      }
    }
        /// <summary>
        /// event type
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aEventTypeID
    {
      get 
      {
        return eventTypeID;
      }
      set
      {
        eventTypeID=value;
      }
    }
        /// <summary>
        /// event number
        /// </summary>
    public System.Int64 aEventID
    {
      get 
      {
        return eventID;
      }
      set
      {
        eventID=value;
      }
    }
        /// <summary>
        /// destination of the backup
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// maximal size of each file in Bytes (0 = unlimited)
        /// </summary>
    public System.Int64 aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// maximal bandwidth used for transfer in Bytes/s (0 = unlimited)
        /// </summary>
    public System.Int64 aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// date/time when backup started
        /// </summary>
    public System.DateTimeOffset aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
        /// <summary>
        /// file index (starting with 0) 
        /// </summary>
    public int aFileIndex
    {
      get 
      {
        return fileIndex;
      }
      set
      {
        fileIndex=value;
      }
    }
        /// <summary>
        /// actual name of the backup destination file
        /// </summary>
    public string aFileName
    {
      get 
      {
        return fileName;
      }
      set
      {
        fileName=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null creation result skips the writes.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "JobID", aJobID);
              Module1.SetParameter(nativeAction, "EventTypeID", aEventTypeID);
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
              Module1.SetParameter(nativeAction, "FileIndex", aFileIndex);
              // The final parameter, matching the last decoder argument.
              Module1.SetParameter(nativeAction, "FileName", aFileName);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventBackupFileStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventBackupFileStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only the file-started code produces an object.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventBackupFileStarted))
          {
              // The Guid, numbers and time default when missing. The event type, destination and
              // file name are passed through.
              GCore_Action_EventBackupFileStarted action = new GCore_Action_EventBackupFileStarted(
                  Module1.GetGuid(nativeAction, "JobID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "EventTypeID"),
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "FileIndex").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "FileName"));
              // Runs on the new instance after construction.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Null is returned for other action codes.
          return null;
      }
  } // class GCore_Action_EventBackupFileStarted
    /// <summary>
    /// Ereignissicherung Fernzugriff(er) gestartet
    /// </summary>
  public class GCore_Action_EventBackupStarted : ElleviaAction
  {
    /// <summary>
    /// Fields of the event-backup-started action: job, event, destination, the limits and the start
    /// time. It has no file data or stop time.
    /// </summary>
    private System.Guid jobID;
    private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID eventTypeID;
    private System.Int64 eventID;
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
    /// <summary>
    /// Per the documented meaning, 0 means no limit. A missing native value decodes to 0 as well.
    /// </summary>
    private System.Int64 fileSizeLimit;
    private System.Int64 bandWidthLimit;
    private System.DateTimeOffset startTime;
    /// <summary>
    /// Seven parameters, read in this order by FromNativeAction.
    /// </summary>
    public GCore_Action_EventBackupStarted(
        System.Guid initJobID,
        ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initEventTypeID,
        System.Int64 initEventID,
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination,
        System.Int64 initFileSizeLimit,
        System.Int64 initBandWidthLimit,
        System.DateTimeOffset initStartTime) 
    {
        // Read by the finally block to decide whether to dispose.
        bool constructed =false;
        try
        {
            // The code that IsAction checks when decoding this class.
            ActionCode =GCoreActionCode.ac_EventBackupStarted;
            System.Guid jobIDValue=initJobID;
            jobID =jobIDValue;
            eventTypeID =initEventTypeID;
            eventID =initEventID;
            destination =initDestination;
            fileSizeLimit =initFileSizeLimit;
            bandWidthLimit =initBandWidthLimit;
            // Struct copy into a non-nullable field.
            System.DateTimeOffset startTimeValue=initStartTime;
            startTime =startTimeValue;
            // Reached after all seven fields have been stored.
            constructed=true;
        }
        finally
        {
            // Disposes the base only when construction threw.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// id of the backup action
        /// </summary>
    public System.Guid aJobID
    {
      get 
      {
        return jobID;
      }
      set
      {
        jobID=value;
      }
    }
        /// <summary>
        /// event type
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aEventTypeID
    {
      get 
      {
        return eventTypeID;
      }
      set
      {
        eventTypeID=value;
      }
    }
        /// <summary>
        /// event number
        /// </summary>
    public System.Int64 aEventID
    {
      get 
      {
        return eventID;
      }
      set
      {
        eventID=value;
      }
    }
        /// <summary>
        /// destination of the backup
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
    {
      get 
      {
        return destination;
      }
      set
      {
        destination=value;
      }
    }
        /// <summary>
        /// maximal size of each file in Bytes (0 = unlimited)
        /// </summary>
    public System.Int64 aFileSizeLimit
    {
      get 
      {
        return fileSizeLimit;
      }
      set
      {
        fileSizeLimit=value;
      }
    }
        /// <summary>
        /// maximal bandwidth used for transfer in Bytes/s (0 = unlimited)
        /// </summary>
    public System.Int64 aBandWidthLimit
    {
      get 
      {
        return bandWidthLimit;
      }
      set
      {
        bandWidthLimit=value;
      }
    }
        /// <summary>
        /// date/time when backup started
        /// </summary>
    public System.DateTimeOffset aStartTime
    {
      get 
      {
        return startTime;
      }
      set
      {
        startTime=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // If creation gives null, that null is returned and no parameters are written.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "JobID", aJobID);
              Module1.SetParameter(nativeAction, "EventTypeID", aEventTypeID);
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "Destination", aDestination);
              Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
              Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
              // The start time is written as a non-nullable value. The decoder maps a missing one
              // to MinValue.
              Module1.SetParameter(nativeAction, "StartTime", aStartTime);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventBackupStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventBackupStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Decodes only the event-backup-started code.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventBackupStarted))
          {
              // The Guid, the event ID, the limits and the start time default when missing. The
              // event type and destination are taken as returned.
              GCore_Action_EventBackupStarted action = new GCore_Action_EventBackupStarted(
                  Module1.GetGuid(nativeAction, "JobID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "EventTypeID"),
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "Destination"),
                  Module1.GetInt64(nativeAction, "FileSizeLimit").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "BandWidthLimit").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault());
              // Fills Properties from the same native action once the object exists.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Other codes yield null.
          return null;
      }
  } // class GCore_Action_EventBackupStarted
    /// <summary>
    /// Fernzugriffsschnittstelle: Fordert die Ausführung einer Ablaufplansicherung an
    /// </summary>
  public class GCore_Action_StartAutoBackup : ElleviaAction
  {
    /// <summary>
    /// The only field in this class. It names the schedule to run and is carried to and from native
    /// code as "Schedule".
    /// </summary>
    private ALVEZO.Ellevia.Wrapper.ElleviaResourceID schedule;
    /// <summary>
    /// A single parameter. The decoder passes GetResource's result straight in.
    /// </summary>
    public GCore_Action_StartAutoBackup(
        ALVEZO.Ellevia.Wrapper.ElleviaResourceID initSchedule) 
    {
        // Stays false unless both assignments complete.
        bool constructed =false;
        try
        {
            // Marks this as the start-backup request. FromNativeAction accepts only this code.
            ActionCode =GCoreActionCode.ac_StartAutoBackup;
            schedule =initSchedule;
            // Set after the schedule is stored.
            constructed=true;
        }
        finally
        {
            // Disposes the base only when an assignment threw.
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }
        /// <summary>
        /// Der zu verwendende Ablaufplan
        /// </summary>
    public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aSchedule
    {
      get 
      {
        return schedule;
      }
      set
      {
        // The value is stored without checks and sent at the next ToNativeAction call.
        schedule=value;
      }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns null without writing "Schedule" when creation yields null.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The one parameter this request carries. Its key matches the decoder's read.
              Module1.SetParameter(nativeAction, "Schedule", aSchedule);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_StartAutoBackup; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_StartAutoBackup FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Other action codes return null instead of a request.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_StartAutoBackup))
          {
              // The schedule is taken as GetResource returns it, with no default applied.
              GCore_Action_StartAutoBackup action = new GCore_Action_StartAutoBackup(
                  Module1.GetResource(nativeAction, "Schedule"));
              // Runs after construction because it needs the instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Null for native actions that are not start-backup requests.
          return null;
      }
  } // class GCore_Action_StartAutoBackup
}
