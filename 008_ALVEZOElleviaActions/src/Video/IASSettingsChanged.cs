/*
 * Wraps an action named IASSettingsChanged whose two values, Channel and SensorType, live in the
 * base class's Parameters collection under string keys; each property converts on every get and
 * set rather than caching, and each Exists method checks the same key.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    public class IASSettingsChanged : ElleviaAction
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
            get { return (VideoSensorKind)Parameters["SensorType"].AsEnum(); }
            // The enum is stored as its Int32 value tagged with the VideoSensorKind flag, and the
            // getter casts the stored integer back.
            set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
        }

        public IASSettingsChanged(TPlcMediaChannelID Channel, VideoSensorKind SensorType)
            : base("IASSettingsChanged")
        {
            this.Channel = Channel;
            this.SensorType = SensorType;
        }

        public IASSettingsChanged()
            : base("IASSettingsChanged")
        {
        }

        /// <summary>
        /// Builds on an existing native action instead of a fresh one named IASSettingsChanged; no
        /// parameters are set here.
        /// </summary>
        public IASSettingsChanged(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
