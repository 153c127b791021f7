/*
 * Turns payment transactions pushed by the parking system into typed event arguments and raises
 * them through the single Paid event. ProcessRequest tests the message against each known
 * transaction data type in turn, builds the matching Payment1EventArgs subclass and then calls
 * onPaid. Subscribers therefore receive the base type and must test for the concrete one.
 * EnableEvents chooses which payment groups the system should send, through a Dialog executed with
 * 10000.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("F11A9025-DBB9-4100-90FF-5950427CDF00")]
	public sealed class Payments1 : MessageGroup, IPayments1, IDisposable {
		Payment1EventHandler eventHandler;
		ParameterRanges1 check = ParameterRanges1.Ranges;
		internal Payments1(Facility facility) : base(facility, MessageGroupType.Payments, 1) {
		}
		protected override void ProcessRequest(MessageData request){
			// Exactly one branch below sets this. The final else throws, so args is always
			// assigned before onPaid.
			Payment1EventArgs args;
			// The first matching is-test wins, so a data type derived from another listed type
			// would take the earlier branch.
			if (request is ParkingPaymentTransactionData1) {
				args = new ParkingPayment1EventArgs((ParkingPaymentTransactionData1)request);
			} else if (request is SalePaymentTransactionData1) {
				args = new SalePayment1EventArgs((SalePaymentTransactionData1)request);
			} else if (request is OtherPaymentTransactionData1) {
				args = new OtherPayment1EventArgs((OtherPaymentTransactionData1)request);
			} else if (request is CashTransactionData1) {
				args = new CashPayment1EventArgs((CashTransactionData1)request);
			} else if (request is CheckTransactionData1) {
				args = new CheckPayment1EventArgs((CheckTransactionData1)request);
			} else if (request is CreditCardTransactionData1) {
				args = new CreditCardPayment1EventArgs((CreditCardTransactionData1)request);
			} else if (request is InvoiceTransactionData1) {
				args = new InvoicePayment1EventArgs((InvoiceTransactionData1)request);
			} else if (request is ValueCardTransactionData1) {
				args = new ValueCardPayment1EventArgs((ValueCardTransactionData1)request);
			} else if (request is ValidationTransactionData1) {
				args = new ValidationPayment1EventArgs((ValidationTransactionData1)request);
			} else if (request is TokenTransactionData1) {
				args = new TokenPayment1EventArgs((TokenTransactionData1)request);
			} else if (request is ElectronicPurseTransactionData1) {
				args = new ElectronicPursePayment1EventArgs((ElectronicPurseTransactionData1)request);
			} else if (request is IsoDiscountTransactionData1) {
				args = new IsoDiscountPayment1EventArgs((IsoDiscountTransactionData1)request);
			} else {
				// Unknown message types throw HciInternalException, and no event is raised.
				throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
			onPaid(args);
		}

		public void EnableEvents(bool parkingPayments, bool salesPayments, bool otherPayments, bool paymentMethods) {
			// The four flags are passed through unchanged. When no car park is given,
			// ControlType.DefaultValue and 0 are sent.
			Dialog dialog = new Dialog(this, new SendPaymentTransactionsAutomatically1(parkingPayments, salesPayments, otherPayments, paymentMethods, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool parkingPayments, bool salesPayments, bool otherPayments, bool paymentMethods, int carParkId) {
			// Checked before the request is built.
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new SendPaymentTransactionsAutomatically1(parkingPayments, salesPayments, otherPayments, paymentMethods, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}

		public event Payment1EventHandler Paid {
			// Synchronized locks this instance, so concurrent subscribe and unsubscribe calls
			// don't lose a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {eventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {eventHandler -= value;}
		}
		private void onPaid(Payment1EventArgs a) {
			// With no handler, the payment is not delivered anywhere.
			if (eventHandler != null) {
				eventHandler(this, a);
			}
		}

	} // class Payments1
} // namespace
