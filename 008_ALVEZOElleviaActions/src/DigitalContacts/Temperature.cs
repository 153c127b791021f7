/*
 * Reports a temperature reading as three properties in the inherited Parameters collection: a
 * source type enum, a string identifier and an integer value. Each property is keyed by its own
 * name, and the class holds no fields. The full constructor sets all three. The native-action
 * constructor wraps an existing action to read them, with the Exists methods telling which entries
 * are present.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// Temperature (temperature value has changed > 1;2)
    /// </summary>
    public class Temperature : ElleviaAction
    {
        /// <summary>
        /// Full constructor of Temperature
        /// </summary>
        public Temperature(IODeviceType SourceType, string ID, int TemperatureValue)
        : base("Temperature")
        {
            
            this.SourceType = SourceType;
            this.ID = ID;
            this.TemperatureValue = TemperatureValue;
        }

        /// <summary>
        /// Constructor of Temperature using defaults
        /// </summary>
        public Temperature()
        : base("Temperature")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public Temperature(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        public bool SourceTypeExists()
        {
            return Parameters["SourceType"].Exists();
        }

        /// <summary>
        /// Stored as the int value with ParameterFlag.EnumIODeviceType. The getter casts back
        /// without validating the number.
        /// </summary>
        public IODeviceType SourceType
        {
            get
            {
                return (IODeviceType)Parameters["SourceType"].AsEnum();
            }
            set
            {
                Parameters["SourceType"].SetAsEnum((int)value, ParameterFlag.EnumIODeviceType);
            }
        }      
        public bool IDExists()
        {
            return Parameters["ID"].Exists();
        }

        public string ID
        {
            get
            {
                return Parameters["ID"].AsString();
            }
            set
            {
                Parameters["ID"].SetAsString(value);
            }
        }      
        public bool TemperatureValueExists()
        {
            return Parameters["TemperatureValue"].Exists();
        }

        /// <summary>
        /// An int passed through the 32-bit accessors with no scaling or unit conversion here. The
        /// value read back is the integer that was set.
        /// </summary>
        public int TemperatureValue
        {
            get
            {
                return Parameters["TemperatureValue"].AsNumeric32Bit();
            }
            set
            {
                Parameters["TemperatureValue"].SetAsNumeric32Bit(value);
            }
        }      
    }
}
