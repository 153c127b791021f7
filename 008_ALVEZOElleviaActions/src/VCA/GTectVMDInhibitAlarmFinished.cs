/*
 * Marks the end of a VMD inhibit alarm on one channel. It keeps only the Channel parameter, in the
 * base class's named Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMDInhibitAlarmFinished
	// Description: VMD inhibit alarm event is finished
	public class GTectVMDInhibitAlarmFinished : ElleviaAction
	{
		public GTectVMDInhibitAlarmFinished(TPlcMediaChannelID Channel) : base("GTectVMDInhibitAlarmFinished")
		{
			this.Channel = Channel;
		}
		
		public GTectVMDInhibitAlarmFinished() : base("GTectVMDInhibitAlarmFinished")
		{
		}
		
		/// <summary>
		/// Adopts an existing native action without writing any parameter, so ChannelExists tells
		/// whether Channel is present.
		/// </summary>
		public GTectVMDInhibitAlarmFinished(IGCoreAction nativeAction) : base(nativeAction)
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
