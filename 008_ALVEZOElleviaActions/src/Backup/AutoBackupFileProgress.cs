/*
 * Wraps a file-progress backup action that carries the same fourteen properties as the file-done
 * action. Each property maps to a Parameters entry keyed by its name, and nothing is kept in
 * fields. Getters and setters call the base collection directly, and each ...Exists method calls
 * Exists() on the matching key. The thirteen-argument constructor writes every value except
 * StartTime, which is set only through its property. The name-only constructor and the
 * IGCoreAction constructor write nothing.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
    public class AutoBackupFileProgress : ElleviaAction
    {
        /// <summary>
        /// The parameters have the same names as the properties, so this. directs each value into a
        /// setter and from there into Parameters. All thirteen assignments run after base. Each
        /// shown setter touches one key, so reordering them is harmless. StartTime has no argument
        /// here and remains unwritten by this constructor.
        /// </summary>
        public AutoBackupFileProgress(TPlcResourceID Schedule, DateTimeOffset EffectiveStartTime, int OperationCount, bool TimerStart, int OperationIndex, DateTimeOffset OperationStartTime, TPlcResourceID Source, TPlcResourceID Destination, long FileSizeLimit, long BandWidthLimit, int FileIndex, string FileName, long FileSize)
            : base("AutoBackupFileProgress")
        {
            this.Schedule = Schedule;
            this.EffectiveStartTime = EffectiveStartTime;
            this.OperationCount = OperationCount;
            this.TimerStart = TimerStart;
            this.OperationIndex = OperationIndex;
            this.OperationStartTime = OperationStartTime;
            this.Source = Source;
            this.Destination = Destination;
            this.FileSizeLimit = FileSizeLimit;
            this.BandWidthLimit = BandWidthLimit;
            this.FileIndex = FileIndex;
            this.FileName = FileName;
            this.FileSize = FileSize;
        }

        /// <summary>
        /// Uses the same action name string as the full constructor, so a rename means changing
        /// both. No entries are assigned.
        /// </summary>
        public AutoBackupFileProgress()
            : base("AutoBackupFileProgress")
        {
        }

        /// <summary>
        /// No setters run, so the properties expose whatever entries nativeAction carries.
        /// </summary>
        public AutoBackupFileProgress(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool ScheduleExists()
        {
            // Calls Exists() on the "Schedule" entry. The Schedule getter reads without calling
            // it.
            return Parameters["Schedule"].Exists();
        }
        public TPlcResourceID Schedule
        {
            get
            {
                return Parameters["Schedule"].AsResource();
            }
            set
            {
                Parameters["Schedule"].SetAsResource(value);
            }
        }
        public bool StartTimeExists()
        {
            // Queries the StartTime key, which none of the constructors set.
            return Parameters["StartTime"].Exists();
        }
        public DateTimeOffset StartTime
        {
            get
            {
                // The three time values are held under three different keys, each read and written
                // as DateTimeOffset through AsDateTime and SetAsDateTime.
                return Parameters["StartTime"].AsDateTime();
            }
            set
            {
                Parameters["StartTime"].SetAsDateTime(value);
            }
        }
        public bool EffectiveStartTimeExists()
        {
            return Parameters["EffectiveStartTime"].Exists();
        }
        public DateTimeOffset EffectiveStartTime
        {
            get
            {
                return Parameters["EffectiveStartTime"].AsDateTime();
            }
            set
            {
                Parameters["EffectiveStartTime"].SetAsDateTime(value);
            }
        }
        public bool OperationCountExists()
        {
            return Parameters["OperationCount"].Exists();
        }
        public int OperationCount
        {
            get
            {
                return Parameters["OperationCount"].AsNumeric32Bit();
            }
            set
            {
                Parameters["OperationCount"].SetAsNumeric32Bit(value);
            }
        }
        public bool TimerStartExists()
        {
            return Parameters["TimerStart"].Exists();
        }
        public bool TimerStart
        {
            get
            {
                // Read through AsBoolean. TimerStart is the only value here stored with the
                // boolean accessors.
                return Parameters["TimerStart"].AsBoolean();
            }
            set
            {
                Parameters["TimerStart"].SetAsBoolean(value);
            }
        }
        public bool OperationIndexExists()
        {
            return Parameters["OperationIndex"].Exists();
        }
        public int OperationIndex
        {
            get
            {
                // OperationCount, OperationIndex and FileIndex are 32-bit integers. FileSizeLimit,
                // BandWidthLimit and FileSize use the 64-bit accessors, and each pair of getter
                // and setter must use the same width.
                return Parameters["OperationIndex"].AsNumeric32Bit();
            }
            set
            {
                Parameters["OperationIndex"].SetAsNumeric32Bit(value);
            }
        }
        public bool OperationStartTimeExists()
        {
            return Parameters["OperationStartTime"].Exists();
        }
        public DateTimeOffset OperationStartTime
        {
            get
            {
                return Parameters["OperationStartTime"].AsDateTime();
            }
            set
            {
                Parameters["OperationStartTime"].SetAsDateTime(value);
            }
        }
        public bool SourceExists()
        {
            return Parameters["Source"].Exists();
        }
        public TPlcResourceID Source
        {
            get
            {
                // Source and Destination share a type but not a key. The key strings alone tell
                // them apart.
                return Parameters["Source"].AsResource();
            }
            set
            {
                Parameters["Source"].SetAsResource(value);
            }
        }
        public bool DestinationExists()
        {
            return Parameters["Destination"].Exists();
        }
        public TPlcResourceID Destination
        {
            get
            {
                return Parameters["Destination"].AsResource();
            }
            set
            {
                Parameters["Destination"].SetAsResource(value);
            }
        }
        public bool FileSizeLimitExists()
        {
            return Parameters["FileSizeLimit"].Exists();
        }
        public long FileSizeLimit
        {
            get
            {
                return Parameters["FileSizeLimit"].AsNumeric64Bit();
            }
            set
            {
                Parameters["FileSizeLimit"].SetAsNumeric64Bit(value);
            }
        }
        public bool BandWidthLimitExists()
        {
            return Parameters["BandWidthLimit"].Exists();
        }
        public long BandWidthLimit
        {
            get
            {
                return Parameters["BandWidthLimit"].AsNumeric64Bit();
            }
            set
            {
                Parameters["BandWidthLimit"].SetAsNumeric64Bit(value);
            }
        }
        public bool FileIndexExists()
        {
            return Parameters["FileIndex"].Exists();
        }
        public int FileIndex
        {
            get
            {
                return Parameters["FileIndex"].AsNumeric32Bit();
            }
            set
            {
                Parameters["FileIndex"].SetAsNumeric32Bit(value);
            }
        }
        public bool FileNameExists()
        {
            return Parameters["FileName"].Exists();
        }
        public string FileName
        {
            get
            {
                // Returns the stored string through AsString. The handling of a missing or null
                // entry belongs to that accessor.
                return Parameters["FileName"].AsString();
            }
            set
            {
                Parameters["FileName"].SetAsString(value);
            }
        }
        public bool FileSizeExists()
        {
            return Parameters["FileSize"].Exists();
        }
        public long FileSize
        {
            get
            {
                // FileSize and FileSizeLimit are separate 64-bit entries. Setting one leaves the
                // other as it was.
                return Parameters["FileSize"].AsNumeric64Bit();
            }
            set
            {
                Parameters["FileSize"].SetAsNumeric64Bit(value);
            }
        }
    }
}
