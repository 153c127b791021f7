using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps the "ChannelWarning" notification. It has the same parameter set as ChannelError, with
    /// warning semantics.
    /// </summary>
    public class ChannelWarning : ElleviaAction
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
            // The raw integer is cast directly, so values outside VideoSensorKind are not
            // rejected.
            get { return (VideoSensorKind)Parameters["SensorType"].AsEnum(); }
            set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
        }

        public bool SourceExists()
        {
            return Parameters["Source"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Source' which provides access to: Source of this waring message
        /// </summary>
        public PlcMessageSource Source
        {
            // The setter's flag has to match PlcMessageSource.
            get { return (PlcMessageSource)Parameters["Source"].AsEnum(); }
            set { Parameters["Source"].SetAsEnum((Int32)value, ParameterFlag.EnumPlcMessageSource); }
        }

        public bool MessageExists()
        {
            return Parameters["Message"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Message' which provides access to: Message code of the warning
        /// </summary>
        public PlcMessageCode Message
        {
            // The flag passed to SetAsEnum must stay EnumPlcMessageCode for this property.
            get { return (PlcMessageCode)Parameters["Message"].AsEnum(); }
            set { Parameters["Message"].SetAsEnum((Int32)value, ParameterFlag.EnumPlcMessageCode); }
        }

        public bool WindowsErrorExists()
        {
            return Parameters["WindowsError"].Exists();
        }

        /// <summary>
        /// Represents parameter 'WindowsError' which provides access to: Windows error code related to the warning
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
        /// Represents parameter 'Description' which provides access to: Description of the warning for logging (optional)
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
        /// Represents parameter 'XMLInfo' which provides access to: Optional additional information (e. g. a whole XML setup structure with warnings)
        /// </summary>
        public String XMLInfo
        {
            get { return Parameters["XMLInfo"].AsString(); }
            set { Parameters["XMLInfo"].SetAsString(value); }
        }

        /// <summary>
        /// Only Channel, Source and Message are written. The other parameters remain absent.
        /// </summary>
        public ChannelWarning(TPlcMediaChannelID Channel, PlcMessageSource Source, PlcMessageCode Message)
            : base("ChannelWarning")
        {
            this.Channel = Channel;
            this.Source = Source;
            this.Message = Message;
        }

        public ChannelWarning()
            : base("ChannelWarning")
        {
        }

        /// <summary>
        /// Wraps a received warning action. Any parameter may be missing.
        /// </summary>
        public ChannelWarning(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
