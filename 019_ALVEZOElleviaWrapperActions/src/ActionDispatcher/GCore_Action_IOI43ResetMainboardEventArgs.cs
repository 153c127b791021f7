/*
 * Wraps a GCore_Action_IOI43ResetMainboard as an EventArgs that holds no data. The constructor
 * accepts the action but reads none of its members.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IOI43ResetMainboardEventArgs : System.EventArgs
	{
		public GCore_Action_IOI43ResetMainboardEventArgs(GCore_Action_IOI43ResetMainboard initAction)
		{
		}
		/// <summary>
		/// This constructor has no access modifier, so it is private. Code outside this class can
		/// only create instances through the constructor that takes the action.
		/// </summary>
		GCore_Action_IOI43ResetMainboardEventArgs()
		{
		}
	}
}
