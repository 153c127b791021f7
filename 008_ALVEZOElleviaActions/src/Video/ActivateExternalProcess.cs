using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps the native action named "ActivateExternalProcess". Every property reads and writes the
    /// parameter of the same name, so renaming a parameter key breaks the mapping to the native
    /// action.
    /// </summary>
    public class ActivateExternalProcess : ElleviaAction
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

        public bool ExternalSystemExists()
        {
            return Parameters["ExternalSystem"].Exists();
        }

        /// <summary>
        /// Represents parameter 'ExternalSystem' which provides access to: Type of external process
        /// </summary>
        public VideoSensorKind ExternalSystem
        {
            // The raw enum integer is cast directly. A value outside VideoSensorKind still casts
            // without error.
            get { return (VideoSensorKind)Parameters["ExternalSystem"].AsEnum(); }
            // The flag tells the native side which enum type the integer belongs to. It must match
            // VideoSensorKind.
            set { Parameters["ExternalSystem"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
        }

        /// <summary>
        /// Sets all three parameters. Call the parameterless constructor instead to leave them
        /// absent.
        /// </summary>
        public ActivateExternalProcess(TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, VideoSensorKind ExternalSystem)
            : base("ActivateExternalProcess")
        {
            this.Channel = Channel;
            this.TimeStamp = TimeStamp;
            this.ExternalSystem = ExternalSystem;
        }

        public ActivateExternalProcess()
            : base("ActivateExternalProcess")
        {
        }

        /// <summary>
        /// Wraps an existing native action and writes no parameters. Check the Exists methods
        /// before reading.
        /// </summary>
        public ActivateExternalProcess(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
