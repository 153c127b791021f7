/*
 * Copies an event ID, a status, an optional foreign key and a note string from a
 * GCore_Action_InfoEvent into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_InfoEventEventArgs : System.EventArgs
	{
		long eventID;
		public long aEventID { get => eventID; set => eventID = value; } 
		long status;
		public long aStatus { get => status; set => status = value; }
		long? foreignKey;
		public long? aForeignKey { get => foreignKey; set => foreignKey = value; }
		string note;
		public string aNote { get => note; set => note = value; } 
		public GCore_Action_InfoEventEventArgs(GCore_Action_InfoEvent initAction)
		{
			this.aEventID = initAction.aEventID;
			this.aStatus = initAction.aStatus;
			// aEventID and aStatus are plain longs and always hold a number. The key, by contrast,
			// is nullable, so a missing key on the action stays null instead of becoming 0.
			long? _aForeignKey_ = initAction.aForeignKey;
			this.aForeignKey = _aForeignKey_;
			this.aNote = initAction.aNote;
		}
		GCore_Action_InfoEventEventArgs()
		{
		}
	}
}
