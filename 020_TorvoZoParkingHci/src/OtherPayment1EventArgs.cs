/*
 * Carries an OtherPaymentTransactionData1 payment to Paid subscribers: the common payment fields
 * plus an aborted flag, the payment transaction type, and gross and net price and turnover.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("95C47CE8-178E-4089-A303-FC24F2DB9204"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class OtherPayment1EventArgs : Payment1EventArgs {
		Boolean aborted;
		PaymentTransactionType1 paymentTransactionType;
		decimal price;
		decimal netPrice;
		decimal turnover;
		decimal netTurnover;
		/// <summary>
		/// Values are copied once here. Aborted mirrors PaymentAborted, and the base payment id is
		/// TransactionId.
		/// </summary>
		internal OtherPayment1EventArgs(OtherPaymentTransactionData1 e):base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			aborted = e.PaymentAborted;
			paymentTransactionType = e.PaymentTransactionType;
			price = e.Price;
			netPrice = e.NetPrice;
			turnover = e.Turnover;
			netTurnover = e.NetTurnover;
		}
		public Boolean Aborted{get{return aborted;}}
		public PaymentTransactionType1 PaymentTransactionType{get{return paymentTransactionType;}}
		public decimal Price{get{return price;}}
		public decimal NetPrice{get{return netPrice;}}
		public decimal Turnover{get{return turnover;}}
		public decimal NetTurnover{get{return netTurnover;}}
	}
}
