using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "MediaChannelSetupInfo", which carries a channel, a time stamp and one free-form setup
    /// string.
    /// </summary>
    public class MediaChannelSetupInfo : ElleviaAction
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

        public bool ParameterExists()
        {
            return Parameters["Parameter"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Parameter' which provides access to: Additional setup information (e. g. the channel's hostname)
        /// </summary>
        public String Parameter
        {
            get { return Parameters["Parameter"].AsString(); }
            set { Parameters["Parameter"].SetAsString(value); }
        }

        /// <summary>
        /// Sets all three parameters.
        /// </summary>
        public MediaChannelSetupInfo(TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, String Parameter)
            : base("MediaChannelSetupInfo")
        {
            this.Channel = Channel;
            this.TimeStamp = TimeStamp;
            this.Parameter = Parameter;
        }

        public MediaChannelSetupInfo()
            : base("MediaChannelSetupInfo")
        {
        }

        /// <summary>
        /// Wraps a received action. Check ParameterExists before reading Parameter.
        /// </summary>
        public MediaChannelSetupInfo(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
