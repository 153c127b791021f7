/*
 * Wraps check transaction data for Paid handlers: the shared identifiers go to Payment2EventArgs,
 * and only the turnover is kept here, read once in the constructor and exposed read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("9F6D85E6-EC9D-4b44-8CE6-D975042E5A0F")]
	public class CheckPayment2EventArgs : Payment2EventArgs
	{
		decimal turnover;

		internal CheckPayment2EventArgs (CheckTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			turnover = e.Turnover;
		}

		public decimal Turnover {
			get { return turnover; }
		}
	}
}
