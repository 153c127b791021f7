/*
 * Reports a media plugin state change as typed properties over the inherited Parameters
 * collection: a media channel ID, identifying strings, an enum state, a numeric internal state and
 * a description. Each property reads or writes one entry keyed by its own name. The full
 * constructor sets channel, type, name, serial and state. SubType, InternalState and Description
 * are assigned separately when needed.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Device
{
    /// <summary>
    /// DevicePluginState (Media plugin state changed)
    /// </summary>
    public class DevicePluginState : ElleviaAction
    {
        /// <summary>
        /// Full constructor of DevicePluginState
        /// </summary>
        public DevicePluginState(TPlcMediaChannelID Channel, string Type, string Name, string Serial, PlcPluginState State)
        : base("DevicePluginState")
        {
            
            // Writes five of the eight entries. SubType, InternalState and Description are left
            // for later setters.
            this.Channel = Channel;
            this.Type = Type;
            this.Name = Name;
            this.Serial = Serial;
            this.State = State;
        }

        /// <summary>
        /// Constructor of DevicePluginState using defaults
        /// </summary>
        public DevicePluginState()
        : base("DevicePluginState")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public DevicePluginState(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        /// <summary>
        /// Kept through the media channel accessors, so the TPlcMediaChannelID value is stored as
        /// that type.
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
        public bool SubTypeExists()
        {
            return Parameters["SubType"].Exists();
        }

        /// <summary>
        /// Has no constructor argument and is set only through this property.
        /// </summary>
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
        public bool StateExists()
        {
            return Parameters["State"].Exists();
        }

        /// <summary>
        /// Stored as the int value together with ParameterFlag.EnumPlcPluginState and cast back on
        /// read. Numbers without a PlcPluginState member come back as raw values.
        /// </summary>
        public PlcPluginState State
        {
            get
            {
                return (PlcPluginState)Parameters["State"].AsEnum();
            }
            set
            {
                Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPlcPluginState);
            }
        }      
        public bool InternalStateExists()
        {
            return Parameters["InternalState"].Exists();
        }

        /// <summary>
        /// A plain int kept apart from State. No mapping between the two exists in this class.
        /// </summary>
        public int InternalState
        {
            get
            {
                return Parameters["InternalState"].AsNumeric32Bit();
            }
            set
            {
                Parameters["InternalState"].SetAsNumeric32Bit(value);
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
