using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class handles the information common to all entry events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[GuidAttribute("89F80DB1-D9D1-4e8b-A728-5D661892AE10")]
	[ComVisible(false)]
	public class Entry1EventArgs : EventArgs
	{
		private string transactionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime enteredAt;
		private ILicensePlate1 licencePlate;
		private ReservationIdentifierType2 reservationIdType;
		private string reservationIdValue;
		private System.DateTime reservationValidFrom;

		/// <summary>
		/// The plate is built with an empty last component; reservationKey may be null when the
		/// vehicle enters without a reservation.
		/// </summary>
		internal Entry1EventArgs
			(
			string transactionId,
			int carParkId,
			int entryDeviceId,
			System.DateTime timeOfEntry,
			string country,
			string province,
			int type,
			string number,
			IReservationKey3 reservationKey)
		{
			this.transactionId = transactionId;
			this.carParkId = carParkId;
			this.deviceId = entryDeviceId;
			this.enteredAt = timeOfEntry;
			// The license plate object is created once here, so every read of LicensePlate returns
			// the same instance.
			this.licencePlate = 
				new LicensePlate1(country, province, type, number, String.Empty);
			 
			if (reservationKey != null)
			{
				this.reservationIdType = reservationKey.TicketType;
				this.reservationIdValue = reservationKey.Key;
				this.reservationValidFrom = reservationKey.ValidFrom;
			}
		}

		/// <summary>
		/// transaction Id.
		/// </summary>
		public string TransactionId
		{
			get
			{
				return this.transactionId;
			}
		}

		/// <summary>
		/// Car Park Id
		/// </summary>
		public Int32 CarParkId
		{
			get
			{
				return this.carParkId;
			}
		}

		/// <summary>
		/// The device at which the vehicles entry occurred..
		/// </summary>
		public Int32 DeviceId
		{
			get
			{
				return this.deviceId;
			}
		}

		/// <summary>
		/// The time at which the vehicles entry occurred..
		/// </summary>
		public System.DateTime EnteredAt
		{
			get
			{
				return this.enteredAt;
			}
		}

		/// <summary>
		/// The license plate of the vehicle.
		/// </summary>
		public ILicensePlate1 LicensePlate
		{
			get
			{
				return this.licencePlate;
			}
		}

		/// <summary>
		/// The reservation ticket type that was read.
		/// </summary>
		public ReservationIdentifierType2 ReservationIdType
		{
			get
			{
				return this.reservationIdType;
			}
		}

		/// <summary>
		/// The reservation ticket value that was read.
		/// </summary>
		public string ReservationIdValue
		{
			get
			{
				return this.reservationIdValue;
			}
		}

		/// <summary>
		/// The reservation ticket valid from date.
		/// </summary>
		public System.DateTime ReservationValidFrom
		{
			get
			{
				return this.reservationValidFrom;
			}
		}
	}
} 
