/*
 * Wraps an out-of-disk-space action carrying the same eight values as the capacity warning action:
 * the warning kind, the destination resource, three 64-bit capacities and three 32-bit
 * percentages. Nothing is held in fields: each property maps to the Parameters entry whose key
 * equals its name. Each ...Exists method calls Exists() on that same key. Instances come from the
 * name-only constructor, the constructor that sets all eight values, or an existing IGCoreAction
 * whose entries are read as they are.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Backup
{
    public class AutoBackupCapacityMonitoringOutOfDiskSpace : ElleviaAction
    {
        /// <summary>
        /// this. is required on every line because the parameters shadow the properties. Dropping
        /// it would leave Parameters untouched. The eight assignments run after base and each
        /// writes its own key in the shown setters, so their order is free.
        /// </summary>
        public AutoBackupCapacityMonitoringOutOfDiskSpace(ABCapacityWarning Warning, TPlcResourceID Destination, long TotalCapacity, long FreeCapacity, long AllocatedByGbf, int PercentFree, int PercentAllocated, int PercentAllocatedByGbf)
            : base("AutoBackupCapacityMonitoringOutOfDiskSpace")
        {
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByGbf = AllocatedByGbf;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            this.PercentAllocatedByGbf = PercentAllocatedByGbf;
        }

        /// <summary>
        /// Uses the same action name string as the full constructor, so both must be edited
        /// together. No values are written here.
        /// </summary>
        public AutoBackupCapacityMonitoringOutOfDiskSpace()
            : base("AutoBackupCapacityMonitoringOutOfDiskSpace")
        {
        }

        /// <summary>
        /// Assigns nothing, so the properties read what nativeAction already contains.
        /// </summary>
        public AutoBackupCapacityMonitoringOutOfDiskSpace(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool WarningExists()
        {
            // Calls Exists() on the "Warning" key. The getter below reads without that call.
            return Parameters["Warning"].Exists();
        }
        public ABCapacityWarning Warning
        {
            get
            {
                // The C# cast from the integer returned by AsEnum is unchecked, so an unknown
                // number passes through as an undefined ABCapacityWarning value.
                return (ABCapacityWarning)Parameters["Warning"].AsEnum();
            }
            set
            {
                // Stores the enum's integer with the ParameterFlag.EnumABCapacityWarning flag. The
                // getter's AsEnum read and cast must stay in step with this write.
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
                // Capacity values use the 64-bit accessors and the percentage values the 32-bit
                // ones. A type change must update both the getter and the setter of that key.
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
    }
}
