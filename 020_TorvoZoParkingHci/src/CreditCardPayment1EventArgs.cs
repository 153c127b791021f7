/*
 * Carries a credit card payment to Paid subscribers: card number, company and expiry, card
 * transaction number, turnover, and flags for manual entry and account balancing, each copied once
 * from the transaction data.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("D7F01174-8E24-440f-B9B5-4EC37E877F59"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CreditCardPayment1EventArgs : Payment1EventArgs {
		string cCNumber;
		string cCCompany;
		DateTime cCExpiration;
		decimal turnover;
		string ccTransactionNumber;
		Boolean enteredManually;
		Boolean isBalanced;
		/// <summary>
		/// As with the parking payment, the base payment id comes from PaymentTransactionId rather
		/// than TransactionId.
		/// </summary>
		internal CreditCardPayment1EventArgs(CreditCardTransactionData1 e) : base(e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			cCNumber = e.CcNumber;
			cCCompany = e.CcCompany;
			cCExpiration = e.CcExpDate;
			turnover = e.Turnover;
			ccTransactionNumber = e.CcTransactionNumber;
			enteredManually = e.ManuallyEntered;
			// IsBalanced exposes the data's AccountBalancing value.
			isBalanced = e.AccountBalancing;
		}
		public string CCNumber {get{return cCNumber;}}
		public string CCCompany {get{return cCCompany;}}
		public DateTime CCExpiration {get{return cCExpiration;}}
		public decimal Turnover{get{return turnover;}}
		public string CCTransactionNumber{get{return ccTransactionNumber;}}
		public Boolean EnteredManually{get{return enteredManually;}}
		public Boolean IsBalanced{get{return isBalanced;}}
	}
}
