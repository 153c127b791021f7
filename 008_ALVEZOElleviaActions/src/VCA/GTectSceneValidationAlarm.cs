/*
 * Carries a scene validation alarm for one channel together with its report as a JSON string. Both
 * values are stored under their names in the base class's Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectSceneValidationAlarm
	// Description: Scene validation alarm event
	public class GTectSceneValidationAlarm : ElleviaAction
	{
		/// <summary>
		/// Sets both parameters. The JSON text is stored as given, with no parsing or checking in
		/// this class.
		/// </summary>
		public GTectSceneValidationAlarm(TPlcMediaChannelID Channel, string ReportData) : base("GTectSceneValidationAlarm")
		{
			this.Channel = Channel;
			this.ReportData = ReportData;
		}
		
		public GTectSceneValidationAlarm() : base("GTectSceneValidationAlarm")
		{
		}
		
		public GTectSceneValidationAlarm(IGCoreAction nativeAction) : base(nativeAction)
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
			// Returns the raw string, and callers must parse the JSON themselves.
			get { return Parameters["ReportData"].AsString(); }
 			set { Parameters["ReportData"].SetAsString(value); }
		}
	}
}
