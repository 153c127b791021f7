/*
 * Marks the end of a dual sensor alarm on one channel. It holds just the Channel parameter, in the
 * base class's named Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectDualSensorAlarmFinished
	// Description: Alarm information for a dual sensor alarm is finished
	public class GTectDualSensorAlarmFinished : ElleviaAction
	{
		/// <summary>
		/// Writes Channel through its property. The parameterless constructor leaves it unset, and
		/// ChannelExists reports whether it was given.
		/// </summary>
		public GTectDualSensorAlarmFinished(TPlcMediaChannelID Channel) : base("GTectDualSensorAlarmFinished")
		{
			this.Channel = Channel;
		}
		
		public GTectDualSensorAlarmFinished() : base("GTectDualSensorAlarmFinished")
		{
		}
		
		public GTectDualSensorAlarmFinished(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// Channel - Channel
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
	}
}
