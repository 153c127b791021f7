/*
 * Makes a system LED blink using three properties: the LED enum and the on and off durations as
 * ints. All three live in the inherited Parameters collection under keys named like the
 * properties. The full constructor sets all three. The native-action constructor wraps an existing
 * action whose entries are read back, after the matching Exists check if needed.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// SetLEDBlink (makes a system LED blink)
    /// </summary>
    public class SetLEDBlink : ElleviaAction
    {
        /// <summary>
        /// Full constructor of SetLEDBlink
        /// </summary>
        public SetLEDBlink(SystemLED LED, int LedTimeOnMs, int LedTimeOffMs)
        : base("SetLEDBlink")
        {
            
            // All three entries are assigned here. For example, SetLEDBlink(led, 500, 250) stores
            // 500 under "LedTimeOnMs" and 250 under "LedTimeOffMs".
            this.LED = LED;
            this.LedTimeOnMs = LedTimeOnMs;
            this.LedTimeOffMs = LedTimeOffMs;
        }

        /// <summary>
        /// Constructor of SetLEDBlink using defaults
        /// </summary>
        public SetLEDBlink()
        : base("SetLEDBlink")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public SetLEDBlink(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        public bool LEDExists()
        {
            return Parameters["LED"].Exists();
        }

        /// <summary>
        /// Stored as the int value with ParameterFlag.EnumSystemLED and cast back from AsEnum on
        /// read.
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
        public bool LedTimeOnMsExists()
        {
            return Parameters["LedTimeOnMs"].Exists();
        }

        /// <summary>
        /// Stored exactly as given, with no range check. Zero or negative durations pass through to
        /// Parameters unchanged.
        /// </summary>
        public int LedTimeOnMs
        {
            get
            {
                return Parameters["LedTimeOnMs"].AsNumeric32Bit();
            }
            set
            {
                Parameters["LedTimeOnMs"].SetAsNumeric32Bit(value);
            }
        }      
        public bool LedTimeOffMsExists()
        {
            return Parameters["LedTimeOffMs"].Exists();
        }

        public int LedTimeOffMs
        {
            get
            {
                return Parameters["LedTimeOffMs"].AsNumeric32Bit();
            }
            set
            {
                Parameters["LedTimeOffMs"].SetAsNumeric32Bit(value);
            }
        }      
    }
}
