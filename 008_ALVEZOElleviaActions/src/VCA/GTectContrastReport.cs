/*
 * Carries a contrast result for one channel: the measured value and the lower limit it is set
 * against, both as doubles. All three values live in the base class's named Parameters. The
 * properties are thin typed views over those entries, so nothing is cached here.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectContrastReport
	// Description: Contrast report event
	public class GTectContrastReport : ElleviaAction
	{
		/// <summary>
		/// Writes all three parameters through the property setters, in the order Channel,
		/// ContrastValue, ContrastThreshold.
		/// </summary>
		public GTectContrastReport(TPlcMediaChannelID Channel, double ContrastValue, double ContrastThreshold) : base("GTectContrastReport")
		{
			this.Channel = Channel;
			this.ContrastValue = ContrastValue;
			this.ContrastThreshold = ContrastThreshold;
		}
		
		public GTectContrastReport() : base("GTectContrastReport")
		{
		}
		
		public GTectContrastReport(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// Channel - Channel
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		// ContrastValue - Measured contrast value
		public bool ContrastValueExists() { return Parameters["ContrastValue"].Exists(); }
		public double ContrastValue
		{
			// Both contrast values use the float accessors, not the 32-bit integer accessors that
			// the alarm actions use for zone and group numbers.
			get { return Parameters["ContrastValue"].AsNumericFloat(); }
 			set { Parameters["ContrastValue"].SetAsNumericFloat(value); }
		}
		// ContrastThreshold - Lower contrast limit
		public bool ContrastThresholdExists() { return Parameters["ContrastThreshold"].Exists(); }
		public double ContrastThreshold
		{
			get { return Parameters["ContrastThreshold"].AsNumericFloat(); }
 			set { Parameters["ContrastThreshold"].SetAsNumericFloat(value); }
		}
	}
}
