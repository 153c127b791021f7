/*
 * Exposes an action named "GTectAIAlarmFinished" that carries only the Rule key, read and written
 * through the resource conversion used by GTectAIAlarm.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectAIAlarmFinished : ElleviaAction
	{
		public GTectAIAlarmFinished(TPlcResourceID Rule)
            : base("GTectAIAlarmFinished")
		{
			// The `this.` prefix is required because the parameter name matches the property name.
			this.Rule = Rule;
		}

		public GTectAIAlarmFinished()
            : base("GTectAIAlarmFinished")
        { }

		public GTectAIAlarmFinished(IGCoreAction nativeAction)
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
	}
}
