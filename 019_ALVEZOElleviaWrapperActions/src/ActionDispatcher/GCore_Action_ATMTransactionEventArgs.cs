/*
 * Event data for a GCore_Action_ATMTransaction. The constructor copies all thirteen of the
 * action's values, from the ATM name to the currency, into settable properties. aNewTransaction
 * and aPhotostep are a plain bool and int, so they always hold a value; the other numeric and time
 * values are nullable and pass through as they are, nulls included. Handlers read only the args,
 * and changing a property here leaves the action unchanged.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ATMTransaction EventArgs.
	/// </summary>
	public class GCore_Action_ATMTransactionEventArgs : EventArgs
	{
		/// <summary>
		/// A null initAction throws at the first read, before any property is set.
		/// </summary>
		public GCore_Action_ATMTransactionEventArgs(GCore_Action_ATMTransaction initAction)
		{
			aATMName = initAction.aATMName;
			aNewTransaction = initAction.aNewTransaction;
			aPhotostep = initAction.aPhotostep;
			aATMNo = initAction.aATMNo;
			aAccount = initAction.aAccount;
			aBancCode = initAction.aBancCode;
			aCardNo = initAction.aCardNo;
			aTAN1 = initAction.aTAN1;
			aTAN2 = initAction.aTAN2;
			aTimeStamp1 = initAction.aTimeStamp1;
			aTimeStamp2 = initAction.aTimeStamp2;
			aAmount = initAction.aAmount;
			aCurrency = initAction.aCurrency;
		}

		private GCore_Action_ATMTransactionEventArgs():base()
		{
		}

		private string _aATMName;
		public string aATMName {
			get { return _aATMName; }
			set { _aATMName = value; }
		}

		private bool _aNewTransaction;
		public bool aNewTransaction {
			get { return _aNewTransaction; }
			set { _aNewTransaction = value; }
		}

		/// <summary>
		/// aPhotostep is copied as a raw int, and no range is enforced.
		/// </summary>
		private int _aPhotostep;
		public int aPhotostep {
			get { return _aPhotostep; }
			set { _aPhotostep = value; }
		}

		private int? _aATMNo;
		public int? aATMNo {
			get { return _aATMNo; }
			set { _aATMNo = value; }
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

		/// <summary>
		/// aCardNo is a string here but a long? in the ATMTransactionEx args, so code that handles
		/// both has to convert between them.
		/// </summary>
		private string _aCardNo;
		public string aCardNo {
			get { return _aCardNo; }
			set { _aCardNo = value; }
		}

		private long? _aTAN1;
		public long? aTAN1 {
			get { return _aTAN1; }
			set { _aTAN1 = value; }
		}

		private long? _aTAN2;
		public long? aTAN2 {
			get { return _aTAN2; }
			set { _aTAN2 = value; }
		}

		/// <summary>
		/// Two optional times are kept separately, and nothing here relates aTimeStamp1 to
		/// aTimeStamp2 or orders them.
		/// </summary>
		private DateTimeOffset? _aTimeStamp1;
		public DateTimeOffset? aTimeStamp1 {
			get { return _aTimeStamp1; }
			set { _aTimeStamp1 = value; }
		}

		private DateTimeOffset? _aTimeStamp2;
		public DateTimeOffset? aTimeStamp2 {
			get { return _aTimeStamp2; }
			set { _aTimeStamp2 = value; }
		}

		/// <summary>
		/// aAmount and aCurrency are copied independently, so a value in one does not require a
		/// value in the other.
		/// </summary>
		private double? _aAmount;
		public double? aAmount {
			get { return _aAmount; }
			set { _aAmount = value; }
		}

		private string _aCurrency;
		public string aCurrency {
			get { return _aCurrency; }
			set { _aCurrency = value; }
		}
	}
}
