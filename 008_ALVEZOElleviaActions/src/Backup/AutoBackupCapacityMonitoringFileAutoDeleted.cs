/*
 * Wraps an action reporting a file deleted under capacity monitoring. It carries the same eight
 * capacity values as the warning action plus FileSize and FileName, ten in all. The action keeps
 * no fields: each property reads or writes one entry of the base class's Parameters collection
 * keyed by the property's name. Each ...Exists method queries the same key. Values reach the
 * entries through the full constructor, through the setters after the name-only constructor, or
 * come already present in a wrapped IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Backup
{
    public class AutoBackupCapacityMonitoringFileAutoDeleted : ElleviaAction
    {
        /// <summary>
        /// Parameter names equal the property names, so this. is what sends each value to the
        /// property setter instead of back into the parameter. All ten values pass through setters
        /// after base has run. Each shown setter writes a separate key, so reordering these lines
        /// leaves the same entries.
        /// </summary>
        public AutoBackupCapacityMonitoringFileAutoDeleted(ABCapacityWarning Warning, TPlcResourceID Destination, long TotalCapacity, long FreeCapacity, long AllocatedByGbf, int PercentFree, int PercentAllocated, int PercentAllocatedByGbf, long FileSize, string FileName)
            : base("AutoBackupCapacityMonitoringFileAutoDeleted")
        {
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByGbf = AllocatedByGbf;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            this.PercentAllocatedByGbf = PercentAllocatedByGbf;
            this.FileSize = FileSize;
            this.FileName = FileName;
        }

        /// <summary>
        /// Uses the same action name literal as the full constructor. Both strings must change
        /// together if the name changes. Nothing is assigned, so the entries start out as the base
        /// class leaves them.
        /// </summary>
        public AutoBackupCapacityMonitoringFileAutoDeleted()
            : base("AutoBackupCapacityMonitoringFileAutoDeleted")
        {
        }

        /// <summary>
        /// No setter runs, so every getter reflects the entries nativeAction already holds.
        /// </summary>
        public AutoBackupCapacityMonitoringFileAutoDeleted(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool WarningExists()
        {
            return Parameters["Warning"].Exists();
        }
        public ABCapacityWarning Warning
        {
            get
            {
                // AsEnum returns an integer that is cast without a range check. A stored number
                // with no ABCapacityWarning member still comes back as that number, not as an
                // error.
                return (ABCapacityWarning)Parameters["Warning"].AsEnum();
            }
            set
            {
                // Writes the enum's integer together with ParameterFlag.EnumABCapacityWarning. The
                // cast to int and the cast back in the getter must stay paired.
                Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning);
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
        public bool TotalCapacityExists()
        {
            return Parameters["TotalCapacity"].Exists();
        }
        public long TotalCapacity
        {
            get
            {
                // Capacities and FileSize use 64-bit storage and the percentages use 32-bit
                // storage. Each getter must use the accessor matching its setter's width for the
                // same key.
                return Parameters["TotalCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["TotalCapacity"].SetAsNumeric64Bit(value);
            }
        }
        public bool FreeCapacityExists()
        {
            return Parameters["FreeCapacity"].Exists();
        }
        public long FreeCapacity
        {
            get
            {
                return Parameters["FreeCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["FreeCapacity"].SetAsNumeric64Bit(value);
            }
        }
        public bool AllocatedByGbfExists()
        {
            return Parameters["AllocatedByGbf"].Exists();
        }
        public long AllocatedByGbf
        {
            get
            {
                return Parameters["AllocatedByGbf"].AsNumeric64Bit();
            }
            set
            {
                Parameters["AllocatedByGbf"].SetAsNumeric64Bit(value);
            }
        }
        public bool PercentFreeExists()
        {
            return Parameters["PercentFree"].Exists();
        }
        public int PercentFree
        {
            get
            {
                return Parameters["PercentFree"].AsNumeric32Bit();
            }
            set
            {
                Parameters["PercentFree"].SetAsNumeric32Bit(value);
            }
        }
        public bool PercentAllocatedExists()
        {
            return Parameters["PercentAllocated"].Exists();
        }
        public int PercentAllocated
        {
            get
            {
                return Parameters["PercentAllocated"].AsNumeric32Bit();
            }
            set
            {
                Parameters["PercentAllocated"].SetAsNumeric32Bit(value);
            }
        }
        public bool PercentAllocatedByGbfExists()
        {
            return Parameters["PercentAllocatedByGbf"].Exists();
        }
        public int PercentAllocatedByGbf
        {
            get
            {
                return Parameters["PercentAllocatedByGbf"].AsNumeric32Bit();
            }
            set
            {
                Parameters["PercentAllocatedByGbf"].SetAsNumeric32Bit(value);
            }
        }
        public bool FileSizeExists()
        {
            // Calls Exists() on "FileSize", the same key the FileSize getter and setter below use.
            return Parameters["FileSize"].Exists();
        }
        public long FileSize
        {
            get
            {
                return Parameters["FileSize"].AsNumeric64Bit();
            }
            set
            {
                Parameters["FileSize"].SetAsNumeric64Bit(value);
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
                // FileName is the one string value here and goes through AsString and SetAsString.
                // What comes back for an absent or null entry depends on those accessors, not on
                // this class.
                return Parameters["FileName"].AsString();
            }
            set
            {
                Parameters["FileName"].SetAsString(value);
            }
        }
    }
}
