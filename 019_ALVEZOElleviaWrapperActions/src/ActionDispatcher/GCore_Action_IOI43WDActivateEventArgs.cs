/*
 * EventArgs for a GCore_Action_IOI43WDActivate that carries nothing. The constructor ignores its
 * argument, so even null is accepted.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IOI43WDActivateEventArgs : System.EventArgs
	{
		public GCore_Action_IOI43WDActivateEventArgs(GCore_Action_IOI43WDActivate initAction)
		{
		}
		GCore_Action_IOI43WDActivateEventArgs()
		{
		}
	}
}
