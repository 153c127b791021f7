/*
 * Marks the end of a VMD alarm on one channel. It holds Channel alone and none of the group, zone,
 * cycle or area values of the alarm action.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMDAlarmFinished
	// Description: VMD Alarm event is finished
	public class GTectVMDAlarmFinished : ElleviaAction
	{
		/// <summary>
		/// Writes Channel into Parameters through its property.
		/// </summary>
		public GTectVMDAlarmFinished(TPlcMediaChannelID Channel) : base("GTectVMDAlarmFinished")
		{
			this.Channel = Channel;
		}
		
		public GTectVMDAlarmFinished() : base("GTectVMDAlarmFinished")
		{
		}
		
		public GTectVMDAlarmFinished(IGCoreAction nativeAction) : base(nativeAction)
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
