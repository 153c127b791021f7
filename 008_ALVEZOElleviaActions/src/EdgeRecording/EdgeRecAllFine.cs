/*
 * Gives typed access to an "EdgeRecAllFine" action carrying a media channel and one OKTime
 * timestamp. Each property maps to a named entry of the inherited Parameters collection with a
 * matching ...Exists check, and the two-argument constructor fills both through the setters.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.EdgeRecording
{
    public class EdgeRecAllFine : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public EdgeRecAllFine(
            TPlcMediaChannelID Channel, 
            DateTimeOffset OKTime) : base("EdgeRecAllFine")
        {
            this.Channel = Channel;
            // OKTime is stored exactly as passed; nothing substitutes a default, so a caller
            // passing default(DateTimeOffset) hands that minimum value to the setter.
            this.OKTime = OKTime;
        }
        public EdgeRecAllFine() : base("EdgeRecAllFine")
        {
        }
        public EdgeRecAllFine(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: MediaChannel</para>
        /// </summary>
        public bool ChannelExists()
        {
            return this.Parameters["Channel"].Exists();
        }
        /// <summary>
        /// <para>DataType: MediaChannel</para>
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get 
            { 
                // The getter and setter use the matching MediaChannel accessor pair,
                // AsMediaChannel and SetAsMediaChannel, on the same key.
                return this.Parameters["Channel"].AsMediaChannel(); 
            }
            set 
            { 
                this.Parameters["Channel"].SetAsMediaChannel(value); 
            }
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public bool OKTimeExists()
        {
            return this.Parameters["OKTime"].Exists();
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public DateTimeOffset OKTime
        {
            get 
            { 
                return this.Parameters["OKTime"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["OKTime"].SetAsDateTime(value); 
            }
        }
    }
}
