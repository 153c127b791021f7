/*
 * Event data for the abort-all-auto-backups action. The constructor accepts the action but copies
 * nothing, because the args have no properties.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_AbortAllAutoBackups EventArgs.
	/// </summary>
	public class GCore_Action_AbortAllAutoBackupsEventArgs : EventArgs
	{
		/// <summary>
		/// initAction is unused, so null is accepted.
		/// </summary>
		public GCore_Action_AbortAllAutoBackupsEventArgs(GCore_Action_AbortAllAutoBackups initAction)
		{
		}

		private GCore_Action_AbortAllAutoBackupsEventArgs():base()
		{
		}
	}
}
