/*
 * Exposes an action named "FaceRecResult" as eighteen typed properties over the base Parameters
 * collection. Each property has one literal key shared by its getter, its setter and its Exists
 * method. Keys that the code itself gives no fixed meaning (String1/2, Integer1/2, Double1/2) sit
 * beside identity fields, a channel, a time and a video result array. Integer keys use two widths:
 * CardNo, Integer1 and Integer2 are 64-bit, while Confidence and Age are 32-bit. Construction
 * works the same way as in FaceRecEvent.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class FaceRecResult : ElleviaAction
	{
		/// <summary>
		/// Writes all eighteen values through their setters, so an instance built this way has
		/// every key set.
		/// </summary>
		public FaceRecResult(string ID, string Name, string FirstName, string Group, string Info, long CardNo, int Confidence, ALVEZO.Ellevia.PLC.Enums.FRGender Gender, int Age, TPlcMediaChannelID Channel, DateTimeOffset Time, TPlcVideoResultData[] ResultDataSet, string String1, string String2, long Integer1, long Integer2, double Double1, double Double2)
            : base("FaceRecResult")
		{
			// The `this.` prefix is required because each parameter name matches a property name.
			this.ID = ID;
			this.Name = Name;
			this.FirstName = FirstName;
			this.Group = Group;
			this.Info = Info;
			this.CardNo = CardNo;
			this.Confidence = Confidence;
			// The Gender property uses the same key name, conversion and EnumFRGender flag as in
			// FaceRecEvent.
			this.Gender = Gender;
			this.Age = Age;
			this.Channel = Channel;
			this.Time = Time;
			this.ResultDataSet = ResultDataSet;
			this.String1 = String1;
			this.String2 = String2;
			this.Integer1 = Integer1;
			this.Integer2 = Integer2;
			this.Double1 = Double1;
			this.Double2 = Double2;
		}

		public FaceRecResult()
            : base("FaceRecResult")
        { }

		public FaceRecResult(IGCoreAction nativeAction)
            : base (nativeAction) { }

        public bool IDExists()
        {
            return Parameters["ID"].Exists();
        }

		public string ID
		{
			get
			{
				return Parameters["ID"].AsString();
			}
			set
			{
				Parameters["ID"].SetAsString(value);
			}
		}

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

        public bool FirstNameExists()
        {
            return Parameters["FirstName"].Exists();
        }

		public string FirstName
		{
			get
			{
				return Parameters["FirstName"].AsString();
			}
			set
			{
				Parameters["FirstName"].SetAsString(value);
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

        public bool CardNoExists()
        {
            return Parameters["CardNo"].Exists();
        }

		public long CardNo
		{
			get
			{
				// CardNo uses the 64-bit conversion, so a value such as 5,000,000,000, which is
				// larger than the int limit of about 2.15 billion, is stored without overflow.
				return Parameters["CardNo"].AsNumeric64Bit();
			}
			set
			{
				Parameters["CardNo"].SetAsNumeric64Bit(value);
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
				// Confidence uses the 32-bit conversion. A long argument would need an explicit
				// narrowing cast before it could be assigned here.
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
				// The enum cast does not validate, so an unmatched number is returned as a raw
				// FRGender value.
				return (ALVEZO.Ellevia.PLC.Enums.FRGender)Parameters["Gender"].AsEnum();
			}
			set
			{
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
				return Parameters["Age"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Age"].SetAsNumeric32Bit(value);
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

        public bool ResultDataSetExists()
        {
            return Parameters["ResultDataSet"].Exists();
        }

		public TPlcVideoResultData[] ResultDataSet
		{
			get
			{
				// The array is read and written as a whole through the video result data set
				// conversion.
				return Parameters["ResultDataSet"].AsVideoResultDataSet();
			}
			set
			{
				Parameters["ResultDataSet"].SetAsVideoResultDataSet(value);
			}
		}

        public bool String1Exists()
        {
            return Parameters["String1"].Exists();
        }

		public string String1
		{
			get
			{
				// String1 and String2 are plain string keys, read and written like Name.
				return Parameters["String1"].AsString();
			}
			set
			{
				Parameters["String1"].SetAsString(value);
			}
		}

        public bool String2Exists()
        {
            return Parameters["String2"].Exists();
        }

		public string String2
		{
			get
			{
				return Parameters["String2"].AsString();
			}
			set
			{
				Parameters["String2"].SetAsString(value);
			}
		}

        public bool Integer1Exists()
        {
            return Parameters["Integer1"].Exists();
        }

		public long Integer1
		{
			get
			{
				// Integer1 and Integer2 are long values and use the 64-bit conversion, like
				// CardNo.
				return Parameters["Integer1"].AsNumeric64Bit();
			}
			set
			{
				Parameters["Integer1"].SetAsNumeric64Bit(value);
			}
		}

        public bool Integer2Exists()
        {
            return Parameters["Integer2"].Exists();
        }

		public long Integer2
		{
			get
			{
				return Parameters["Integer2"].AsNumeric64Bit();
			}
			set
			{
				Parameters["Integer2"].SetAsNumeric64Bit(value);
			}
		}

        public bool Double1Exists()
        {
            return Parameters["Double1"].Exists();
        }

		public double Double1
		{
			get
			{
				// Double1 and Double2 use the float conversion, which is read and written as a
				// double.
				return Parameters["Double1"].AsNumericFloat();
			}
			set
			{
				Parameters["Double1"].SetAsNumericFloat(value);
			}
		}

        public bool Double2Exists()
        {
            return Parameters["Double2"].Exists();
        }

		public double Double2
		{
			get
			{
				return Parameters["Double2"].AsNumericFloat();
			}
			set
			{
				Parameters["Double2"].SetAsNumericFloat(value);
			}
		}
	}
}
