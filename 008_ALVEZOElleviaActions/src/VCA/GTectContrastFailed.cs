/*
 * Wraps a contrast-failed action for one media channel, keeping its Channel value in the base
 * class's named Parameters rather than in a field of its own.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectContrastFailed
	// Description: Contrast failed
	public class GTectContrastFailed : ElleviaAction
	{
		/// <summary>
		/// Assigns through the Channel property, so the value is written to Parameters under the
		/// key "Channel".
		/// </summary>
		public GTectContrastFailed(TPlcMediaChannelID Channel) : base("GTectContrastFailed")
		{
			this.Channel = Channel;
		}
		
		public GTectContrastFailed() : base("GTectContrastFailed")
		{
		}
		
		public GTectContrastFailed(IGCoreAction nativeAction) : base(nativeAction)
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
