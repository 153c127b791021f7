/*
 * Carries recording figures with no channel or ring selector, as an action named
 * "DatabaseRecordingInfoTotal": the video, audio and no-recording flags and rates used by the
 * channel and ring variants, a write-wait percentage, and total, free and allocated capacities.
 * Each figure is a property over the inherited Parameters collection under its own name, with an
 * ...Exists check. The full constructor writes eleven parameters; OldestItem, RecordingDepth,
 * EstimatedRequiredCapacity, RequiredCapacityFactor and RequiredCapacityAvailable are written only
 * through their setters, so readers should test them with ...Exists.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class DatabaseRecordingInfoTotal : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes the three flags, the four rates, the write-wait percentage and then
        /// TotalCapacity, FreeCapacity and AllocatedCapacity in that order; the three capacities
        /// share type long, so swapping them compiles, and the class does not check that free plus
        /// allocated fits within total.
        /// </summary>
        public DatabaseRecordingInfoTotal(bool NoVideoRecording, bool NoAudioRecording, bool NoRecordingAtAll, double VideoSamplesPerSecond,
                                          double VideoMBPerSecond, double AudioSamplesPerSecond, double AudioMBPerSecond,
                                          double WriteWaitTimesPercent, long TotalCapacity, long FreeCapacity,
                                          long AllocatedCapacity) : base("DatabaseRecordingInfoTotal")
        {

            this.NoVideoRecording = NoVideoRecording;

            this.NoAudioRecording = NoAudioRecording;

            this.NoRecordingAtAll = NoRecordingAtAll;

            this.VideoSamplesPerSecond = VideoSamplesPerSecond;

            this.VideoMBPerSecond = VideoMBPerSecond;

            this.AudioSamplesPerSecond = AudioSamplesPerSecond;

            this.AudioMBPerSecond = AudioMBPerSecond;

            this.WriteWaitTimesPercent = WriteWaitTimesPercent;

            this.TotalCapacity = TotalCapacity;

            this.FreeCapacity = FreeCapacity;

            this.AllocatedCapacity = AllocatedCapacity;
        }

        /// <summary>
        /// Sets no parameter itself, for cases where only some figures are set, each through its
        /// property.
        /// </summary>
        public DatabaseRecordingInfoTotal() : base("DatabaseRecordingInfoTotal") { }
        /// <summary>
        /// Wraps an existing native action passed to the base; any of the sixteen figures may be
        /// unset on it, so read through the ...Exists methods first.
        /// </summary>
        public DatabaseRecordingInfoTotal(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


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
                // The write-wait figure is stored as given; the class applies no range such as 0
                // to 100.
                return Parameters["WriteWaitTimesPercent"].AsNumericFloat();
            }
            set
            {
                Parameters["WriteWaitTimesPercent"].SetAsNumericFloat(value);
            }
        }


        public bool TotalCapacityExists()
        {

            return Parameters["TotalCapacity"].Exists();
        }

        public long TotalCapacity
        {
            get
            {
                // TotalCapacity, FreeCapacity and AllocatedCapacity are separate 64-bit
                // parameters, none computed from the others here; for example a sender reporting
                // 1000 total and 400 free must also set AllocatedCapacity itself if it is wanted.
                return Parameters["TotalCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["TotalCapacity"].SetAsNumeric64Bit(value);
            }
        }


        public bool FreeCapacityExists()
        {

            return Parameters["FreeCapacity"].Exists();
        }

        public long FreeCapacity
        {
            get
            {
                return Parameters["FreeCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["FreeCapacity"].SetAsNumeric64Bit(value);
            }
        }


        public bool AllocatedCapacityExists()
        {

            return Parameters["AllocatedCapacity"].Exists();
        }

        public long AllocatedCapacity
        {
            get
            {
                return Parameters["AllocatedCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["AllocatedCapacity"].SetAsNumeric64Bit(value);
            }
        }


        /// <summary>
        /// Unlike in the ring variant, OldestItem is not a constructor argument here, so it is
        /// written only when a caller sets it.
        /// </summary>
        public bool OldestItemExists()
        {

            return Parameters["OldestItem"].Exists();
        }

        public global::System.DateTimeOffset OldestItem
        {
            get
            {
                return Parameters["OldestItem"].AsDateTime();
            }
            set
            {
                Parameters["OldestItem"].SetAsDateTime(value);
            }
        }


        /// <summary>
        /// RecordingDepth is likewise written only by its setter; test it here before reading.
        /// </summary>
        public bool RecordingDepthExists()
        {

            return Parameters["RecordingDepth"].Exists();
        }

        public double RecordingDepth
        {
            get
            {
                // RecordingDepth uses the float accessors, so it can hold a fractional value.
                return Parameters["RecordingDepth"].AsNumericFloat();
            }
            set
            {
                Parameters["RecordingDepth"].SetAsNumericFloat(value);
            }
        }


        public bool EstimatedRequiredCapacityExists()
        {

            return Parameters["EstimatedRequiredCapacity"].Exists();
        }

        public long EstimatedRequiredCapacity
        {
            get
            {
                // EstimatedRequiredCapacity is a 64-bit integer like the capacities above, but the
                // class does not derive it from them.
                return Parameters["EstimatedRequiredCapacity"].AsNumeric64Bit();
            }
            set
            {
                Parameters["EstimatedRequiredCapacity"].SetAsNumeric64Bit(value);
            }
        }


        /// <summary>
        /// RequiredCapacityFactor is a separate double; nothing here multiplies it into
        /// EstimatedRequiredCapacity or compares it with TotalCapacity.
        /// </summary>
        public bool RequiredCapacityFactorExists()
        {

            return Parameters["RequiredCapacityFactor"].Exists();
        }

        public double RequiredCapacityFactor
        {
            get
            {
                return Parameters["RequiredCapacityFactor"].AsNumericFloat();
            }
            set
            {
                // The factor is typed double, so values such as 1.5 can be passed.
                Parameters["RequiredCapacityFactor"].SetAsNumericFloat(value);
            }
        }


        /// <summary>
        /// RequiredCapacityAvailable is a stored boolean, not computed from the capacities; for
        /// example, FreeCapacity of 500 and EstimatedRequiredCapacity of 800 do not by themselves
        /// change it.
        /// </summary>
        public bool RequiredCapacityAvailableExists()
        {

            return Parameters["RequiredCapacityAvailable"].Exists();
        }

        public bool RequiredCapacityAvailable
        {
            get
            {
                return Parameters["RequiredCapacityAvailable"].AsBoolean();
            }
            set
            {
                Parameters["RequiredCapacityAvailable"].SetAsBoolean(value);
            }
        }
    }
}
