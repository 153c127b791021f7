/*
 * Wraps a capacity warning action whose eight values live only in the base class's Parameters
 * collection, each under a string key equal to its property name. Every property getter and setter
 * reads or writes that entry directly, and each value has a matching ...Exists method that calls
 * Exists() on the same key. The key string therefore appears three times per value and must be
 * spelled identically in all three places, or reads, writes and checks would address different
 * entries. An instance is built fresh, either from the action name alone or with all eight values,
 * or around an existing IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Backup
{
    public class AutoBackupCapacityMonitoringCapacityWarning : ElleviaAction
    {
        /// <summary>
        /// Each parameter shares its property's name, so the assignments below need this. on the
        /// left. Without it, each line would assign the parameter to itself and nothing would reach
        /// Parameters. Every assignment runs through a property setter after base has run. The
        /// shown setters each touch only their own key, so the order of these eight lines does not
        /// change the result.
        /// </summary>
        public AutoBackupCapacityMonitoringCapacityWarning(ABCapacityWarning Warning, TPlcResourceID Destination, long TotalCapacity, long FreeCapacity, long AllocatedByGbf, int PercentFree, int PercentAllocated, int PercentAllocatedByGbf)
            : base("AutoBackupCapacityMonitoringCapacityWarning")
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
        /// Passes the same action name string as the full constructor, so a rename has to change
        /// both. No entries are written here, so every value stays as the base class leaves it
        /// until a setter is called.
        /// </summary>
        public AutoBackupCapacityMonitoringCapacityWarning()
            : base("AutoBackupCapacityMonitoringCapacityWarning")
        {
        }

        /// <summary>
        /// Keeps the given action and assigns nothing, so the getters return whatever entries
        /// nativeAction already carries.
        /// </summary>
        public AutoBackupCapacityMonitoringCapacityWarning(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool WarningExists()
        {
            // Calls Exists() on the "Warning" entry. The Warning getter below makes no such call
            // of its own before reading.
            return Parameters["Warning"].Exists();
        }
        public ABCapacityWarning Warning
        {
            get
            {
                // The cast back to ABCapacityWarning is unchecked in C#: an integer with no
                // matching member still yields an enum value rather than throwing.
                return (ABCapacityWarning)Parameters["Warning"].AsEnum();
            }
            set
            {
                // The enum is stored as its integer value and tagged with
                // ParameterFlag.EnumABCapacityWarning. The getter reads it back through AsEnum and
                // casts it.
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
                // The three capacity values use the 64-bit accessors, while the three percentages
                // use the 32-bit ones. Changing a property's type means changing both its getter
                // call and its setter call to the matching width.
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
                // An int percentage goes through AsNumeric32Bit. A value written with
                // SetAsNumeric64Bit under this key would be read here through a different accessor
                // than the one that wrote it.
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
