/*
 * Holds the payment id, position, car park, device, payment time and personal id for payment
 * events raised by Payments3. Its fields match those of Payment2EventArgs, but it derives directly
 * from EventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("F624BFA6-6B6F-4e46-B588-898E38543B80")]
	public class Payment3EventArgs : EventArgs
	{
		string paymentId;
		int positionId;
		int carParkId;
		int deviceId;
		DateTime paidAt;
		int personalId;

		internal Payment3EventArgs (string paymentId, int positionId, int carParkId,
			int deviceId, DateTime paidAt, int personalId)
		{
			this.paymentId = paymentId;
			this.positionId = positionId;
			this.carParkId = carParkId;
			this.deviceId = deviceId;
			this.paidAt = paidAt;
			this.personalId = personalId;
		}

		public string PaymentId {
			get { return paymentId; }
		}

		public int PositionId {
			get { return positionId; }
		}

		public int CarParkId {
			get { return carParkId; }
		}

		public int DeviceId {
			get { return deviceId; }
		}

		public DateTime PaidAt {
			get { return paidAt; }
		}

		public int PersonalId {
			get { return personalId; }
		}
	}
}
