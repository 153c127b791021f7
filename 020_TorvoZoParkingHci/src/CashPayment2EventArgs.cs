/*
 * Wraps cash transaction data for Paid handlers, keeping the turnover and the turnovers per
 * currency.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("8B6B4955-BAE5-4f60-863B-35EF6A979BAF")]
	public class CashPayment2EventArgs : Payment2EventArgs
	{
		decimal turnover;
		ITurnover1[] foreignTurnover;

		internal CashPayment2EventArgs (CashTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			turnover = e.Turnover;
			// Array.Clone copies only the array, so later changes to the source array's slots
			// don't reach this object, while the ITurnover1 items themselves stay shared.
			foreignTurnover = (ITurnover1[])e.TurnoverPerCurrency ().Clone ();
		}

		public decimal Turnover {
			get { return turnover; }
		}

		public ITurnover1[] GetForeignTurnover ()
		{
			// Each call returns a fresh shallow copy, so a caller that replaces entries can't
			// change the stored array.
			return (ITurnover1[])foreignTurnover.Clone ();
		}
	}
}
