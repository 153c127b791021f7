/*
 * Gives typed access to a "KeyPressed" action whose single parameter, Key, is a SystemKey enum
 * stored under the "Key" entry of the inherited Parameters collection. KeyExists checks that same
 * entry; the one-argument constructor sets it through the property setter.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class KeyPressed : ElleviaAction
    {
        /// <summary>
        /// Action gets triggered when user presses a key
        /// </summary>
        public KeyPressed(
            PLC.Enums.SystemKey Key) : base("KeyPressed")
        {
             
            this.Key = Key;
        }
        public KeyPressed() : base("KeyPressed")
        {
        }
        public KeyPressed(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: enum</para>
        /// </summary>
        public bool KeyExists()
        {
            return Parameters["Key"].Exists();
        }
             
        /// <summary>
        /// <para>DataType: enum</para>
        /// </summary>
        public PLC.Enums.SystemKey Key 
        {
            get
            {
                return (PLC.Enums.SystemKey)Parameters["Key"].AsEnum();
            }
            set
            {
                // Stored as its int with ParameterFlag.EnumSystemKey; the getter casts the int
                // back without a range check, so an undefined number returns as-is.
                Parameters["Key"].SetAsEnum((int)value, ParameterFlag.EnumSystemKey);
            }
        }
    }
}
