/*
 * Wraps parking payment transaction data for Paid handlers. The constructor copies the abort flag,
 * gross and net amounts, rate, transaction type, parking transaction id, and invoice and billing
 * details. The Payment2EventArgs base keeps the shared identifiers, and all values are read-only
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("105B84BB-463B-49fa-AF2D-7CDBB2DE441E")]
	public class ParkingPayment2EventArgs : Payment2EventArgs
	{
		bool aborted;
		decimal price;
		decimal netPrice;
		decimal turnover;
		decimal netTurnover;
		int rateId;
		PaymentTransactionType1 paymentTransactionType;
		string parkingTransactionId;
		/// <summary>
		/// InvoiceProduced is an int that passes through unchanged rather than a bool.
		/// </summary>
		int invoiceProduced;
		int invoiceId;
		string invoiceTxt;
		string name;
		string street;
		string city;
		string taxNo;

		/// <summary>
		/// The base PaymentId comes from PaymentTransactionId, and ParkingTransactionId is stored
		/// separately, so each event carries both ids.
		/// </summary>
		internal ParkingPayment2EventArgs (ParkingPaymentTransactionData2 e)
		: base (
			e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId
		) {
			aborted = e.PaymentAborted;
			// Price, NetPrice, Turnover and NetTurnover are stored as delivered; none of them is
			// computed from another here.
			price = e.Price;
			netPrice = e.NetPrice;
			turnover = e.Turnover;
			netTurnover = e.NetTurnover;
			// RateId is taken from RateNumber, under a different name.
			rateId = e.RateNumber;
			paymentTransactionType = e.PaymentTransactionType;
			parkingTransactionId = e.ParkingTransactionId;
			invoiceProduced = e.InvoiceProduced;
			invoiceId = e.InvoiceId;
			invoiceTxt = e.InvoiceTxt;
			name = e.Name;
			street = e.Street;
			city = e.City;
			taxNo = e.TaxNo;
		}

		public bool Aborted {
			get { return aborted; }
		}

		public decimal Price {
			get { return price; }
		}

		public decimal NetPrice {
			get { return netPrice; }
		}

		public decimal Turnover {
			get { return turnover; }
		}

		public decimal NetTurnover {
			get { return netTurnover; }
		}

		public int RateId {
			get { return rateId; }
		}

		public PaymentTransactionType1 PaymentTransactionType {
			get { return paymentTransactionType; }
		}

		public string ParkingTransactionId {
			get { return parkingTransactionId; }
		}

		public int InvoiceProduced {
			get { return invoiceProduced; }
		}

		public int InvoiceId {
			get { return invoiceId; }
		}

		public string InvoiceTxt {
			get { return invoiceTxt; }
		}

		public string Name {
			get { return name; }
		}

		public string Street {
			get { return street; }
		}

		public string City {
			get { return city; }
		}

		public string TaxNo {
			get { return taxNo; }
		}
	}
}
