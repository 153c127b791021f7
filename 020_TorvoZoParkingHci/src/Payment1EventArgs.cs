/*
 * Base type for every argument object raised by the Paid event, holding the fields all payment
 * messages share: payment id, position, car park, device, time of payment and personal id. Values
 * are set once by the internal constructor, so only this assembly creates instances.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("7D60004C-186C-482f-BE6A-B52DFEAC7162")]
	public class Payment1EventArgs : EventArgs {
		private string paymentId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private DateTime paidAt;
		private int personalId;
		internal Payment1EventArgs(string paymentId, int positionId, int carParkId, int deviceId, DateTime paidAt, int personalId) {
			this.paymentId = paymentId;
			this.positionId = positionId;
			this.carParkId = carParkId;
			this.deviceId = deviceId;
			this.paidAt = paidAt;
			this.personalId = personalId;
		}
		public string PaymentId{get{return paymentId;}}
		public int PositionId{get{return positionId;}}
		public int CarParkId{get{return carParkId;}}
		public int DeviceId{get{return deviceId;}}
		public DateTime PaidAt{get{return paidAt;}}
		public int PersonalId{get{return personalId;}}
	}
}
