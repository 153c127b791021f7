/*
 * Reports recording figures for one media channel as an action named
 * "DatabaseRecordingInfoChannel": three booleans for no video, no audio and no recording at all,
 * and video and audio rates in samples per second and MB per second. Every figure is a property
 * over the inherited Parameters collection with a key equal to its name and a matching ...Exists
 * check. The flag and rate properties use the same keys and accessors as the ring and total
 * recording info actions, so code reading one kind can use the same key names for the others.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class DatabaseRecordingInfoChannel : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes all eight parameters in argument order, starting with the channel; the class does
        /// not enforce consistency between NoRecordingAtAll and the separate video and audio flags,
        /// nor between a flag and its rates.
        /// </summary>
        public DatabaseRecordingInfoChannel(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, bool NoVideoRecording, bool NoAudioRecording,
                                            bool NoRecordingAtAll, double VideoSamplesPerSecond, double VideoMBPerSecond,
                                            double AudioSamplesPerSecond, double AudioMBPerSecond) : base("DatabaseRecordingInfoChannel")
        {

            this.Channel = Channel;

            this.NoVideoRecording = NoVideoRecording;

            this.NoAudioRecording = NoAudioRecording;

            this.NoRecordingAtAll = NoRecordingAtAll;

            this.VideoSamplesPerSecond = VideoSamplesPerSecond;

            this.VideoMBPerSecond = VideoMBPerSecond;

            this.AudioSamplesPerSecond = AudioSamplesPerSecond;

            this.AudioMBPerSecond = AudioMBPerSecond;
        }

        public DatabaseRecordingInfoChannel() : base("DatabaseRecordingInfoChannel") { }
        public DatabaseRecordingInfoChannel(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


        public bool ChannelExists()
        {

            return Parameters["Channel"].Exists();
        }

        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        {
            get
            {
                // The channel goes through the media-channel accessor pair rather than a plain
                // number or string, so it keeps its TPlcMediaChannelID type on both sides.
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }


        public bool NoVideoRecordingExists()
        {

            return Parameters["NoVideoRecording"].Exists();
        }

        public bool NoVideoRecording
        {
            get
            {
                return Parameters["NoVideoRecording"].AsBoolean();
            }
            set
            {
                Parameters["NoVideoRecording"].SetAsBoolean(value);
            }
        }


        public bool NoAudioRecordingExists()
        {

            return Parameters["NoAudioRecording"].Exists();
        }

        public bool NoAudioRecording
        {
            get
            {
                return Parameters["NoAudioRecording"].AsBoolean();
            }
            set
            {
                Parameters["NoAudioRecording"].SetAsBoolean(value);
            }
        }


        public bool NoRecordingAtAllExists()
        {

            return Parameters["NoRecordingAtAll"].Exists();
        }

        public bool NoRecordingAtAll
        {
            get
            {
                // NoRecordingAtAll is its own parameter, not derived from NoVideoRecording and
                // NoAudioRecording; reading it returns whatever was stored under that key.
                return Parameters["NoRecordingAtAll"].AsBoolean();
            }
            set
            {
                Parameters["NoRecordingAtAll"].SetAsBoolean(value);
            }
        }


        public bool VideoSamplesPerSecondExists()
        {

            return Parameters["VideoSamplesPerSecond"].Exists();
        }

        public double VideoSamplesPerSecond
        {
            get
            {
                // The rates are typed double, so a fractional value such as 12.5 samples per
                // second can be passed without rounding at this level.
                return Parameters["VideoSamplesPerSecond"].AsNumericFloat();
            }
            set
            {
                Parameters["VideoSamplesPerSecond"].SetAsNumericFloat(value);
            }
        }


        public bool VideoMBPerSecondExists()
        {

            return Parameters["VideoMBPerSecond"].Exists();
        }

        public double VideoMBPerSecond
        {
            get
            {
                // The MB-per-second rates are separate parameters from the sample rates; the class
                // does not compute one from the other.
                return Parameters["VideoMBPerSecond"].AsNumericFloat();
            }
            set
            {
                Parameters["VideoMBPerSecond"].SetAsNumericFloat(value);
            }
        }


        public bool AudioSamplesPerSecondExists()
        {

            return Parameters["AudioSamplesPerSecond"].Exists();
        }

        public double AudioSamplesPerSecond
        {
            get
            {
                return Parameters["AudioSamplesPerSecond"].AsNumericFloat();
            }
            set
            {
                Parameters["AudioSamplesPerSecond"].SetAsNumericFloat(value);
            }
        }


        public bool AudioMBPerSecondExists()
        {

            return Parameters["AudioMBPerSecond"].Exists();
        }

        public double AudioMBPerSecond
        {
            get
            {
                return Parameters["AudioMBPerSecond"].AsNumericFloat();
            }
            set
            {
                Parameters["AudioMBPerSecond"].SetAsNumericFloat(value);
            }
        }
    }
}
