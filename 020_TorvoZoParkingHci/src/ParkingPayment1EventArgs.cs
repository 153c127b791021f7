/*
 * Carries a parking fee payment to Paid subscribers. On top of the common payment fields it holds
 * gross and net price and turnover, the rate, the payment transaction type, an aborted flag and
 * the related parking transaction id.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComVisible(false), Guid("258D031A-4198-4a07-A5B6-42D71F493AA1")]
	public class ParkingPayment1EventArgs : Payment1EventArgs {
		Boolean aborted;
		decimal price;
		decimal netPrice;
		decimal turnover;
		decimal netTurnover;
		int rateId;
		PaymentTransactionType1 paymentType;
		string parkingTransactionId;
		/// <summary>
		/// The base payment id is PaymentTransactionId, while ParkingTransactionId is kept
		/// separately below.
		/// </summary>
		internal ParkingPayment1EventArgs(ParkingPaymentTransactionData1 e):base(e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			aborted = e.PaymentAborted;
			price = e.Price;
			netPrice = e.NetPrice;
			turnover = e.Turnover;
			netTurnover = e.NetTurnover;
			// RateId is filled from the data's RateNumber.
			rateId = e.RateNumber;
			paymentType = e.PaymentTransactionType;
			parkingTransactionId = e.ParkingTransactionId;
		}
		public Boolean Aborted{get{return aborted;}}
		public decimal Price{get{return price;}}
		public decimal NetPrice{get{return netPrice;}}
		public decimal Turnover{get{return turnover;}}
		public decimal NetTurnover{get{return netTurnover;}}
		public int RateId {get{return rateId;}}
		public PaymentTransactionType1 PaymentTransactionType {get{return paymentType;}}
		public string ParkingTransactionId{get{return parkingTransactionId;}}
	}
}
