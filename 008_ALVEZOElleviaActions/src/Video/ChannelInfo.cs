using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps the "ChannelInfo" notification. It is like ChannelError but has no WindowsError
    /// parameter.
    /// </summary>
    public class ChannelInfo : ElleviaAction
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
            // Casts the raw integer without range checks.
            get { return (VideoSensorKind)Parameters["SensorType"].AsEnum(); }
            set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
        }

        public bool SourceExists()
        {
            return Parameters["Source"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Source' which provides access to: Source of this info message
        /// </summary>
        public PlcMessageSource Source
        {
            // The enum flag must match PlcMessageSource, or the native side will read the type
            // wrongly.
            get { return (PlcMessageSource)Parameters["Source"].AsEnum(); }
            set { Parameters["Source"].SetAsEnum((Int32)value, ParameterFlag.EnumPlcMessageSource); }
        }

        public bool MessageExists()
        {
            return Parameters["Message"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Message' which provides access to: Message code of the info
        /// </summary>
        public PlcMessageCode Message
        {
            get { return (PlcMessageCode)Parameters["Message"].AsEnum(); }
            set { Parameters["Message"].SetAsEnum((Int32)value, ParameterFlag.EnumPlcMessageCode); }
        }

        public bool DescriptionExists()
        {
            return Parameters["Description"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Description' which provides access to: Description of the information for logging (optional)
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
        /// Represents parameter 'XMLInfo' which provides access to: Optional additional information (e. g. a whole XML setup structure of the info)
        /// </summary>
        public String XMLInfo
        {
            get { return Parameters["XMLInfo"].AsString(); }
            set { Parameters["XMLInfo"].SetAsString(value); }
        }

        /// <summary>
        /// Sets Channel, Source and Message. SensorType, Description and XMLInfo stay unset.
        /// </summary>
        public ChannelInfo(TPlcMediaChannelID Channel, PlcMessageSource Source, PlcMessageCode Message)
            : base("ChannelInfo")
        {
            this.Channel = Channel;
            this.Source = Source;
            this.Message = Message;
        }

        public ChannelInfo()
            : base("ChannelInfo")
        {
        }

        /// <summary>
        /// Wraps a received info action. Its parameters may be absent.
        /// </summary>
        public ChannelInfo(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
