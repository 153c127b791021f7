/*
 * EventArgs for a GCore_Action_KillAllEvents with no fields. The constructor reads nothing from
 * its argument, which may therefore be null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_KillAllEventsEventArgs : System.EventArgs
	{
		public GCore_Action_KillAllEventsEventArgs(GCore_Action_KillAllEvents initAction)
		{
		}
		GCore_Action_KillAllEventsEventArgs()
		{
		}
	}
}
