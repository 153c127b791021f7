/*
 * Exposes video-related actions as typed wrappers over ElleviaAction, each created under its own
 * action name and storing every value in the inherited Parameters collection under a string key
 * equal to the property name. Properties convert between .NET types and the stored form: Int32 and
 * Int64 go through the 32- and 64-bit numeric accessors, Double through the float accessor,
 * DateTimeOffset through the date-time accessor, enums as an Int32 plus a ParameterFlag naming the
 * enum, and VideoResult's data set as a TPlcVideoResultData array. Each class offers a
 * full-argument constructor that fills parameters through the setters, an empty one, and one that
 * wraps an existing IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using Enums = ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Action carrying only a channel; VideoSyncDetected and VideoSyncFailed have the same
    /// single-parameter shape and differ from it only in name.
    /// </summary>
    public class VideoContrastFailed : ElleviaAction
    {
        public VideoContrastFailed (TPlcMediaChannelID Channel)
            : base("VideoContrastFailed")
        {
			// Writing through the setter means the Channel parameter is present as soon as this
			// constructor returns.
			this.Channel = Channel;
        }

        public VideoContrastFailed ()
            : base("VideoContrastFailed")
        {
        }

		/// <summary>
		/// Wraps an existing native action; Channel then reads whatever that action stores under
		/// the "Channel" key.
		/// </summary>
		public VideoContrastFailed(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Reports whether the "Channel" key is present, so a caller can check before relying on
		/// the getter.
		/// </summary>
		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
    }

    /// <summary>
    /// Action pairing a channel with a DateTimeOffset Time.
    /// </summary>
    public class VideoInterrupted : ElleviaAction
    {
        public VideoInterrupted (TPlcMediaChannelID Channel,
								 DateTimeOffset Time)
            : base("VideoInterrupted")
        {
			this.Channel = Channel;
			this.Time = Time;
        }

        /// <summary>
        /// Sets neither Channel nor Time here; both can be assigned through the properties
        /// afterwards.
        /// </summary>
        public VideoInterrupted ()
            : base("VideoInterrupted")
        {
        }

		public VideoInterrupted(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool TimeExists()
		{
			return Parameters["Time"].Exists();
		}

		public DateTimeOffset Time
		{
			// Time goes through AsDateTime and SetAsDateTime, so the property is typed as
			// DateTimeOffset on both read and write.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}
    }

    /// <summary>
    /// Extends the VideoInterrupted layout with an Int32 Gap; Channel and Time use the same keys
    /// and accessors, so code reading both actions can share that handling.
    /// </summary>
    public class VideoRestored : ElleviaAction
    {
        public VideoRestored (TPlcMediaChannelID Channel,
							  DateTimeOffset Time,
							  Int32 Gap)
            : base("VideoRestored")
        {
			this.Channel = Channel;
			this.Time = Time;
			this.Gap = Gap;
        }

        public VideoRestored ()
            : base("VideoRestored")
        {
        }

		public VideoRestored(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool TimeExists()
		{
			return Parameters["Time"].Exists();
		}

		public DateTimeOffset Time
		{
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		public bool GapExists()
		{
			return Parameters["Gap"].Exists();
		}

		public Int32 Gap
		{
			// Gap is stored as a plain 32-bit number; this class fixes no unit or range for it.
			get { return Parameters["Gap"].AsNumeric32Bit(); }
			set { Parameters["Gap"].SetAsNumeric32Bit(value); }
		}
    }

    /// <summary>
    /// Action with twenty generically named parameters: four Int64, four Int32, two DateTimeOffset,
    /// two Double, six String, a channel and an array of TPlcVideoResultData.
    /// </summary>
    public class VideoResult : ElleviaAction
    {
        /// <summary>
        /// Many arguments share a type, so a caller that swaps two of them, such as Int32FieldA and
        /// Int32FieldB, still compiles and stores each value under the wrong key; the argument
        /// order must be followed exactly.
        /// </summary>
        public VideoResult (Int64 Int64FieldA,
							Int64 Int64FieldB,
							Int64 Int64FieldC,
							Int64 Int64FieldD,
							Int32 Int32FieldA,
							Int32 Int32FieldB,
							Int32 Int32FieldC,
							Int32 Int32FieldD,
							DateTimeOffset DateFieldA,
							DateTimeOffset DateFieldB,
							Double DoubleFieldA,
							Double DoubleFieldB,
							String StringFieldA,
							String StringFieldB,
							String StringFieldC,
							String StringFieldD,
							String StringFieldE,
							String StringFieldF,
							TPlcMediaChannelID Channel,
							TPlcVideoResultData[] ResultDataSet)
            : base("VideoResult")
        {
			// Each assignment writes one parameter under the key equal to the property name; with
			// this many fields of the same type, the key strings in the properties below are what
			// keep them apart.
			this.Int64FieldA = Int64FieldA;
			this.Int64FieldB = Int64FieldB;
			this.Int64FieldC = Int64FieldC;
			this.Int64FieldD = Int64FieldD;
			this.Int32FieldA = Int32FieldA;
			this.Int32FieldB = Int32FieldB;
			this.Int32FieldC = Int32FieldC;
			this.Int32FieldD = Int32FieldD;
			this.DateFieldA = DateFieldA;
			this.DateFieldB = DateFieldB;
			this.DoubleFieldA = DoubleFieldA;
			this.DoubleFieldB = DoubleFieldB;
			this.StringFieldA = StringFieldA;
			this.StringFieldB = StringFieldB;
			this.StringFieldC = StringFieldC;
			this.StringFieldD = StringFieldD;
			this.StringFieldE = StringFieldE;
			this.StringFieldF = StringFieldF;
			this.Channel = Channel;
			this.ResultDataSet = ResultDataSet;
        }

        public VideoResult ()
            : base("VideoResult")
        {
        }

		/// <summary>
		/// Wraps an existing native action; the twenty properties then read whatever that action's
		/// parameters hold, and the matching Exists methods tell which keys are present.
		/// </summary>
		public VideoResult(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool Int64FieldAExists()
		{
			return Parameters["Int64FieldA"].Exists();
		}

		public Int64 Int64FieldA
		{
			// The 64-bit fields use AsNumeric64Bit and SetAsNumeric64Bit while the Int32 fields
			// further down use the 32-bit pair, so moving a field between the groups means
			// changing both the property type and the accessor pair.
			get { return Parameters["Int64FieldA"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldA"].SetAsNumeric64Bit(value); }
		}

		public bool Int64FieldBExists()
		{
			return Parameters["Int64FieldB"].Exists();
		}

		public Int64 Int64FieldB
		{
			get { return Parameters["Int64FieldB"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldB"].SetAsNumeric64Bit(value); }
		}

		public bool Int64FieldCExists()
		{
			return Parameters["Int64FieldC"].Exists();
		}

		public Int64 Int64FieldC
		{
			get { return Parameters["Int64FieldC"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldC"].SetAsNumeric64Bit(value); }
		}

		public bool Int64FieldDExists()
		{
			return Parameters["Int64FieldD"].Exists();
		}

		public Int64 Int64FieldD
		{
			get { return Parameters["Int64FieldD"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldD"].SetAsNumeric64Bit(value); }
		}

		public bool Int32FieldAExists()
		{
			return Parameters["Int32FieldA"].Exists();
		}

		public Int32 Int32FieldA
		{
			get { return Parameters["Int32FieldA"].AsNumeric32Bit(); }
			set { Parameters["Int32FieldA"].SetAsNumeric32Bit(value); }
		}

		public bool Int32FieldBExists()
		{
			return Parameters["Int32FieldB"].Exists();
		}

		public Int32 Int32FieldB
		{
			get { return Parameters["Int32FieldB"].AsNumeric32Bit(); }
			set { Parameters["Int32FieldB"].SetAsNumeric32Bit(value); }
		}

		public bool Int32FieldCExists()
		{
			return Parameters["Int32FieldC"].Exists();
		}

		public Int32 Int32FieldC
		{
			get { return Parameters["Int32FieldC"].AsNumeric32Bit(); }
			set { Parameters["Int32FieldC"].SetAsNumeric32Bit(value); }
		}

		public bool Int32FieldDExists()
		{
			return Parameters["Int32FieldD"].Exists();
		}

		public Int32 Int32FieldD
		{
			get { return Parameters["Int32FieldD"].AsNumeric32Bit(); }
			set { Parameters["Int32FieldD"].SetAsNumeric32Bit(value); }
		}

		public bool DateFieldAExists()
		{
			return Parameters["DateFieldA"].Exists();
		}

		public DateTimeOffset DateFieldA
		{
			// Both date fields are stored through the same date-time accessors as Time in
			// VideoInterrupted.
			get { return Parameters["DateFieldA"].AsDateTime(); }
			set { Parameters["DateFieldA"].SetAsDateTime(value); }
		}

		public bool DateFieldBExists()
		{
			return Parameters["DateFieldB"].Exists();
		}

		public DateTimeOffset DateFieldB
		{
			get { return Parameters["DateFieldB"].AsDateTime(); }
			set { Parameters["DateFieldB"].SetAsDateTime(value); }
		}

		public bool DoubleFieldAExists()
		{
			return Parameters["DoubleFieldA"].Exists();
		}

		public Double DoubleFieldA
		{
			// Double values go through the accessors named NumericFloat while the property type
			// stays Double.
			get { return Parameters["DoubleFieldA"].AsNumericFloat(); }
			set { Parameters["DoubleFieldA"].SetAsNumericFloat(value); }
		}

		public bool DoubleFieldBExists()
		{
			return Parameters["DoubleFieldB"].Exists();
		}

		public Double DoubleFieldB
		{
			get { return Parameters["DoubleFieldB"].AsNumericFloat(); }
			set { Parameters["DoubleFieldB"].SetAsNumericFloat(value); }
		}

		public bool StringFieldAExists()
		{
			return Parameters["StringFieldA"].Exists();
		}

		/// <summary>
		/// The six string fields differ only by their key letter, A through F.
		/// </summary>
		public String StringFieldA
		{
			get { return Parameters["StringFieldA"].AsString(); }
			set { Parameters["StringFieldA"].SetAsString(value); }
		}

		public bool StringFieldBExists()
		{
			return Parameters["StringFieldB"].Exists();
		}

		public String StringFieldB
		{
			get { return Parameters["StringFieldB"].AsString(); }
			set { Parameters["StringFieldB"].SetAsString(value); }
		}

		public bool StringFieldCExists()
		{
			return Parameters["StringFieldC"].Exists();
		}

		public String StringFieldC
		{
			get { return Parameters["StringFieldC"].AsString(); }
			set { Parameters["StringFieldC"].SetAsString(value); }
		}

		public bool StringFieldDExists()
		{
			return Parameters["StringFieldD"].Exists();
		}

		public String StringFieldD
		{
			get { return Parameters["StringFieldD"].AsString(); }
			set { Parameters["StringFieldD"].SetAsString(value); }
		}

		public bool StringFieldEExists()
		{
			return Parameters["StringFieldE"].Exists();
		}

		public String StringFieldE
		{
			get { return Parameters["StringFieldE"].AsString(); }
			set { Parameters["StringFieldE"].SetAsString(value); }
		}

		public bool StringFieldFExists()
		{
			return Parameters["StringFieldF"].Exists();
		}

		public String StringFieldF
		{
			get { return Parameters["StringFieldF"].AsString(); }
			set { Parameters["StringFieldF"].SetAsString(value); }
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool ResultDataSetExists()
		{
			return Parameters["ResultDataSet"].Exists();
		}

		public TPlcVideoResultData[] ResultDataSet
		{
			// The whole array is read and written in one call; changing elements of a returned
			// array does not invoke SetAsVideoResultDataSet, so assign the array back through the
			// property to store such changes.
			get { return Parameters["ResultDataSet"].AsVideoResultDataSet(); }
			set { Parameters["ResultDataSet"].SetAsVideoResultDataSet(value); }
		}
    }

    /// <summary>
    /// Action setting brightness for a channel and a VideoSensorKind; the Contrast and Saturation
    /// actions below share this three-parameter shape and differ only in name and in the key of the
    /// Int32 value.
    /// </summary>
    public class VideoSetImageBrightness : ElleviaAction
    {
        public VideoSetImageBrightness (TPlcMediaChannelID Channel,
										Enums.VideoSensorKind SensorType,
										Int32 Brightness)
            : base("VideoSetImageBrightness")
        {
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Brightness = Brightness;
        }

        public VideoSetImageBrightness ()
            : base("VideoSetImageBrightness")
        {
        }

		public VideoSetImageBrightness(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool SensorTypeExists()
		{
			return Parameters["SensorType"].Exists();
		}

		public Enums.VideoSensorKind SensorType
		{
			// SensorType is stored as its Int32 value with ParameterFlag.EnumVideoSensorKind and
			// cast back on read, so a member with value 1 is written as 1 and read back as
			// (VideoSensorKind)1.
			get { return (Enums.VideoSensorKind)Parameters["SensorType"].AsEnum(); }
			set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
		}

		public bool BrightnessExists()
		{
			return Parameters["Brightness"].Exists();
		}

		public Int32 Brightness
		{
			// Brightness is stored as given; no range check is made before the value reaches
			// Parameters.
			get { return Parameters["Brightness"].AsNumeric32Bit(); }
			set { Parameters["Brightness"].SetAsNumeric32Bit(value); }
		}
    }

    /// <summary>
    /// Same layout as VideoSetImageBrightness, with the Int32 stored under the key "Contrast".
    /// </summary>
    public class VideoSetImageContrast : ElleviaAction
    {
        public VideoSetImageContrast (TPlcMediaChannelID Channel,
									  Enums.VideoSensorKind SensorType,
									  Int32 Contrast)
            : base("VideoSetImageContrast")
        {
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Contrast = Contrast;
        }

        public VideoSetImageContrast ()
            : base("VideoSetImageContrast")
        {
        }

		public VideoSetImageContrast(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool SensorTypeExists()
		{
			return Parameters["SensorType"].Exists();
		}

		public Enums.VideoSensorKind SensorType
		{
			get { return (Enums.VideoSensorKind)Parameters["SensorType"].AsEnum(); }
			set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
		}

		public bool ContrastExists()
		{
			return Parameters["Contrast"].Exists();
		}

		public Int32 Contrast
		{
			// As with Brightness, the value is stored without any range check.
			get { return Parameters["Contrast"].AsNumeric32Bit(); }
			set { Parameters["Contrast"].SetAsNumeric32Bit(value); }
		}
    }

    /// <summary>
    /// Same layout as the brightness and contrast actions, with the Int32 stored under the key
    /// "Saturation".
    /// </summary>
    public class VideoSetImageSaturation : ElleviaAction
    {
        public VideoSetImageSaturation (TPlcMediaChannelID Channel,
										Enums.VideoSensorKind SensorType,
										Int32 Saturation)
            : base("VideoSetImageSaturation")
        {
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Saturation = Saturation;
        }

        public VideoSetImageSaturation ()
            : base("VideoSetImageSaturation")
        {
        }

		public VideoSetImageSaturation(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool SensorTypeExists()
		{
			return Parameters["SensorType"].Exists();
		}

		public Enums.VideoSensorKind SensorType
		{
			get { return (Enums.VideoSensorKind)Parameters["SensorType"].AsEnum(); }
			set { Parameters["SensorType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSensorKind); }
		}

		public bool SaturationExists()
		{
			return Parameters["Saturation"].Exists();
		}

		public Int32 Saturation
		{
			// Stored without any range check, like the other image settings.
			get { return Parameters["Saturation"].AsNumeric32Bit(); }
			set { Parameters["Saturation"].SetAsNumeric32Bit(value); }
		}
    }

    /// <summary>
    /// Action describing a source change through three enum parameters besides the channel, each
    /// stored with its own ParameterFlag.
    /// </summary>
    public class VideoSourceChanged : ElleviaAction
    {
        public VideoSourceChanged (TPlcMediaChannelID Channel,
								   Enums.VideoSignalNorm SignalNorm,
								   Enums.VideoSignalType SignalType,
								   Enums.VideoInterlaceType InterlaceType)
            : base("VideoSourceChanged")
        {
			this.Channel = Channel;
			this.SignalNorm = SignalNorm;
			this.SignalType = SignalType;
			this.InterlaceType = InterlaceType;
        }

        public VideoSourceChanged ()
            : base("VideoSourceChanged")
        {
        }

		public VideoSourceChanged(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool SignalNormExists()
		{
			return Parameters["SignalNorm"].Exists();
		}

		public Enums.VideoSignalNorm SignalNorm
		{
			get { return (Enums.VideoSignalNorm)Parameters["SignalNorm"].AsEnum(); }
			// Each of the three enum setters passes a different flag (EnumVideoSignalNorm,
			// EnumVideoSignalType, EnumVideoInterlaceType); copying a setter between them without
			// changing the flag would tag the stored integer with the wrong enum type.
			set { Parameters["SignalNorm"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSignalNorm); }
		}

		public bool SignalTypeExists()
		{
			return Parameters["SignalType"].Exists();
		}

		public Enums.VideoSignalType SignalType
		{
			get { return (Enums.VideoSignalType)Parameters["SignalType"].AsEnum(); }
			set { Parameters["SignalType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoSignalType); }
		}

		public bool InterlaceTypeExists()
		{
			return Parameters["InterlaceType"].Exists();
		}

		public Enums.VideoInterlaceType InterlaceType
		{
			get { return (Enums.VideoInterlaceType)Parameters["InterlaceType"].AsEnum(); }
			set { Parameters["InterlaceType"].SetAsEnum((Int32)value, ParameterFlag.EnumVideoInterlaceType); }
		}
    }

    /// <summary>
    /// Single-parameter action shaped like VideoContrastFailed, under the name "VideoSyncDetected".
    /// </summary>
    public class VideoSyncDetected : ElleviaAction
    {
        public VideoSyncDetected (TPlcMediaChannelID Channel)
            : base("VideoSyncDetected")
        {
			this.Channel = Channel;
        }

        public VideoSyncDetected ()
            : base("VideoSyncDetected")
        {
        }

		public VideoSyncDetected(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
    }

    /// <summary>
    /// Counterpart with the same single Channel parameter under the name "VideoSyncFailed";
    /// handlers tell it apart from VideoSyncDetected only by action name.
    /// </summary>
    public class VideoSyncFailed : ElleviaAction
    {
        public VideoSyncFailed (TPlcMediaChannelID Channel)
            : base("VideoSyncFailed")
        {
			this.Channel = Channel;
        }

        public VideoSyncFailed ()
            : base("VideoSyncFailed")
        {
        }

		public VideoSyncFailed(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
    }
}
