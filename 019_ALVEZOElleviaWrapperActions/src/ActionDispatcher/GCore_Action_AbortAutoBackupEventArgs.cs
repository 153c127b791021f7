/*
 * Event data carrying the schedule of a GCore_Action_AbortAutoBackup, copied in the constructor.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_AbortAutoBackup EventArgs.
	/// </summary>
	public class GCore_Action_AbortAutoBackupEventArgs : EventArgs
	{
		public GCore_Action_AbortAutoBackupEventArgs(GCore_Action_AbortAutoBackup initAction)
		{
			// A null initAction throws here, and the schedule is assigned without any check.
			aSchedule = initAction.aSchedule;
		}

		private GCore_Action_AbortAutoBackupEventArgs():base()
		{
		}

		private ElleviaResourceID _aSchedule;
		public ElleviaResourceID aSchedule {
			get { return _aSchedule; }
			set { _aSchedule = value; }
		}
	}
}
