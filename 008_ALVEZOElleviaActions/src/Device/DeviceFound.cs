/*
 * Represents a device attachment report as three string properties, each stored in the inherited
 * Parameters collection under a key equal to the property name. The full constructor writes all
 * three through the setters. The native-action constructor wraps an existing action, whose entries
 * can be checked with the Exists methods before reading.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Device
{
    /// <summary>
    /// DeviceFound (device is attached to system)
    /// </summary>
    public class DeviceFound : ElleviaAction
    {
        /// <summary>
        /// Full constructor of DeviceFound
        /// </summary>
        public DeviceFound(string Type, string Name, string Serial)
        : base("DeviceFound")
        {
            
            this.Type = Type;
            this.Name = Name;
            this.Serial = Serial;
        }

        /// <summary>
        /// Constructor of DeviceFound using defaults
        /// </summary>
        public DeviceFound()
        : base("DeviceFound")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public DeviceFound(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        /// <summary>
        /// The getters do no presence check, so this is how a caller learns whether "Type" was
        /// supplied.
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
        /// All three values are strings with no format check here. Whatever is assigned, including
        /// null or empty, is passed straight to SetAsString.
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
