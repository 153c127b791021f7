/*
 * Wraps token transaction data for Paid handlers, keeping only the turnover beside the identifiers
 * stored by Payment2EventArgs, all read once in the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("7C7022D8-4D2F-4bee-82D6-F5F1559FD7FC")]
	public class TokenPayment2EventArgs : Payment2EventArgs
	{
		decimal turnover;

		internal TokenPayment2EventArgs (TokenTransactionData2 e)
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
