/*
 * Carries a check payment to Paid subscribers. Beyond the common payment fields it holds only the
 * turnover, copied once from the transaction data.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("E147C506-893D-440c-866F-09373767C4CC"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CheckPayment1EventArgs : Payment1EventArgs {
		decimal turnover;
		internal CheckPayment1EventArgs(CheckTransactionData1 e) : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			turnover = e.Turnover;
		}
		public decimal Turnover {get{return turnover;}}
	}
}
