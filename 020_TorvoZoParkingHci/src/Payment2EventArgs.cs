/*
 * Holds the identifiers that each payment event argument shown here passes up from its transaction
 * data: payment id, position, car park, device, payment time and personal id.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("803CC72E-8832-4cb8-A411-F32297219DE9")]
	public class Payment2EventArgs : EventArgs
	{
		string paymentId;
		int positionId;
		int carParkId;
		int deviceId;
		DateTime paidAt;
		int personalId;

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create instances. Each
		/// subclass fills PaidAt from its source's TimeOfPayment.
		/// </summary>
		internal Payment2EventArgs (string paymentId, int positionId, int carParkId,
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
