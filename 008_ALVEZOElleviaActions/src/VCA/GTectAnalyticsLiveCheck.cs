using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectAnalyticsLiveCheck
	// Description: Internal trigger for live check of systemOutputs cyclic behavior
	public class GTectAnalyticsLiveCheck : ElleviaAction
	{
		/// <summary>
		/// Carries no parameters; only the action name matters.
		/// </summary>
		public GTectAnalyticsLiveCheck() : base("GTectAnalyticsLiveCheck")
		{
		}
		
		/// <summary>
		/// Wraps a received native action of this type.
		/// </summary>
		public GTectAnalyticsLiveCheck(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
	}
}
