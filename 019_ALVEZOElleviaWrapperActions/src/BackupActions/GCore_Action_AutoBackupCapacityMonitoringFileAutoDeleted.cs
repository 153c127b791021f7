using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// Reports a file that capacity monitoring deleted on its own. It has the same capacity fields
    /// as the warning action, plus the size and name of the deleted file.
    /// </summary>
    public class GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted : ElleviaAction
    {
        /// <summary>
        /// Create an action of the form "Capacity monitoring file has been autodeleted".
        /// </summary>
        /// <param name="initWarning">
        /// The warning level.
        /// </param>
        /// <param name="initDestination">
        /// The destination, where the warning occured.
        /// </param>
        /// <param name="initTotalCapacity">
        /// Total capacity on the destination.
        /// </param>
        /// <param name="initFreeCapacity">
        /// Available capacity on the destination BEFORE the operation stopped.
        /// </param>
        /// <param name="initAllocatedByGbf">
        /// Capacity hold for writing by other processes BEFORE the operation stopped.
        /// </param>
        /// <param name="initPercentFree">
        /// Percentage of free capacity on the destination.
        /// </param>
        /// <param name="initPercentAllocated">
        /// Percentage of capacity hold for writing by other processes BEFORE the operation stopped.
        /// </param>
        /// <param name="initPercentAllocatedByGbf">
        /// Percentage of capacity hold for writing by other processes BEFORE the operation stopped.
        /// </param>
        /// <param name="initFileSize">
        /// Size of the deleted file in Bytes.
        /// </param>
        /// <param name="initFileName">
        /// Full absolute name of the deleted file without any network path.
        /// </param>
        public GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted(ElleviaABCapacityWarning initWarning,
            ElleviaResourceID initDestination,
            long initTotalCapacity,
            long initFreeCapacity,
            long initAllocatedByGbf,
            int initPercentFree,
            int initPercentAllocated,
            int initPercentAllocatedByGbf,
            long initFileSize,
            string initFileName)
        {
            try
            {
                ActionCode = GCoreActionCode.ac_AutoBackupCapacityMonitoringFileAutoDeleted;
                _warning = initWarning;
                _destination = initDestination;
                _totalCapacity = initTotalCapacity;
                // The values are not checked against each other. For example, a total of 1000 with
                // 250 free would normally give a percent free of 25, but that figure is passed in,
                // not computed here.
                _freeCapacity = initFreeCapacity;
                _allocatedByGbf = initAllocatedByGbf;
                _percentFree = initPercentFree;
                // The percentages are whole numbers supplied by the caller; nothing here limits
                // them to 0 to 100.
                _percentAllocated = initPercentAllocated;
                _percentAllocatedByGbf = initPercentAllocatedByGbf;
                // The file size is in bytes. The name is the full absolute path with no network
                // path, and it is not checked here.
                _fileSize = initFileSize;
                _fileName = initFileName;
            }
            catch
            {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on.
                Dispose(true);
                throw;
            }
        }

        public ElleviaABCapacityWarning aWarning { get { return _warning; } set { _warning = value; } }
        public ElleviaResourceID aDestination { get { return _destination; } set { _destination = value; } }
        public long aTotalCapacity { get { return _totalCapacity; } set { _totalCapacity = value; } }
        public long aFreeCapacity { get { return _freeCapacity; } set { _freeCapacity = value; } }
        public long aAllocatedByGbf { get { return _allocatedByGbf; } set { _allocatedByGbf = value; } }
        public int aPercentFree { get { return _percentFree; } set { _percentFree = value; } }
        public int aPercentAllocated { get { return _percentAllocated; } set { _percentAllocated = value; } }
        public int aPercentAllocatedByGbf { get { return _percentAllocatedByGbf; } set { _percentAllocatedByGbf = value; } }
        public long aFileSize { get { return _fileSize; } set { _fileSize = value; } }
        public string aFileName { get { return _fileName; } set { _fileName = value; } }


        private ElleviaABCapacityWarning _warning;
        private ElleviaResourceID _destination;
        private long _totalCapacity;
        private long _freeCapacity;
        private long _allocatedByGbf;
        private int _percentFree;
        private int _percentAllocated;
        private int _percentAllocatedByGbf;
        private long _fileSize;
        private string _fileName;
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Warning", (int)aWarning);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "TotalCapacity", aTotalCapacity);
                Module1.SetParameter(nativeAction, "FreeCapacity", aFreeCapacity);
                Module1.SetParameter(nativeAction, "AllocatedByGbf", aAllocatedByGbf);
                Module1.SetParameter(nativeAction, "PercentFree", aPercentFree);
                Module1.SetParameter(nativeAction, "PercentAllocated", aPercentAllocated);
                Module1.SetParameter(nativeAction, "PercentAllocatedByGbf", aPercentAllocatedByGbf);
                Module1.SetParameter(nativeAction, "FileSize", aFileSize);
                Module1.SetParameter(nativeAction, "FileName", aFileName);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AutoBackupCapacityMonitoringFileAutoDeleted))
            {
                GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted action = new GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted(
                    (ElleviaABCapacityWarning)Module1.GetInt32(nativeAction, "Warning").GetValueOrDefault(),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetInt64(nativeAction, "TotalCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "FreeCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "AllocatedByGbf").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentFree").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocated").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocatedByGbf").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "FileSize").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "FileName"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
