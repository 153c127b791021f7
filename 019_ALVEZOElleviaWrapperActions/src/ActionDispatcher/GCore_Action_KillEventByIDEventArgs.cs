/*
 * Carries the long event ID of a GCore_Action_KillEventByID as an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_KillEventByIDEventArgs : System.EventArgs
	{
		long eventID;
		public long aEventID { get => eventID; set => eventID = value; }
		/// <summary>
		/// Copies the ID by value. A null initAction throws NullReferenceException, and the private
		/// constructor would leave the ID at 0.
		/// </summary>
		public GCore_Action_KillEventByIDEventArgs(GCore_Action_KillEventByID initAction)
		{
			this.aEventID = initAction.aEventID;
		}
		GCore_Action_KillEventByIDEventArgs()
		{
		}
	}
}
