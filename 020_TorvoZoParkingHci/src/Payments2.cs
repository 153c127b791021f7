/*
 * Turns incoming payment messages into typed event arguments and raises them through Paid.
 * ProcessRequest, overridden from MessageGroup, picks the argument class by the runtime type of
 * the data and then calls onPaid. EnableEvents sends a SendPaymentTransactionsAutomatically2
 * request through a Dialog, either with the default control type or for one car park.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ComVisible (false)]
	[Guid ("F03C4FD5-ACB6-490e-98A5-76A34656B736")]
	public sealed class Payments2 : MessageGroup, IPayments2
	{
		/// <summary>
		/// Range checker, used only by the car park overload of EnableEvents.
		/// </summary>
		private ParameterRanges2 check = ParameterRanges2.Ranges;

		/// <summary>
		/// Backing delegate for Paid. It is null until the first handler is added and again after
		/// the last one is removed.
		/// </summary>
		event Payment2EventHandler OnPaid = null;

		internal Payments2 (Facility facility)
		: base (facility, MessageGroupType.Payments, 2)
		{}

		protected override void ProcessRequest (TorvoZo.Parking.Hci.MessageData request)
		{
			Payment2EventArgs eventArgs;
			// The type tests run in order and the first match wins, so if one data class ever
			// derived from another, the derived class would have to be tested earlier.
			if (request is ParkingPaymentTransactionData2) {
				eventArgs = new ParkingPayment2EventArgs (
					request as ParkingPaymentTransactionData2
				);
			} else if (request is SalePaymentTransactionData2) {
				eventArgs = new SalePayment2EventArgs (
					request as SalePaymentTransactionData2
				);
			} else if (request is OtherPaymentTransactionData2) {
				eventArgs = new OtherPayment2EventArgs (
					request as OtherPaymentTransactionData2
				);
			} else if (request is CashTransactionData2) {
				eventArgs = new CashPayment2EventArgs (
					request as CashTransactionData2
				);
			} else if (request is CheckTransactionData2) {
				eventArgs = new CheckPayment2EventArgs (
					request as CheckTransactionData2
				);
			} else if (request is CreditCardTransactionData2) {
				eventArgs = new CreditCardPayment2EventArgs (
					request as CreditCardTransactionData2
				);
			} else if (request is InvoiceTransactionData2) {
				eventArgs = new InvoicePayment2EventArgs (
					request as InvoiceTransactionData2
				);
			} else if (request is ValueCardTransactionData2) {
				eventArgs = new ValueCardPayment2EventArgs (
					request as ValueCardTransactionData2
				);
			} else if (request is ValidationTransactionData2) {
				eventArgs = new ValidationPayment2EventArgs (
					request as ValidationTransactionData2
				);
			} else if (request is TokenTransactionData2) {
				eventArgs = new TokenPayment2EventArgs (
					request as TokenTransactionData2
				);
			} else if (request is ElectronicPurseTransactionData2) {
				eventArgs = new ElectronicPursePayment2EventArgs (
					request as ElectronicPurseTransactionData2
				);
			} else if (request is IsoDiscountTransactionData2) {
				eventArgs = new IsoDiscountPayment2EventArgs (
					request as IsoDiscountTransactionData2
				);
			} else {
				// A null request also ends up here, because every is test is false for null; the
				// message then shows an empty placeholder.
				string s = "Unexpected request ({0}) from Parking System received.";
				throw new HciInternalException (string.Format (
					CultureInfo.InvariantCulture, s, request
				));
			}
			// This line is reached only after a branch has assigned eventArgs, and the handlers
			// run synchronously before ProcessRequest returns.
			onPaid (eventArgs);
		}

		public void EnableEvents (
			bool parkingPayments, bool salesPayments,
			bool otherPayments, bool paymentMethods
		) {
			// Uses ControlType.DefaultValue with a car park id of 0 instead of a value from the
			// caller.
			Dialog dialog = new Dialog (this, new SendPaymentTransactionsAutomatically2 (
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
			// This check runs before the request is built, so if it rejects the id, no Dialog is
			// created or executed.
			check.CarParkId (carParkId);
			Dialog dialog = new Dialog (this, new SendPaymentTransactionsAutomatically2 (
					parkingPayments, salesPayments, otherPayments, paymentMethods,
					ControlType.CarPark, carParkId
			));
			dialog.Execute (10000); // 10 seconds
		}

		public event Payment2EventHandler Paid {
			// Both add and remove lock on this instance, so concurrent subscriptions don't lose
			// handlers.
			add { lock (this) OnPaid += value; }
			remove { lock (this) OnPaid -= value; }
		}

		private void onPaid (Payment2EventArgs e)
		{
			// Nothing happens when no handler is attached. Otherwise the handlers run in
			// subscription order, with this group as the sender.
			if (OnPaid != null)
				OnPaid (this, e);
		}
	}
}
