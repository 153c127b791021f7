/*
 * Represents a device reset report as three string properties, Type, Name and Serial, each stored
 * in the inherited Parameters collection under a key equal to its name. The full constructor
 * writes all three through the setters. The native-action constructor wraps an existing action to
 * be read, with the Exists methods showing which entries are present.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Device
{
    /// <summary>
    /// DeviceReattached (device was resetted)
    /// </summary>
    public class DeviceReattached : ElleviaAction
    {
        /// <summary>
        /// Full constructor of DeviceReattached
        /// </summary>
        public DeviceReattached(string Type, string Name, string Serial)
        : base("DeviceReattached")
        {
            
            // All three keyed values are assigned here, so a fully constructed action has every
            // entry set.
            this.Type = Type;
            this.Name = Name;
            this.Serial = Serial;
        }

        /// <summary>
        /// Constructor of DeviceReattached using defaults
        /// </summary>
        public DeviceReattached()
        : base("DeviceReattached")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public DeviceReattached(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        /// <summary>
        /// The getters do no presence check, so callers test here when "Type" may be absent.
        /// </summary>
        public bool TypeExists()
        {
            return Parameters["Type"].Exists();
        }

        public string Type
        {
            get
            {
                return Parameters["Type"].AsString();
            }
            set
            {
                Parameters["Type"].SetAsString(value);
            }
        }      
        public bool NameExists()
        {
            return Parameters["Name"].Exists();
        }

        public string Name
        {
            get
            {
                return Parameters["Name"].AsString();
            }
            set
            {
                Parameters["Name"].SetAsString(value);
            }
        }      
        public bool SerialExists()
        {
            return Parameters["Serial"].Exists();
        }

        /// <summary>
        /// Stored as an unparsed string. Null or empty values reach SetAsString without any check
        /// here.
        /// </summary>
        public string Serial
        {
            get
            {
                return Parameters["Serial"].AsString();
            }
            set
            {
                Parameters["Serial"].SetAsString(value);
            }
        }      
    }
}
