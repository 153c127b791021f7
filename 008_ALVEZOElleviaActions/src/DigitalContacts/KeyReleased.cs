using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// KeyReleased (key press ended)
    /// </summary>
    public class KeyReleased : ElleviaAction
    {
        /// <summary>
        /// Full constructor of KeyReleased
        /// </summary>
        public KeyReleased(SystemKey Key)
        : base("KeyReleased")
        {
            
            // Written through the property setter, so the Key parameter exists as soon as this
            // constructor returns.
            this.Key = Key;
        }

        /// <summary>
        /// Constructor of KeyReleased using defaults
        /// </summary>
        public KeyReleased()
        : base("KeyReleased")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public KeyReleased(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        /// <summary>
        /// Check this before reading Key on an action wrapped from a native action, because the
        /// getter does not test for presence.
        /// </summary>
        public bool KeyExists()
        {
            return Parameters["Key"].Exists();
        }

        public SystemKey Key
        {
            get
            {
                return (SystemKey)Parameters["Key"].AsEnum();
            }
            set
            {
                // The enum is stored as an int, and the flag records which enum it belongs to. The
                // getter casts it back without checking the range.
                Parameters["Key"].SetAsEnum((int)value, ParameterFlag.EnumSystemKey);
            }
        }      
    }
}
