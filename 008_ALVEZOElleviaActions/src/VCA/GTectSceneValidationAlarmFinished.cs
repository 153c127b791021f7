/*
 * Marks the end of a scene validation alarm on one channel. Its single Channel value lives in the
 * base class's named Parameters, not in a field.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectSceneValidationAlarmFinished
	// Description: Scene validation alarm event is finished
	public class GTectSceneValidationAlarmFinished : ElleviaAction
	{
		public GTectSceneValidationAlarmFinished(TPlcMediaChannelID Channel) : base("GTectSceneValidationAlarmFinished")
		{
			this.Channel = Channel;
		}
		
		public GTectSceneValidationAlarmFinished() : base("GTectSceneValidationAlarmFinished")
		{
		}
		
		/// <summary>
		/// Adopts an existing native action as it stands. No parameters are written, so Channel is
		/// whatever that action already holds.
		/// </summary>
		public GTectSceneValidationAlarmFinished(IGCoreAction nativeAction) : base(nativeAction)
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
