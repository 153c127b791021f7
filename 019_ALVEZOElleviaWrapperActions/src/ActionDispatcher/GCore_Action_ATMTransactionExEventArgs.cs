/*
 * Event data for a GCore_Action_ATMTransactionEx, which carries location, bank and balance values
 * beyond those of the plain transaction args. The constructor copies each of its thirteen values
 * once. Every number and the timestamp are nullable, and a null stays null. Nothing is computed,
 * so the amount and both balances stay exactly as the action held them.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ATMTransactionEx EventArgs.
	/// </summary>
	public class GCore_Action_ATMTransactionExEventArgs : EventArgs
	{
		/// <summary>
		/// Property names differ from the plain transaction args (aBankCode here, aBancCode there),
		/// so mapping between the two must use each name as spelled.
		/// </summary>
		public GCore_Action_ATMTransactionExEventArgs(GCore_Action_ATMTransactionEx initAction)
		{
			aATMName = initAction.aATMName;
			aATMNo = initAction.aATMNo;
			aATMAction = initAction.aATMAction;
			aLocation = initAction.aLocation;
			aTimeStamp = initAction.aTimeStamp;
			aCurrency = initAction.aCurrency;
			aBankName = initAction.aBankName;
			aBankCode = initAction.aBankCode;
			aCardNo = initAction.aCardNo;
			aRecordNo = initAction.aRecordNo;
			aAmount = initAction.aAmount;
			aAvailableBalance = initAction.aAvailableBalance;
			aCurrentBalance = initAction.aCurrentBalance;
		}

		private GCore_Action_ATMTransactionExEventArgs():base()
		{
		}

		private string _aATMName;
		public string aATMName {
			get { return _aATMName; }
			set { _aATMName = value; }
		}

		private int? _aATMNo;
		public int? aATMNo {
			get { return _aATMNo; }
			set { _aATMNo = value; }
		}

		/// <summary>
		/// aATMAction is text taken from the action, and this class does not check it against any
		/// set of values.
		/// </summary>
		private string _aATMAction;
		public string aATMAction {
			get { return _aATMAction; }
			set { _aATMAction = value; }
		}

		private string _aLocation;
		public string aLocation {
			get { return _aLocation; }
			set { _aLocation = value; }
		}

		private DateTimeOffset? _aTimeStamp;
		public DateTimeOffset? aTimeStamp {
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}

		private string _aCurrency;
		public string aCurrency {
			get { return _aCurrency; }
			set { _aCurrency = value; }
		}

		private string _aBankName;
		public string aBankName {
			get { return _aBankName; }
			set { _aBankName = value; }
		}

		private long? _aBankCode;
		public long? aBankCode {
			get { return _aBankCode; }
			set { _aBankCode = value; }
		}

		/// <summary>
		/// aCardNo is numeric here, unlike the string card number of the plain transaction args.
		/// </summary>
		private long? _aCardNo;
		public long? aCardNo {
			get { return _aCardNo; }
			set { _aCardNo = value; }
		}

		private int? _aRecordNo;
		public int? aRecordNo {
			get { return _aRecordNo; }
			set { _aRecordNo = value; }
		}

		private double? _aAmount;
		public double? aAmount {
			get { return _aAmount; }
			set { _aAmount = value; }
		}

		/// <summary>
		/// Both balances are copied side by side, and no check relates either of them to aAmount.
		/// </summary>
		private double? _aAvailableBalance;
		public double? aAvailableBalance {
			get { return _aAvailableBalance; }
			set { _aAvailableBalance = value; }
		}

		private double? _aCurrentBalance;
		public double? aCurrentBalance {
			get { return _aCurrentBalance; }
			set { _aCurrentBalance = value; }
		}
	}
}
