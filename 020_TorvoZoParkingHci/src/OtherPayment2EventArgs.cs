/*
 * Wraps other-payment transaction data for Paid handlers. The constructor copies the abort flag,
 * the transaction type, gross and net price and turnover, invoice details, and a billing name,
 * address and tax number. The Payment2EventArgs base keeps the identifiers, and nothing changes
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("9E95EBC2-0AB4-4e0b-A083-9CEF4BE69A44")]
	public class OtherPayment2EventArgs : Payment2EventArgs
	{
		bool aborted;
		PaymentTransactionType1 paymentTransactionType;
		decimal price;
		decimal netPrice;
		decimal turnover;
		decimal netTurnover;
		/// <summary>
		/// InvoiceProduced is an int, not a bool, and its value passes through without being
		/// interpreted.
		/// </summary>
		int invoiceProduced;
		int invoiceId;
		string invoiceTxt;
		string name;
		string street;
		string city;
		string taxNo;

		internal OtherPayment2EventArgs (OtherPaymentTransactionData2 e)
		: base (
			e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId
		) {
			aborted = e.PaymentAborted;
			paymentTransactionType = e.PaymentTransactionType;
			price = e.Price;
			// Net and gross amounts are stored side by side as delivered; nothing here derives one
			// from the other.
			netPrice = e.NetPrice;
			turnover = e.Turnover;
			netTurnover = e.NetTurnover;
			invoiceProduced = e.InvoiceProduced;
			invoiceId = e.InvoiceId;
			// The invoice text and the name, address and tax number strings are kept as given, so
			// they are null whenever the source values are null.
			invoiceTxt = e.InvoiceTxt;
			name = e.Name;
			street = e.Street;
			city = e.City;
			taxNo = e.TaxNo;
		}

		public bool Aborted {
			get { return aborted; }
		}

		public PaymentTransactionType1 PaymentTransactionType {
			get { return paymentTransactionType; }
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
