/*
 * Static shared holder, reached through global, for an action that receives the wizard's cancel
 * command.
 */
using System;
using System.Windows.Input;

namespace MediaChannelWizard.Models
{
	public class MediaChannelWizardModelCallback
	{
		public Action<ICommand> ModelCancelCommand { get; set; }

		public static MediaChannelWizardModelCallback global = new MediaChannelWizardModelCallback();
	}
}
