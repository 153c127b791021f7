/*
 * Event data for a watchdog activate action. It holds no fields, so handlers learn only that the
 * event was raised.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_WatchdogActivateEventArgs : EventArgs
	{
		public GCore_Action_WatchdogActivateEventArgs( GCore_Action_WatchdogActivate initAction )
		{
		}

		private GCore_Action_WatchdogActivateEventArgs()
		{
		}
	}
}
