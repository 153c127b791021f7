/*
 * Changes the state of one system LED through two enum properties, LED and State. Each is stored
 * in the inherited Parameters collection as an int alongside its own enum flag. The full
 * constructor sets both. The native-action constructor wraps an existing action to read them, with
 * the Exists methods showing which entries are present.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// SetLED (changes the state of a system LED)
    /// </summary>
    public class SetLED : ElleviaAction
    {
        /// <summary>
        /// Full constructor of SetLED
        /// </summary>
        public SetLED(SystemLED LED, DigitalOutputState State)
        : base("SetLED")
        {
            
            this.LED = LED;
            this.State = State;
        }

        /// <summary>
        /// Constructor of SetLED using defaults
        /// </summary>
        public SetLED()
        : base("SetLED")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public SetLED(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        public bool LEDExists()
        {
            return Parameters["LED"].Exists();
        }

        /// <summary>
        /// Written as the int value with ParameterFlag.EnumSystemLED and read back by casting. A
        /// number with no SystemLED member is returned as is.
        /// </summary>
        public SystemLED LED
        {
            get
            {
                return (SystemLED)Parameters["LED"].AsEnum();
            }
            set
            {
                Parameters["LED"].SetAsEnum((int)value, ParameterFlag.EnumSystemLED);
            }
        }      
        public bool StateExists()
        {
            return Parameters["State"].Exists();
        }

        /// <summary>
        /// Uses the same DigitalOutputState enum and flag as SetDigitalOutput, so both actions
        /// share one set of output states.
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
