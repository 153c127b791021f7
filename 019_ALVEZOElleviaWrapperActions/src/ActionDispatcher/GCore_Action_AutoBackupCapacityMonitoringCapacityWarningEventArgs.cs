/*
 * Event data for an auto-backup capacity warning. The constructor copies the warning kind, the
 * destination, three capacity amounts as long and three percentages as int. Nothing is derived
 * here: each percentage comes from the action as given and is never recomputed from the
 * capacities. All eight values are non-nullable, so each always holds whatever the action
 * supplied.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_AutoBackupCapacityMonitoringCapacityWarning EventArgs.
	/// </summary>
	public class GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs : EventArgs
	{
		/// <summary>
		/// Copies in declaration order. Nothing checks that the free or allocated amounts fit
		/// within the total, or that the percentages lie between 0 and 100.
		/// </summary>
		public GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs(GCore_Action_AutoBackupCapacityMonitoringCapacityWarning initAction)
		{
			aWarning = initAction.aWarning;
			aDestination = initAction.aDestination;
			aTotalCapacity = initAction.aTotalCapacity;
			aFreeCapacity = initAction.aFreeCapacity;
			aAllocatedByGbf = initAction.aAllocatedByGbf;
			aPercentFree = initAction.aPercentFree;
			aPercentAllocated = initAction.aPercentAllocated;
			aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
		}

		private GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs():base()
		{
		}

		private ElleviaABCapacityWarning _aWarning;
		public ElleviaABCapacityWarning aWarning {
			get { return _aWarning; }
			set { _aWarning = value; }
		}

		private ElleviaResourceID _aDestination;
		public ElleviaResourceID aDestination {
			get { return _aDestination; }
			set { _aDestination = value; }
		}

		/// <summary>
		/// The capacities are long, so amounts above the int maximum of 2147483647 still fit.
		/// </summary>
		private long _aTotalCapacity;
		public long aTotalCapacity {
			get { return _aTotalCapacity; }
			set { _aTotalCapacity = value; }
		}

		private long _aFreeCapacity;
		public long aFreeCapacity {
			get { return _aFreeCapacity; }
			set { _aFreeCapacity = value; }
		}

		private long _aAllocatedByGbf;
		public long aAllocatedByGbf {
			get { return _aAllocatedByGbf; }
			set { _aAllocatedByGbf = value; }
		}

		/// <summary>
		/// The percentages are ints, so they carry whole numbers only.
		/// </summary>
		private int _aPercentFree;
		public int aPercentFree {
			get { return _aPercentFree; }
			set { _aPercentFree = value; }
		}

		private int _aPercentAllocated;
		public int aPercentAllocated {
			get { return _aPercentAllocated; }
			set { _aPercentAllocated = value; }
		}

		private int _aPercentAllocatedByGbf;
		public int aPercentAllocatedByGbf {
			get { return _aPercentAllocatedByGbf; }
			set { _aPercentAllocatedByGbf = value; }
		}
	}
}
