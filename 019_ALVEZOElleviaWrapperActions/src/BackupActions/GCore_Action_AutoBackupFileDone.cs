using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// Reports one finished output file of an auto backup schedule, along with the schedule, the
    /// operation and the limits that were in effect.
    /// </summary>
    public class GCore_Action_AutoBackupFileDone : ElleviaAction
    {
        /// <summary>
        /// Create an action of the form "AB file done".
        /// </summary>
        /// <param name="initSchedule">
        /// The ID of the schedule, which has been completed (and for which this action is being generated).
        /// </param>
        /// <param name="initStartTime">
        /// The time, when the schedule had been originally requested to start
        /// </param>
        /// <param name="initEffectiveStartTime">
        /// The time, when the schedule has been scheduled to start
        /// </param>
        /// <param name="initOperationCount">
        /// The total number of operations which had to be performed to complete the schedule.
        /// </param>
        /// <param name="initTimerStart">
        /// Whether the operation has been triggered by a timer (true) or directly (false).
        /// </param>
        /// <param name="initOperationIndex">
        /// The number if the operation being completed.
        /// </param>
        /// <param name="initOperationStartTime">
        /// The time, when the operation had been started.
        /// </param>
        /// <param name="initSource">
        /// The source of the operation.
        /// </param>
        /// <param name="initDestination">
        /// The destination of the operation.
        /// </param>
        /// <param name="initFileSizeLimit">
        /// The file size limit to considered for breaking the source files into pieces for the target.
        /// </param>
        /// <param name="initBandWidthLimit">
        /// The bandwidth limit in bytes per second.
        /// </param>
        /// <param name="initFileIndex">
        /// The number of the file, created for which the action is being generated.
        /// </param>
        /// <param name="initFileName">
        /// The name of the file generated so far in this schedule.
        /// </param>
        /// <param name="initFileSize">
        /// The size of the file generated so far in this schedule.
        /// </param>
        public GCore_Action_AutoBackupFileDone(ElleviaResourceID initSchedule,
            DateTimeOffset? initStartTime,
            DateTimeOffset initEffectiveStartTime,
            int initOperationCount,
            bool initTimerStart,
            int initOperationIndex,
            DateTimeOffset initOperationStartTime,
            ElleviaResourceID initSource,
            ElleviaResourceID initDestination,
            long initFileSizeLimit,
            long initBandWidthLimit,
            int initFileIndex,
            string initFileName,
            long initFileSize)
        {
            try
            {
                ActionCode = GCoreActionCode.ac_AutoBackupFileDone;
                _schedule = initSchedule;
                // Only the requested start time may be null; the effective start and the operation
                // start are always set, because their types are not nullable.
                _startTime = initStartTime;
                _effectiveStartTime = initEffectiveStartTime;
                _operationCount = initOperationCount;
                // True means a timer started the operation, and false means it was started
                // directly.
                _timerStart = initTimerStart;
                // The operation index is not checked against the operation count here. Whether the
                // index counts from zero or from one cannot be told from this code.
                _operationIndex = initOperationIndex;
                _operationStartTime = initOperationStartTime;
                _source = initSource;
                _destination = initDestination;
                // The file size limit controls how source files are split into pieces at the
                // destination. The bandwidth limit is in bytes per second. Neither value is
                // checked for zero or for being negative.
                _fileSizeLimit = initFileSizeLimit;
                _bandWidthLimit = initBandWidthLimit;
                // The file index counts the files this schedule has produced; the name and size
                // describe the file produced so far, not the whole backup.
                _fileIndex = initFileIndex;
                _fileName = initFileName;
                _fileSize = initFileSize;
            }
            catch
            {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on.
                Dispose(true);
                throw;
            }
        }

        public ElleviaResourceID aSchedule { get { return _schedule; } set { _schedule = value; } }
        public DateTimeOffset? aStartTime { get { return _startTime; } set { _startTime = value; } }
        public DateTimeOffset aEffectiveStartTime { get { return _effectiveStartTime; } set { _effectiveStartTime = value; } }
        public int aOperationCount { get { return _operationCount; } set { _operationCount = value; } }
        public bool aTimerStart { get { return _timerStart; } set { _timerStart = value; } }
        public int aOperationIndex { get { return _operationIndex; } set { _operationIndex = value; } }
        public DateTimeOffset aOperationStartTime { get { return _operationStartTime; } set { _operationStartTime = value; } }
        public ElleviaResourceID aSource { get { return _source; } set { _source = value; } }
        public ElleviaResourceID aDestination { get { return _destination; } set { _destination = value; } }
        public long aFileSizeLimit { get { return _fileSizeLimit; } set { _fileSizeLimit = value; } }
        public long aBandWidthLimit { get { return _bandWidthLimit; } set { _bandWidthLimit = value; } }
        public int aFileIndex { get { return _fileIndex; } set { _fileIndex = value; } }
        public string aFileName { get { return _fileName; } set { _fileName = value; } }
        public long aFileSize { get { return _fileSize; } set { _fileSize = value; } }

        private ElleviaResourceID _schedule;
        private DateTimeOffset? _startTime;
        private DateTimeOffset _effectiveStartTime;
        private int _operationCount;
        private bool _timerStart;
        private int _operationIndex;
        private DateTimeOffset _operationStartTime;
        private ElleviaResourceID _source;
        private ElleviaResourceID _destination;
        private long _fileSizeLimit;
        private long _bandWidthLimit;
        private int _fileIndex;
        private string _fileName;
        private long _fileSize;
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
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
                Module1.SetParameter(nativeAction, "Source", aSource);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "FileSizeLimit", aFileSizeLimit);
                Module1.SetParameter(nativeAction, "BandWidthLimit", aBandWidthLimit);
                Module1.SetParameter(nativeAction, "FileIndex", aFileIndex);
                Module1.SetParameter(nativeAction, "FileName", aFileName);
                Module1.SetParameter(nativeAction, "FileSize", aFileSize);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_AutoBackupFileDone; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_AutoBackupFileDone FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupFileDone))
            {
                GCore_Action_AutoBackupFileDone action = new GCore_Action_AutoBackupFileDone(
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
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
