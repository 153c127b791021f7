/*
 * Exposes an action named "FaceRecEvent" as twenty-two typed properties over the string-keyed
 * Parameters collection that ElleviaAction provides. Each property maps to one literal key through
 * a conversion chosen by its type: strings, 32-bit integers, floats read as double, booleans, a
 * media channel, a DateTimeOffset, three enums and an array of TPlcVideoResultData. Each key
 * literal appears three times, in the Exists method, the getter and the setter. All three must
 * match: a typo still compiles but splits one value across two keys. The full constructor writes
 * every key, the empty one writes none, and the third wraps a given IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class FaceRecEvent : ElleviaAction
	{
		/// <summary>
		/// Stores each of the twenty-two arguments through its own property setter, so every key is
		/// written with the same conversion that a later assignment would use.
		/// </summary>
		public FaceRecEvent(string Name, string Group, TPlcMediaChannelID Channel, string PersonID, string ExternalID, int Confidence, ALVEZO.Ellevia.PLC.Enums.FRGender Gender, int Age, ALVEZO.Ellevia.PLC.Enums.FRIDClass IDClass, DateTimeOffset Time, string Info, string Site, double Sentiment, double Liveness, bool LivenessConfirmed, bool Smile, bool Mask, string Direction, string TagID, string ExternalEventID, int ExternalEventType, TPlcVideoResultData[] ResultDataSet)
            : base("FaceRecEvent")
		{
			// The `this.` prefix is required, since each parameter name matches a property name
			// exactly.
			this.Name = Name;
			this.Group = Group;
			this.Channel = Channel;
			this.PersonID = PersonID;
			this.ExternalID = ExternalID;
			this.Confidence = Confidence;
			this.Gender = Gender;
			this.Age = Age;
			this.IDClass = IDClass;
			this.Time = Time;
			this.Info = Info;
			this.Site = Site;
			this.Sentiment = Sentiment;
			this.Liveness = Liveness;
			this.LivenessConfirmed = LivenessConfirmed;
			this.Smile = Smile;
			this.Mask = Mask;
			this.Direction = Direction;
			this.TagID = TagID;
			this.ExternalEventID = ExternalEventID;
			this.ExternalEventType = ExternalEventType;
			this.ResultDataSet = ResultDataSet;
		}

		/// <summary>
		/// Assigns no properties, so a caller sets only the values it needs through the setters.
		/// </summary>
		public FaceRecEvent()
            : base("FaceRecEvent")
        { }

		/// <summary>
		/// Passes the given IGCoreAction to the base constructor and assigns no properties here.
		/// </summary>
		public FaceRecEvent(IGCoreAction nativeAction)
            : base (nativeAction) { }

        /// <summary>
        /// Reports whether the Name key is present. The getter below reads the key without this
        /// check, so callers that must tell a missing value from a stored one should call this
        /// first; the same applies to every Exists method here.
        /// </summary>
        public bool NameExists()
        {
            return Parameters["Name"].Exists();
        }

		public string Name
		{
			get
			{
				return Parameters["Name"].AsString();
			}
			set
			{
				Parameters["Name"].SetAsString(value);
			}
		}

        public bool GroupExists()
        {
            return Parameters["Group"].Exists();
        }

		public string Group
		{
			get
			{
				return Parameters["Group"].AsString();
			}
			set
			{
				Parameters["Group"].SetAsString(value);
			}
		}

        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

		public TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}

        public bool PersonIDExists()
        {
            return Parameters["PersonID"].Exists();
        }

		public string PersonID
		{
			get
			{
				return Parameters["PersonID"].AsString();
			}
			set
			{
				Parameters["PersonID"].SetAsString(value);
			}
		}

        public bool ExternalIDExists()
        {
            return Parameters["ExternalID"].Exists();
        }

		public string ExternalID
		{
			get
			{
				return Parameters["ExternalID"].AsString();
			}
			set
			{
				Parameters["ExternalID"].SetAsString(value);
			}
		}

        public bool ConfidenceExists()
        {
            return Parameters["Confidence"].Exists();
        }

		public int Confidence
		{
			get
			{
				// Confidence is a 32-bit int here. GTectAIAlarm stores a key of the same name as a
				// double.
				return Parameters["Confidence"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Confidence"].SetAsNumeric32Bit(value);
			}
		}

        public bool GenderExists()
        {
            return Parameters["Gender"].Exists();
        }

		public ALVEZO.Ellevia.PLC.Enums.FRGender Gender
		{
			get
			{
				// Casting an int to an enum never throws, so a number with no matching FRGender
				// member comes back as that raw value.
				return (ALVEZO.Ellevia.PLC.Enums.FRGender)Parameters["Gender"].AsEnum();
			}
			set
			{
				// The enum goes into storage as its int together with a ParameterFlag that names
				// its enum type. Each enum property passes its own flag, for example EnumFRIDClass
				// for IDClass.
				Parameters["Gender"].SetAsEnum((int)value, ParameterFlag.EnumFRGender);
			}
		}

        public bool AgeExists()
        {
            return Parameters["Age"].Exists();
        }

		public int Age
		{
			get
			{
				// Age uses the 32-bit conversion, so its range is that of int.
				return Parameters["Age"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Age"].SetAsNumeric32Bit(value);
			}
		}

        public bool IDClassExists()
        {
            return Parameters["IDClass"].Exists();
        }

		public ALVEZO.Ellevia.PLC.Enums.FRIDClass IDClass
		{
			get
			{
				return (ALVEZO.Ellevia.PLC.Enums.FRIDClass)Parameters["IDClass"].AsEnum();
			}
			set
			{
				// The flag must match the enum type that the getter casts to. Passing another
				// enum's flag would label the stored number with the wrong type.
				Parameters["IDClass"].SetAsEnum((int)value, ParameterFlag.EnumFRIDClass);
			}
		}

        public bool TimeExists()
        {
            return Parameters["Time"].Exists();
        }

		public DateTimeOffset Time
		{
			get
			{
				return Parameters["Time"].AsDateTime();
			}
			set
			{
				Parameters["Time"].SetAsDateTime(value);
			}
		}

        public bool InfoExists()
        {
            return Parameters["Info"].Exists();
        }

		public string Info
		{
			get
			{
				return Parameters["Info"].AsString();
			}
			set
			{
				Parameters["Info"].SetAsString(value);
			}
		}

        public bool SiteExists()
        {
            return Parameters["Site"].Exists();
        }

		public string Site
		{
			get
			{
				return Parameters["Site"].AsString();
			}
			set
			{
				Parameters["Site"].SetAsString(value);
			}
		}

        public bool SentimentExists()
        {
            return Parameters["Sentiment"].Exists();
        }

		public double Sentiment
		{
			get
			{
				// The float conversion is written and read as a C# double. Liveness uses the same
				// conversion.
				return Parameters["Sentiment"].AsNumericFloat();
			}
			set
			{
				Parameters["Sentiment"].SetAsNumericFloat(value);
			}
		}

        public bool LivenessExists()
        {
            return Parameters["Liveness"].Exists();
        }

		public double Liveness
		{
			get
			{
				return Parameters["Liveness"].AsNumericFloat();
			}
			set
			{
				Parameters["Liveness"].SetAsNumericFloat(value);
			}
		}

        public bool LivenessConfirmedExists()
        {
            return Parameters["LivenessConfirmed"].Exists();
        }

		public bool LivenessConfirmed
		{
			get
			{
				// LivenessConfirmed, Smile and Mask are the only boolean keys in this class.
				return Parameters["LivenessConfirmed"].AsBoolean();
			}
			set
			{
				Parameters["LivenessConfirmed"].SetAsBoolean(value);
			}
		}

        public bool SmileExists()
        {
            return Parameters["Smile"].Exists();
        }

		public bool Smile
		{
			get
			{
				return Parameters["Smile"].AsBoolean();
			}
			set
			{
				Parameters["Smile"].SetAsBoolean(value);
			}
		}

        public bool MaskExists()
        {
            return Parameters["Mask"].Exists();
        }

		public bool Mask
		{
			get
			{
				return Parameters["Mask"].AsBoolean();
			}
			set
			{
				Parameters["Mask"].SetAsBoolean(value);
			}
		}

        public bool DirectionExists()
        {
            return Parameters["Direction"].Exists();
        }

		public string Direction
		{
			get
			{
				return Parameters["Direction"].AsString();
			}
			set
			{
				Parameters["Direction"].SetAsString(value);
			}
		}

        public bool TagIDExists()
        {
            return Parameters["TagID"].Exists();
        }

		public string TagID
		{
			get
			{
				return Parameters["TagID"].AsString();
			}
			set
			{
				Parameters["TagID"].SetAsString(value);
			}
		}

        public bool ExternalEventIDExists()
        {
            return Parameters["ExternalEventID"].Exists();
        }

		public string ExternalEventID
		{
			get
			{
				return Parameters["ExternalEventID"].AsString();
			}
			set
			{
				Parameters["ExternalEventID"].SetAsString(value);
			}
		}

        public bool ExternalEventTypeExists()
        {
            return Parameters["ExternalEventType"].Exists();
        }

		public int ExternalEventType
		{
			get
			{
				// ExternalEventType is a 32-bit number, while ExternalEventID is a separate string
				// key.
				return Parameters["ExternalEventType"].AsNumeric32Bit();
			}
			set
			{
				Parameters["ExternalEventType"].SetAsNumeric32Bit(value);
			}
		}

        public bool ResultDataSetExists()
        {
            return Parameters["ResultDataSet"].Exists();
        }

		public TPlcVideoResultData[] ResultDataSet
		{
			get
			{
				// The whole array is read and written in one call through the video result data
				// set conversion. There are no per-element keys.
				return Parameters["ResultDataSet"].AsVideoResultDataSet();
			}
			set
			{
				Parameters["ResultDataSet"].SetAsVideoResultDataSet(value);
			}
		}
	}
}
