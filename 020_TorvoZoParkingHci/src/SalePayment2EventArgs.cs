/*
 * Wraps sale payment transaction data for Paid handlers. The constructor copies the invoice id,
 * abort flag, gross and net amounts, article and item count, production and recharge flags,
 * invoice and billing details, and a tax flag. The Payment2EventArgs base keeps the identifiers,
 * and nothing changes after construction.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("E425F687-7E34-40d5-9543-644757740F4B")]
	public class SalePayment2EventArgs : Payment2EventArgs
	{
		/// <summary>
		/// InvoiceId and InvoiceProduced are two separate int fields, and both are copied
		/// unchanged.
		/// </summary>
		int invoiceId;
		bool aborted;
		decimal price;
		decimal netPrice;
		decimal turnover;
		decimal netTurnover;
		int articleId;
		/// <summary>
		/// NumberOfItems is stored as given; Price and Turnover are not multiplied by it or checked
		/// against it here.
		/// </summary>
		int numberOfItems;
		/// <summary>
		/// IsProduced and IsRecharged come straight from the source flags of the same names.
		/// </summary>
		bool isProduced;
		bool isRecharged;
		int invoiceProduced;
		string invoiceTxt;
		string name;
		string street;
		string city;
		string taxNo;
		/// <summary>
		/// IsWithoutTax is copied as delivered, and NetPrice and NetTurnover are kept independently
		/// of it.
		/// </summary>
		bool isWithoutTax;

		internal SalePayment2EventArgs (SalePaymentTransactionData2 e)
		: base (
			e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId
		) {
			invoiceId = e.InvoiceId;
			aborted = e.PaymentAborted;
			price = e.Price;
			netPrice = e.NetPrice;
			turnover = e.Turnover;
			netTurnover = e.NetTurnover;
			articleId = e.ArticleId;
			numberOfItems = e.NumberOfItems;
			isProduced = e.IsProduced;
			isRecharged = e.IsRecharged;
			invoiceProduced = e.InvoiceProduced;
			invoiceTxt = e.InvoiceTxt;
			name = e.Name;
			street = e.Street;
			city = e.City;
			taxNo = e.TaxNo;
			isWithoutTax = e.IsWithoutTax;
		}

		public int InvoiceId {
			get { return invoiceId; }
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

		public int ArticleId {
			get { return articleId; }
		}

		public int NumberOfItems {
			get { return numberOfItems; }
		}

		public bool IsProduced {
			get { return isProduced; }
		}

		public bool IsRecharged {
			get { return isRecharged; }
		}

		public int InvoiceProduced {
			get { return invoiceProduced; }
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

		public bool IsWithoutTax {
			get { return isWithoutTax; }
		}
	}
}
