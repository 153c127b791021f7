/*
 * Carries a token payment to Paid subscribers. Apart from the common payment fields, it holds only
 * the turnover from the transaction data.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[Guid("CCCB55DD-5359-42c4-9544-A00F7B1CD205"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComVisible(false)]
	public class TokenPayment1EventArgs : Payment1EventArgs {
		decimal turnover;
		internal TokenPayment1EventArgs(TokenTransactionData1 e):base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			turnover = e.Turnover;
		}
		public decimal Turnover{get{return turnover;}}
	}
}
