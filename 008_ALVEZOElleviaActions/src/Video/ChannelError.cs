using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps the "ChannelError" notification. Its parameters mirror ChannelWarning and ChannelInfo,
    /// so keep the key strings consistent across all three.
    /// </summary>
    public class ChannelError : ElleviaAction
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
            // The cast accepts any integer, so an undefined VideoSensorKind value passes through
            // unchanged.
            get { return (VideoSensorKind)Parameters["SensorType"].AsEnum(); }
            set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
        }

        public bool SourceExists()
        {
            return Parameters["Source"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Source' which provides access to: Source of this error message
        /// </summary>
        public PlcMessageSource Source
        {
            // The flag passed with SetAsEnum must name the same enum that the getter casts to.
            get { return (PlcMessageSource)Parameters["Source"].AsEnum(); }
            set { Parameters["Source"].SetAsEnum((Int32)value, ParameterFlag.EnumPlcMessageSource); }
        }

        public bool MessageExists()
        {
            return Parameters["Message"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Message' which provides access to: Message code of the error
        /// </summary>
        public PlcMessageCode Message
        {
            get { return (PlcMessageCode)Parameters["Message"].AsEnum(); }
            set { Parameters["Message"].SetAsEnum((Int32)value, ParameterFlag.EnumPlcMessageCode); }
        }

        public bool WindowsErrorExists()
        {
            return Parameters["WindowsError"].Exists();
        }

        /// <summary>
        /// Represents parameter 'WindowsError' which provides access to: Windows error code related to the error
        /// </summary>
        public Int32 WindowsError
        {
            get { return Parameters["WindowsError"].AsNumeric32Bit(); }
            set { Parameters["WindowsError"].SetAsNumeric32Bit(value); }
        }

        public bool DescriptionExists()
        {
            return Parameters["Description"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Description' which provides access to: Description of the error for logging (optional)
        /// </summary>
        public String Description
        {
            get { return Parameters["Description"].AsString(); }
            set { Parameters["Description"].SetAsString(value); }
        }

        public bool XMLInfoExists()
        {
            return Parameters["XMLInfo"].Exists();
        }

        /// <summary>
        /// Represents parameter 'XMLInfo' which provides access to: Optional additional information (e. g. a whole XML setup structure with error)
        /// </summary>
        public String XMLInfo
        {
            get { return Parameters["XMLInfo"].AsString(); }
            set { Parameters["XMLInfo"].SetAsString(value); }
        }

        /// <summary>
        /// Only Channel, Source and Message are set. SensorType, WindowsError, Description and
        /// XMLInfo stay absent until they are assigned.
        /// </summary>
        public ChannelError(TPlcMediaChannelID Channel, PlcMessageSource Source, PlcMessageCode Message)
            : base("ChannelError")
        {
            this.Channel = Channel;
            this.Source = Source;
            this.Message = Message;
        }

        public ChannelError()
            : base("ChannelError")
        {
        }

        /// <summary>
        /// Wraps a received error action. Any of its parameters may be missing.
        /// </summary>
        public ChannelError(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
