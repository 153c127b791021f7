/*
 * Reports recording figures for one database ring as an action named "DatabaseRecordingInfoRing".
 * Alongside the video, audio and no-recording flags and rates shared with the channel and total
 * variants, it carries a write-wait percentage, the ring capacity, the time of the oldest item, a
 * recording depth and an estimated required capacity. The full constructor writes the first eleven
 * of these; RecordingDepth and EstimatedRequiredCapacity are written only through their setters,
 * so a reader should call their ...Exists methods first.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class DatabaseRecordingInfoRing : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes DatabaseRing first and OldestItem last, in argument order; RecordingDepth and
        /// EstimatedRequiredCapacity are not arguments and are left untouched.
        /// </summary>
        public DatabaseRecordingInfoRing(ALVEZO.Ellevia.PLC.Enums.PlcDatabaseRing DatabaseRing, bool NoVideoRecording,
                                         bool NoAudioRecording, bool NoRecordingAtAll, double VideoSamplesPerSecond,
                                         double VideoMBPerSecond, double AudioSamplesPerSecond, double AudioMBPerSecond,
                                         double WriteWaitTimesPercent, long RingCapacity, global::System.DateTimeOffset OldestItem) : base("DatabaseRecordingInfoRing")
        {

            this.DatabaseRing = DatabaseRing;

            this.NoVideoRecording = NoVideoRecording;

            this.NoAudioRecording = NoAudioRecording;

            this.NoRecordingAtAll = NoRecordingAtAll;

            this.VideoSamplesPerSecond = VideoSamplesPerSecond;

            this.VideoMBPerSecond = VideoMBPerSecond;

            this.AudioSamplesPerSecond = AudioSamplesPerSecond;

            this.AudioMBPerSecond = AudioMBPerSecond;

            this.WriteWaitTimesPercent = WriteWaitTimesPercent;

            this.RingCapacity = RingCapacity;

            this.OldestItem = OldestItem;
        }

        /// <summary>
        /// Sets no parameter itself; the caller fills the properties it needs.
        /// </summary>
        public DatabaseRecordingInfoRing() : base("DatabaseRecordingInfoRing") { }
        public DatabaseRecordingInfoRing(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


        public bool DatabaseRingExists()
        {

            return Parameters["DatabaseRing"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.PlcDatabaseRing DatabaseRing
        {
            get
            {
                // The ring is held as an integer and cast back to PlcDatabaseRing; a stored
                // integer with no matching member still casts without error.
                return (ALVEZO.Ellevia.PLC.Enums.PlcDatabaseRing)Parameters["DatabaseRing"].AsEnum();
            }
            set
            {
                // The EnumPlcDatabaseRing flag is passed with the integer; the getter casts to the
                // same enum, so the two must change together.
                Parameters["DatabaseRing"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcDatabaseRing);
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


        public bool WriteWaitTimesPercentExists()
        {

            return Parameters["WriteWaitTimesPercent"].Exists();
        }

        public double WriteWaitTimesPercent
        {
            get
            {
                // WriteWaitTimesPercent is a plain double; the class neither clamps it to a 0 to
                // 100 range nor converts it from a fraction.
                return Parameters["WriteWaitTimesPercent"].AsNumericFloat();
            }
            set
            {
                Parameters["WriteWaitTimesPercent"].SetAsNumericFloat(value);
            }
        }


        public bool RingCapacityExists()
        {

            return Parameters["RingCapacity"].Exists();
        }

        public long RingCapacity
        {
            get
            {
                // RingCapacity is a 64-bit integer with no unit given by the code, and shares the
                // 64-bit accessor pair with EstimatedRequiredCapacity.
                return Parameters["RingCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["RingCapacity"].SetAsNumeric64Bit(value);
            }
        }


        public bool OldestItemExists()
        {

            return Parameters["OldestItem"].Exists();
        }

        public global::System.DateTimeOffset OldestItem
        {
            get
            {
                // OldestItem is a DateTimeOffset stored through the AsDateTime and SetAsDateTime
                // pair, like the date slots of the custom actions.
                return Parameters["OldestItem"].AsDateTime();
            }
            set
            {
                Parameters["OldestItem"].SetAsDateTime(value);
            }
        }


        /// <summary>
        /// RecordingDepth is not a constructor argument, so this is the check to use before reading
        /// RecordingDepth from an action built by the full constructor, which never writes it.
        /// </summary>
        public bool RecordingDepthExists()
        {

            return Parameters["RecordingDepth"].Exists();
        }

        public double RecordingDepth
        {
            get
            {
                return Parameters["RecordingDepth"].AsNumericFloat();
            }
            set
            {
                Parameters["RecordingDepth"].SetAsNumericFloat(value);
            }
        }


        /// <summary>
        /// Like RecordingDepth, EstimatedRequiredCapacity is written only by its setter; test it
        /// here before use.
        /// </summary>
        public bool EstimatedRequiredCapacityExists()
        {

            return Parameters["EstimatedRequiredCapacity"].Exists();
        }

        public long EstimatedRequiredCapacity
        {
            get
            {
                // The estimate is a 64-bit integer like RingCapacity, though the class does not
                // relate the two values.
                return Parameters["EstimatedRequiredCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["EstimatedRequiredCapacity"].SetAsNumeric64Bit(value);
            }
        }
    }
}
