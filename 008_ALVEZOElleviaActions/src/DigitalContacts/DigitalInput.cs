/*
 * Gives typed access to a "DigitalInput" action holding a media-channel Contact and a
 * DigitalInputState. Each property reads or writes one named entry of the inherited Parameters
 * collection, and the matching ...Exists method checks that same key, so the two strings must stay
 * identical. The two-argument constructor fills both entries through the setters, while the other
 * constructors set nothing here.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class DigitalInput : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public DigitalInput(
            TPlcMediaChannelID Contact, 
            DigitalInputState State) : base("DigitalInput")
        {
            this.Contact = Contact;
            this.State = State;
        }
        public DigitalInput() : base("DigitalInput")
        {
        }
        public DigitalInput(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: MediaChannel</para>
        /// </summary>
        public bool ContactExists()
        {
            return this.Parameters["Contact"].Exists();
        }
        /// <summary>
        /// <para>DataType: MediaChannel</para>
        /// </summary>
        public TPlcMediaChannelID Contact
        {
            get 
            { 
                return this.Parameters["Contact"].AsMediaChannel(); 
            }
            set 
            { 
                this.Parameters["Contact"].SetAsMediaChannel(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Enum (DigitalInputState)</para>
        /// </summary>
        public bool StateExists()
        {
            return this.Parameters["State"].Exists();
        }
        /// <summary>
        /// <para>DataType: Enum (DigitalInputState)</para>
        /// </summary>
        public DigitalInputState State
        {
            get 
            { 
                // AsEnum yields an int that is cast straight to DigitalInputState; C# does not
                // check such casts, so a number with no matching member comes back unchanged.
                return (DigitalInputState) this.Parameters["State"].AsEnum(); 
            }
            set 
            { 
                this.Parameters["State"].SetAsEnum((int) value, ParameterFlag.Enum);
            }
        }
    }
}
