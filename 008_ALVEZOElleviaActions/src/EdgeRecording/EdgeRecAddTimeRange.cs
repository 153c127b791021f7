/*
 * Gives typed access to an "EdgeRecAddTimeRange" action holding a media channel plus a start and
 * stop time. Each property wraps one named entry of the inherited Parameters collection, and each
 * ...Exists method checks that same key, so renaming a key means changing both places. The
 * three-argument constructor writes all three entries through the setters; the other two
 * constructors set none of them here.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.EdgeRecording
{
    public class EdgeRecAddTimeRange : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public EdgeRecAddTimeRange(
            TPlcMediaChannelID Channel, 
            DateTimeOffset StartTime, 
            DateTimeOffset StopTime) : base("EdgeRecAddTimeRange")
        {
            this.Channel = Channel;
            this.StartTime = StartTime;
            // StartTime and StopTime are stored as given and never compared, so a StopTime earlier
            // than StartTime passes through unchanged.
            this.StopTime = StopTime;
        }
        public EdgeRecAddTimeRange() : base("EdgeRecAddTimeRange")
        {
        }
        public EdgeRecAddTimeRange(IGCoreAction nativeAction) : base(nativeAction)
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
        public bool StartTimeExists()
        {
            return this.Parameters["StartTime"].Exists();
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public DateTimeOffset StartTime
        {
            get 
            { 
                // Both time properties expose DateTimeOffset but go through the DateTime
                // accessors; changing the property type means changing the getter and setter calls
                // together.
                return this.Parameters["StartTime"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["StartTime"].SetAsDateTime(value); 
            }
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public bool StopTimeExists()
        {
            return this.Parameters["StopTime"].Exists();
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public DateTimeOffset StopTime
        {
            get 
            { 
                return this.Parameters["StopTime"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["StopTime"].SetAsDateTime(value); 
            }
        }
    }
}
