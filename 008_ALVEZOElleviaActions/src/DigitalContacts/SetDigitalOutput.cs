/*
 * Commands a change of one digital output through two properties: Contact, a media channel ID, and
 * State, a DigitalOutputState enum. Both are kept in the inherited Parameters collection under
 * keys named like the properties. The full constructor sets both, and the default one leaves them
 * for later assignment. The native-action constructor wraps an existing action to read them.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// SetDigitalOutput (changes the state of a digital output)
    /// </summary>
    public class SetDigitalOutput : ElleviaAction
    {
        /// <summary>
        /// Full constructor of SetDigitalOutput
        /// </summary>
        public SetDigitalOutput(TPlcMediaChannelID Contact, DigitalOutputState State)
        : base("SetDigitalOutput")
        {
            
            this.Contact = Contact;
            this.State = State;
        }

        /// <summary>
        /// Constructor of SetDigitalOutput using defaults
        /// </summary>
        public SetDigitalOutput()
        : base("SetDigitalOutput")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public SetDigitalOutput(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        public bool ContactExists()
        {
            return Parameters["Contact"].Exists();
        }

        /// <summary>
        /// Uses the media channel accessors, the same ones the device plugin actions use for their
        /// channel.
        /// </summary>
        public TPlcMediaChannelID Contact
        {
            get
            {
                return Parameters["Contact"].AsMediaChannel();
            }
            set
            {
                Parameters["Contact"].SetAsMediaChannel(value);
            }
        }

        public bool StateExists()
        {
            return Parameters["State"].Exists();
        }

        /// <summary>
        /// Stored as the enum's int value with ParameterFlag.EnumDigitalOutputState and cast back
        /// on read. An undefined number is returned unchanged.
        /// </summary>
        public DigitalOutputState State
        {
            get
            {
                return (DigitalOutputState)Parameters["State"].AsEnum();
            }
            set
            {
                Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumDigitalOutputState);
            }
        }      
    }
}
