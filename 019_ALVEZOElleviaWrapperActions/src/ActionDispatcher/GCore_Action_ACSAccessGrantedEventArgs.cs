/*
 * Event data for a GCore_Action_ACSAccessGranted, holding the same values as the access-denied
 * args except the reason. The constructor copies them once. Later edits to either object do not
 * reach the other, because each property here writes only its own backing field and the values are
 * strings or nullable value types.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ACSAccessGranted EventArgs.
	/// </summary>
	public class GCore_Action_ACSAccessGrantedEventArgs : EventArgs
	{
		/// <summary>
		/// Nullable values pass through untouched, so handlers should test HasValue before using
		/// aACSNo, aAccount, aBancCode or aTimeStamp.
		/// </summary>
		public GCore_Action_ACSAccessGrantedEventArgs(GCore_Action_ACSAccessGranted initAction)
		{
			aACSName = initAction.aACSName;
			aACSNo = initAction.aACSNo;
			aAccount = initAction.aAccount;
			aBancCode = initAction.aBancCode;
			aCardNo = initAction.aCardNo;
			aTimeStamp = initAction.aTimeStamp;
		}

		private GCore_Action_ACSAccessGrantedEventArgs():base()
		{
		}

		private string _aACSName;
		public string aACSName {
			get { return _aACSName; }
			set { _aACSName = value; }
		}

		private int? _aACSNo;
		public int? aACSNo {
			get { return _aACSNo; }
			set { _aACSNo = value; }
		}

		private long? _aAccount;
		public long? aAccount {
			get { return _aAccount; }
			set { _aAccount = value; }
		}

		private long? _aBancCode;
		public long? aBancCode {
			get { return _aBancCode; }
			set { _aBancCode = value; }
		}

		private string _aCardNo;
		public string aCardNo {
			get { return _aCardNo; }
			set { _aCardNo = value; }
		}

		private DateTimeOffset? _aTimeStamp;
		public DateTimeOffset? aTimeStamp {
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
	}
}
