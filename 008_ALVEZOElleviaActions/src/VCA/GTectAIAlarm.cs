/*
 * Exposes an action named "GTectAIAlarm" as six typed properties over the base Parameters
 * collection. Unlike the channel-based classes here, it is keyed by a Rule that is a
 * TPlcResourceID, read and written through the resource conversion. The other keys are a 32-bit
 * ObjectCount, strings for ObjectClass, DetectionMode and ObjectData, and a double Confidence.
 * Each key has its own Exists method, which reports whether it is set.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectAIAlarm : ElleviaAction
	{
		public GTectAIAlarm(TPlcResourceID Rule, int ObjectCount, string ObjectClass, double Confidence, string DetectionMode, string ObjectData)
            : base("GTectAIAlarm")
		{
			// The `this.` prefix is required because each parameter name matches a property name.
			this.Rule = Rule;
			this.ObjectCount = ObjectCount;
			this.ObjectClass = ObjectClass;
			this.Confidence = Confidence;
			this.DetectionMode = DetectionMode;
			this.ObjectData = ObjectData;
		}

		public GTectAIAlarm()
            : base("GTectAIAlarm")
        { }

		public GTectAIAlarm(IGCoreAction nativeAction)
            : base (nativeAction) { }

        public bool RuleExists()
        {
            return Parameters["Rule"].Exists();
        }

		public TPlcResourceID Rule
		{
			get
			{
				// Rule uses the resource conversion, not the media channel conversion, so it holds
				// a TPlcResourceID.
				return Parameters["Rule"].AsResource();
			}
			set
			{
				Parameters["Rule"].SetAsResource(value);
			}
		}

        public bool ObjectCountExists()
        {
            return Parameters["ObjectCount"].Exists();
        }

		public int ObjectCount
		{
			get
			{
				return Parameters["ObjectCount"].AsNumeric32Bit();
			}
			set
			{
				Parameters["ObjectCount"].SetAsNumeric32Bit(value);
			}
		}

        public bool ObjectClassExists()
        {
            return Parameters["ObjectClass"].Exists();
        }

		public string ObjectClass
		{
			get
			{
				return Parameters["ObjectClass"].AsString();
			}
			set
			{
				Parameters["ObjectClass"].SetAsString(value);
			}
		}

        public bool ConfidenceExists()
        {
            return Parameters["Confidence"].Exists();
        }

		public double Confidence
		{
			get
			{
				// Confidence is a double here, while FaceRecEvent and FaceRecResult store a key of
				// the same name as a 32-bit int.
				return Parameters["Confidence"].AsNumericFloat();
			}
			set
			{
				Parameters["Confidence"].SetAsNumericFloat(value);
			}
		}

        public bool DetectionModeExists()
        {
            return Parameters["DetectionMode"].Exists();
        }

		public string DetectionMode
		{
			get
			{
				return Parameters["DetectionMode"].AsString();
			}
			set
			{
				Parameters["DetectionMode"].SetAsString(value);
			}
		}

        public bool ObjectDataExists()
        {
            return Parameters["ObjectData"].Exists();
        }

		public string ObjectData
		{
			get
			{
				// ObjectData is stored as a plain string. This class does not parse it.
				return Parameters["ObjectData"].AsString();
			}
			set
			{
				Parameters["ObjectData"].SetAsString(value);
			}
		}
	}
}
