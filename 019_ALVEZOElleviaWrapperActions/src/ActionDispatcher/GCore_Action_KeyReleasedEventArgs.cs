/*
 * Has the same shape as the key-pressed args but is built from a GCore_Action_KeyReleased. It
 * holds only the ElleviaSystemKey value taken at construction.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_KeyReleasedEventArgs : System.EventArgs
	{
		ElleviaSystemKey key;
		public ElleviaSystemKey aKey { get => key; set => key = value; }
		public GCore_Action_KeyReleasedEventArgs(GCore_Action_KeyReleased initAction)
		{
			this.aKey = initAction.aKey;
		}
		GCore_Action_KeyReleasedEventArgs()
		{
		}
	}
}
