/*
 * Holds the ElleviaEventTypeID of a GCore_Action_KillEvent as an EventArgs. It keeps a type ID
 * rather than the single long event ID used by the kill-by-ID args.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_KillEventEventArgs : System.EventArgs
	{
		ElleviaEventTypeID typeID;
		public ElleviaEventTypeID aTypeID { get => typeID; set => typeID = value; }
		public GCore_Action_KillEventEventArgs(GCore_Action_KillEvent initAction)
		{
			this.aTypeID = initAction.aTypeID;
		}
		GCore_Action_KillEventEventArgs()
		{
		}
	}
}
