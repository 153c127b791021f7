/*
 * Carries a sale payment to Paid subscribers: the common payment fields plus invoice and article
 * ids, item count, gross and net price and turnover, an aborted flag, and the flags IsProduced and
 * IsRecharged. All of them are copied once in the constructor and exposed read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false)]
	[Guid("486D5E39-1ECD-4712-AA04-289661913B8E"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class SalePayment1EventArgs : Payment1EventArgs {
		int invoiceId;
		Boolean aborted;
		decimal price;
		decimal netPrice;
		decimal turnover;
		decimal netTurnover;
		int articleId;
		int numberOfItems;
		Boolean isProduced;
		Boolean isRecharged;
		/// <summary>
		/// The payment id comes from TransactionId. Every other field is taken verbatim from the
		/// data object, with no conversion.
		/// </summary>
		internal SalePayment1EventArgs(SalePaymentTransactionData1 e):base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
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
		}
		public int InvoiceId {get{return invoiceId;}}
		public Boolean Aborted{get{return aborted;}}
		public decimal Price{get{return price;}}
		public decimal NetPrice{get{return netPrice;}}
		public decimal Turnover{get{return turnover;}}
		public decimal NetTurnover{get{return netTurnover;}}
		public int ArticleId{get{return articleId;}}
		public int NumberOfItems{get{return numberOfItems;}}
		public Boolean IsProduced{get{return isProduced;}}
		public Boolean IsRecharged{get{return isRecharged;}}
	}
}
