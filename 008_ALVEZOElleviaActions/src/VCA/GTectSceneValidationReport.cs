/*
 * Carries a scene validation report for one channel along with its JSON report text. Both are held
 * as named entries in the base class's Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectSceneValidationReport
	// Description: Scene validation report event
	public class GTectSceneValidationReport : ElleviaAction
	{
		/// <summary>
		/// Takes Channel alone, while the VMD and VMX report constructors also take ReportData.
		/// Assign ReportData afterwards if the report text is needed.
		/// </summary>
		public GTectSceneValidationReport(TPlcMediaChannelID Channel) : base("GTectSceneValidationReport")
		{
			this.Channel = Channel;
		}
		
		public GTectSceneValidationReport() : base("GTectSceneValidationReport")
		{
		}
		
		public GTectSceneValidationReport(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// Channel - Channel
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		// ReportData - G-Tect-Analytics report data. JSON
		public bool ReportDataExists() { return Parameters["ReportData"].Exists(); }
		public string ReportData
		{
			get { return Parameters["ReportData"].AsString(); }
 			set { Parameters["ReportData"].SetAsString(value); }
		}
	}
}
