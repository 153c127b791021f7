/*
 * Carries a VMD report for one channel, with the report as a JSON string. Both values are held as
 * named entries in the base class's Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMDReport
	// Description: VMD report event
	public class GTectVMDReport : ElleviaAction
	{
		/// <summary>
		/// Sets Channel and then ReportData through their properties. The JSON text is stored
		/// without parsing.
		/// </summary>
		public GTectVMDReport(TPlcMediaChannelID Channel, string ReportData) : base("GTectVMDReport")
		{
			this.Channel = Channel;
			this.ReportData = ReportData;
		}
		
		public GTectVMDReport() : base("GTectVMDReport")
		{
		}
		
		public GTectVMDReport(IGCoreAction nativeAction) : base(nativeAction)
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
			// Returns the raw JSON text, and decoding it is left to the caller.
			get { return Parameters["ReportData"].AsString(); }
 			set { Parameters["ReportData"].SetAsString(value); }
		}
	}
}
