/*
 * Carries a VMX report for one channel together with its JSON report text. Both values are held as
 * named entries in the base class's Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMXReport
	// Description: VMX report
	public class GTectVMXReport : ElleviaAction
	{
		/// <summary>
		/// Sets Channel and then ReportData through their properties. The JSON is stored as given,
		/// with no parsing here.
		/// </summary>
		public GTectVMXReport(TPlcMediaChannelID Channel, string ReportData) : base("GTectVMXReport")
		{
			this.Channel = Channel;
			this.ReportData = ReportData;
		}
		
		public GTectVMXReport() : base("GTectVMXReport")
		{
		}
		
		public GTectVMXReport(IGCoreAction nativeAction) : base(nativeAction)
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
			// Returns the raw JSON string, and callers decode it themselves.
			get { return Parameters["ReportData"].AsString(); }
 			set { Parameters["ReportData"].SetAsString(value); }
		}
	}
}
