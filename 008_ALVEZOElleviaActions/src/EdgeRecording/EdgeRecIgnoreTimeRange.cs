/*
 * Gives typed access to an "EdgeRecIgnoreTimeRange" action with a media channel and a start and
 * stop time, the same shape as the add-time-range action. Each property wraps one named entry of
 * the inherited Parameters collection, checked by the ...Exists method with the same key string.
 * The three-argument constructor writes Channel, StartTime and StopTime through the setters; the
 * parameterless and IGCoreAction constructors set none of them here.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.EdgeRecording
{
    public class EdgeRecIgnoreTimeRange : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public EdgeRecIgnoreTimeRange(
            TPlcMediaChannelID Channel, 
            DateTimeOffset StartTime, 
            DateTimeOffset StopTime) : base("EdgeRecIgnoreTimeRange")
        {
            this.Channel = Channel;
            this.StartTime = StartTime;
            // The range is kept as two independent entries; nothing swaps or validates them, so
            // StartTime 10:00 with StopTime 09:00 is stored exactly that way.
            this.StopTime = StopTime;
        }
        public EdgeRecIgnoreTimeRange() : base("EdgeRecIgnoreTimeRange")
        {
        }
        public EdgeRecIgnoreTimeRange(IGCoreAction nativeAction) : base(nativeAction)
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
                // StopTime reads through AsDateTime into a DateTimeOffset, mirroring StartTime;
                // the two keys must stay distinct or both ends of the range would address the same
                // entry.
                return this.Parameters["StopTime"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["StopTime"].SetAsDateTime(value); 
            }
        }
    }
}
