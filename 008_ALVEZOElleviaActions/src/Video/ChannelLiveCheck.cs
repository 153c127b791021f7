using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "ChannelLiveCheck", which carries a channel, a sensor kind and a time stamp.
    /// </summary>
    public class ChannelLiveCheck : ElleviaAction
    {
        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Channel' which provides access to: Video channel that receives that message
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }

        public bool SensorTypeExists()
        {
            return Parameters["SensorType"].Exists();
        }

        /// <summary>
        /// Represents parameter 'SensorType' which provides access to: Video sensor type concerned
        /// </summary>
        public VideoSensorKind SensorType
        {
            // A cast with no validation, so undefined enum values pass through.
            get { return (VideoSensorKind)Parameters["SensorType"].AsEnum(); }
            set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
        }

        public bool TimeStampExists()
        {
            return Parameters["TimeStamp"].Exists();
        }

        /// <summary>
        /// Represents parameter 'TimeStamp' which provides access to: Temporal correspondence of an event to a point in the time
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        /// <summary>
        /// Sets all three parameters in the order channel, sensor type, time stamp.
        /// </summary>
        public ChannelLiveCheck(TPlcMediaChannelID Channel, VideoSensorKind SensorType, DateTimeOffset TimeStamp)
            : base("ChannelLiveCheck")
        {
            this.Channel = Channel;
            this.SensorType = SensorType;
            this.TimeStamp = TimeStamp;
        }

        public ChannelLiveCheck()
            : base("ChannelLiveCheck")
        {
        }

        /// <summary>
        /// Wraps an existing live-check action without writing any parameters.
        /// </summary>
        public ChannelLiveCheck(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
