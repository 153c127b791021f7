/*
 * Describes a media plugin error as typed properties over the inherited Parameters collection: a
 * media channel ID, identifying strings, an enum error class, an integer error code and a
 * description. Each property maps to one entry keyed by its own name, with no state in the class.
 * The full constructor sets only the channel, type, name, serial and error class. SubType,
 * ErrorCode and Description need separate assignment.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Device
{
    /// <summary>
    /// DevicePluginError (Media plugin error occurred)
    /// </summary>
    public class DevicePluginError : ElleviaAction
    {
        /// <summary>
        /// Full constructor of DevicePluginError
        /// </summary>
        public DevicePluginError(TPlcMediaChannelID Channel, string Type, string Name, string Serial, PlcPluginError ErrorClass)
        : base("DevicePluginError")
        {
            
            // Five of the eight keyed values are written here. SubType, ErrorCode and Description
            // remain for later setters.
            this.Channel = Channel;
            this.Type = Type;
            this.Name = Name;
            this.Serial = Serial;
            this.ErrorClass = ErrorClass;
        }

        /// <summary>
        /// Constructor of DevicePluginError using defaults
        /// </summary>
        public DevicePluginError()
        : base("DevicePluginError")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public DevicePluginError(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        /// <summary>
        /// Uses the media channel accessors, so the value keeps its TPlcMediaChannelID type instead
        /// of being flattened to a number or string.
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get
            {
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }      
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
        /// <summary>
        /// SubType has no constructor argument and is only set through this property.
        /// </summary>
        public bool SubTypeExists()
        {
            return Parameters["SubType"].Exists();
        }

        public string SubType
        {
            get
            {
                return Parameters["SubType"].AsString();
            }
            set
            {
                Parameters["SubType"].SetAsString(value);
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
        public bool ErrorClassExists()
        {
            return Parameters["ErrorClass"].Exists();
        }

        /// <summary>
        /// Stored as the int value with ParameterFlag.EnumPlcPluginError and cast back from AsEnum.
        /// A number outside the PlcPluginError members is returned unchanged, since the cast does
        /// not validate.
        /// </summary>
        public PlcPluginError ErrorClass
        {
            get
            {
                return (PlcPluginError)Parameters["ErrorClass"].AsEnum();
            }
            set
            {
                Parameters["ErrorClass"].SetAsEnum((int)value, ParameterFlag.EnumPlcPluginError);
            }
        }      
        public bool ErrorCodeExists()
        {
            return Parameters["ErrorCode"].Exists();
        }

        /// <summary>
        /// A plain int held separately from ErrorClass. Nothing here relates the code to the class.
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return Parameters["ErrorCode"].AsNumeric32Bit();
            }
            set
            {
                Parameters["ErrorCode"].SetAsNumeric32Bit(value);
            }
        }      
        public bool DescriptionExists()
        {
            return Parameters["Description"].Exists();
        }

        public string Description
        {
            get
            {
                return Parameters["Description"].AsString();
            }
            set
            {
                Parameters["Description"].SetAsString(value);
            }
        }      
    }
}
