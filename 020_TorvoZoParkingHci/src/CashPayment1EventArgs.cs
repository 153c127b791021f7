/*
 * Carries a cash payment to Paid subscribers, adding the total turnover and a per-currency
 * turnover array to the common payment fields.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[Guid("D097A4D2-B1F3-4af9-BD9B-E93AD8EE8348")]
	[ComVisible(false), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CashPayment1EventArgs : Payment1EventArgs {
		decimal turnover;
		ITurnover1[] foreignTurnover;
		internal CashPayment1EventArgs(CashTransactionData1 e) : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			turnover = e.Turnover;
			foreignTurnover = (ITurnover1[])e.TurnoverPerCurrency().Clone();
		}
		public decimal Turnover {get{return turnover;}}
		/// <summary>
		/// Returns a new shallow copy on each call, so callers can't replace entries in the stored
		/// array.
		/// </summary>
		public ITurnover1[] GetForeignTurnover() {return (ITurnover1[])foreignTurnover.Clone();}
	}
}
