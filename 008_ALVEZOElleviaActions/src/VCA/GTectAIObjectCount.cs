/*
 * Exposes an action named "GTectAIObjectCount" with a Rule, a TPlcResourceID read and written
 * through the resource conversion, and a CountingData string. Each is kept under its own key in
 * the base Parameters collection.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectAIObjectCount : ElleviaAction
	{
		public GTectAIObjectCount(TPlcResourceID Rule, string CountingData)
            : base("GTectAIObjectCount")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Rule = Rule;
			this.CountingData = CountingData;
		}

		public GTectAIObjectCount()
            : base("GTectAIObjectCount")
        { }

		public GTectAIObjectCount(IGCoreAction nativeAction)
            : base (nativeAction) { }

        public bool RuleExists()
        {
            return Parameters["Rule"].Exists();
        }

		public TPlcResourceID Rule
		{
			get
			{
				return Parameters["Rule"].AsResource();
			}
			set
			{
				Parameters["Rule"].SetAsResource(value);
			}
		}

        public bool CountingDataExists()
        {
            return Parameters["CountingData"].Exists();
        }

		public string CountingData
		{
			get
			{
				// CountingData is a plain string. This class does not parse it.
				return Parameters["CountingData"].AsString();
			}
			set
			{
				Parameters["CountingData"].SetAsString(value);
			}
		}
	}
}
