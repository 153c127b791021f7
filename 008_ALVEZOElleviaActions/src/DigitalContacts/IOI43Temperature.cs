/*
 * Gives typed access to an "IOI43Temperature" action carrying a string ID and a 32-bit
 * Temperature. Both properties are thin wrappers over named entries of the inherited Parameters
 * collection, each paired with an ...Exists check on the same key; the two-argument constructor
 * writes both entries through the setters.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class IOI43Temperature : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public IOI43Temperature(
            String ID, 
            Int32 Temperature) : base("IOI43Temperature")
        {
            // Assigning through the properties rather than fields means both values are written
            // into Parameters during construction.
            this.ID = ID;
            this.Temperature = Temperature;
        }
        public IOI43Temperature() : base("IOI43Temperature")
        {
        }
        public IOI43Temperature(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool IDExists()
        {
            return this.Parameters["ID"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string ID
        {
            get 
            { 
                return this.Parameters["ID"].AsString(); 
            }
            set 
            { 
                this.Parameters["ID"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool TemperatureExists()
        {
            return this.Parameters["Temperature"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 Temperature
        {
            get 
            { 
                return this.Parameters["Temperature"].AsNumeric32Bit(); 
            }
            set 
            { 
                // Temperature holds whole numbers only; a reading such as 21.5 must be converted
                // by the caller, and a cast like (int)21.5 gives 21.
                this.Parameters["Temperature"].SetAsNumeric32Bit(value); 
            }
        }
    }
}
