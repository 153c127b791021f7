/*
 * Represents a report of an attached device with new firmware as four string properties in the
 * inherited Parameters collection. Each property is keyed by its own name, and the class holds no
 * fields. The full constructor sets all four through the setters. The native-action constructor
 * wraps an existing action for reading, with the Exists methods telling which entries are present.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Device
{
    /// <summary>
    /// DeviceNewFirmware (device is attached to system and has new firmware)
    /// </summary>
    public class DeviceNewFirmware : ElleviaAction
    {
        /// <summary>
        /// Full constructor of DeviceNewFirmware
        /// </summary>
        public DeviceNewFirmware(string Type, string Name, string Serial, string Firmware)
        : base("DeviceNewFirmware")
        {
            
            // Every one of the four keyed values is assigned here, so an action built this way has
            // all entries set.
            this.Type = Type;
            this.Name = Name;
            this.Serial = Serial;
            this.Firmware = Firmware;
        }

        /// <summary>
        /// Constructor of DeviceNewFirmware using defaults
        /// </summary>
        public DeviceNewFirmware()
        : base("DeviceNewFirmware")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public DeviceNewFirmware(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        /// <summary>
        /// Getters read without checking presence, so callers test the matching Exists method when
        /// an entry may be missing.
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
        public bool FirmwareExists()
        {
            return Parameters["Firmware"].Exists();
        }

        /// <summary>
        /// The firmware value is kept as an opaque string. It is not parsed or compared with any
        /// earlier value in this class.
        /// </summary>
        public string Firmware
        {
            get
            {
                return Parameters["Firmware"].AsString();
            }
            set
            {
                Parameters["Firmware"].SetAsString(value);
            }
        }      
    }
}
