/*
 * Wraps invoice transaction data for Paid handlers, keeping the article id and the turnover beside
 * the identifiers held by Payment2EventArgs; all values are fixed at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("D9D18DC2-A3C1-46e1-8916-1FE871A1499F")]
	public class InvoicePayment2EventArgs : Payment2EventArgs
	{
		int articleId;
		decimal turnover;

		internal InvoicePayment2EventArgs (InvoiceTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			articleId = e.ArticleId;
			turnover = e.Turnover;
		}

		public int ArticleId {
			get { return articleId; }
		}

		public decimal Turnover {
			get { return turnover; }
		}
	}
}
