/*
 * Wraps a contrast-OK action for one media channel, whose Channel is read from and written to the
 * base class's named Parameters on every access.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectContrastOK
	// Description: Contrast result is OK
	public class GTectContrastOK : ElleviaAction
	{
		public GTectContrastOK(TPlcMediaChannelID Channel) : base("GTectContrastOK")
		{
			this.Channel = Channel;
		}
		
		public GTectContrastOK() : base("GTectContrastOK")
		{
		}
		
		/// <summary>
		/// Adopts an existing native action without writing anything, so ChannelExists shows
		/// whether Channel is present.
		/// </summary>
		public GTectContrastOK(IGCoreAction nativeAction) : base(nativeAction)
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
