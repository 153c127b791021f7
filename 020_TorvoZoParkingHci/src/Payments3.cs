/*
 * Raises Paid with a Payment3EventArgs subtype for each incoming payment message. ProcessRequest
 * chooses the argument class by the runtime type of the data and then calls onPaid. The
 * EnableEvents overloads send a SendPaymentTransactionsAutomatically3 request through a Dialog,
 * either with the default control type or for one validated car park.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ComVisible (false)]
	[Guid ("90A8CFA6-A796-4f90-8CC3-DFE57C603664")]
	public sealed class Payments3 : MessageGroup, IPayments3
	{
		/// <summary>
		/// Range checker for the car park id, shared in type with Payments2 and used only by the
		/// second EnableEvents overload.
		/// </summary>
		private ParameterRanges2 check = ParameterRanges2.Ranges;

		/// <summary>
		/// Backing delegate for Paid; it stays null while no handler is attached.
		/// </summary>
		event Payment3EventHandler OnPaid = null;

		internal Payments3 (Facility facility)
		: base (facility, MessageGroupType.Payments, 3)
		{ }

		protected override void ProcessRequest (TorvoZo.Parking.Hci.MessageData request)
		{
			Payment3EventArgs eventArgs;
			// The first matching type test decides the argument class, so the order of these
			// branches matters whenever one data class derives from another.
			if (request is ParkingPaymentTransactionData3) {
				eventArgs = new ParkingPayment3EventArgs (
					request as ParkingPaymentTransactionData3
				);
			} else if (request is SalePaymentTransactionData3) {
				eventArgs = new SalePayment3EventArgs (
					request as SalePaymentTransactionData3
				);
			} else if (request is OtherPaymentTransactionData3) {
				eventArgs = new OtherPayment3EventArgs (
					request as OtherPaymentTransactionData3
				);
			} else if (request is CashTransactionData3) {
				eventArgs = new CashPayment3EventArgs (
					request as CashTransactionData3
				);
			} else if (request is CheckTransactionData3) {
				eventArgs = new CheckPayment3EventArgs (
					request as CheckTransactionData3
				);
			} else if (request is CreditCardTransactionData3) {
				eventArgs = new CreditCardPayment3EventArgs (
					request as CreditCardTransactionData3
				);
			} else if (request is InvoiceTransactionData3) {
				eventArgs = new InvoicePayment3EventArgs (
					request as InvoiceTransactionData3
				);
			} else if (request is ValueCardTransactionData3) {
				eventArgs = new ValueCardPayment3EventArgs (
					request as ValueCardTransactionData3
				);
			} else if (request is ValidationTransactionData3) {
				eventArgs = new ValidationPayment3EventArgs (
					request as ValidationTransactionData3
				);
			} else if (request is TokenTransactionData3) {
				eventArgs = new TokenPayment3EventArgs (
					request as TokenTransactionData3
				);
			} else if (request is ElectronicPurseTransactionData3) {
				eventArgs = new ElectronicPursePayment3EventArgs (
					request as ElectronicPurseTransactionData3
				);
			} else if (request is IsoDiscountTransactionData3) {
				eventArgs = new IsoDiscountPayment3EventArgs (
					request as IsoDiscountTransactionData3
				);
			} else {
				// Unmatched types, and a null request, which fails every is test, end here. The
				// request is formatted with the invariant culture, and a null request leaves the
				// placeholder empty.
				string s = "Unexpected request ({0}) from Parking System received.";
				throw new HciInternalException (string.Format (
					CultureInfo.InvariantCulture, s, request
				));
			}
			// A constructor that throws above stops the event from being raised for this request.
			onPaid (eventArgs);
		}

		public void EnableEvents (
			bool parkingPayments, bool salesPayments,
			bool otherPayments, bool paymentMethods
		) {
			// Sends ControlType.DefaultValue and a car park id of 0; the caller can't choose a car
			// park through this overload.
			Dialog dialog = new Dialog (this, new SendPaymentTransactionsAutomatically3 (
				parkingPayments, salesPayments, otherPayments, paymentMethods,
				ControlType.DefaultValue, 0
			));
			dialog.Execute (10000); // 10 seconds
		}

		public void EnableEvents (
			bool parkingPayments, bool salesPayments,
			bool otherPayments, bool paymentMethods,
			int carParkId
		) {
			// Checked first, so a rejected id stops the call before any request is sent.
			check.CarParkId (carParkId);
			Dialog dialog = new Dialog (this, new SendPaymentTransactionsAutomatically3 (
				parkingPayments, salesPayments, otherPayments, paymentMethods,
				ControlType.CarPark, carParkId
			));
			dialog.Execute (10000); // 10 seconds
		}

		public event Payment3EventHandler Paid {
			// The lock on this instance serializes subscription changes from several threads.
			add { lock (this) OnPaid += value; }
			remove { lock (this) OnPaid -= value; }
		}

		private void onPaid (Payment3EventArgs e)
		{
			// The delegate is invoked only when at least one handler exists. Each handler is
			// called in subscription order with this group as the sender.
			if (OnPaid != null)
				OnPaid (this, e);
		}
	}
}
