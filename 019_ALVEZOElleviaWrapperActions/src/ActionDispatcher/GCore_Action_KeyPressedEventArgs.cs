/*
 * Carries the ElleviaSystemKey of a GCore_Action_KeyPressed as an EventArgs. The key is read once
 * in the constructor and can be changed through the public setter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_KeyPressedEventArgs : System.EventArgs
	{
		ElleviaSystemKey key;
		public ElleviaSystemKey aKey { get => key; set => key = value; }
		public GCore_Action_KeyPressedEventArgs(GCore_Action_KeyPressed initAction)
		{
			this.aKey = initAction.aKey;
		}
		GCore_Action_KeyPressedEventArgs()
		{
		}
	}
}
