/*
 * Carries an invoice payment to Paid subscribers, adding the article id and turnover to the common
 * payment fields. Both values are copied once from the transaction data and are only read
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("8DC29BED-1D03-4e3e-BFD3-BA2D94A9D2A2"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class InvoicePayment1EventArgs : Payment1EventArgs {
		int articleId;
		decimal turnover;
		internal InvoicePayment1EventArgs(InvoiceTransactionData1 e) : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			articleId = e.ArticleId;
			turnover = e.Turnover;
		}
		public int ArticleId {get{return articleId;}}
		public decimal Turnover {get{return turnover;}}
	}
}
