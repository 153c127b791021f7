/*
 * Reservation key holding a ReservationIdentifierType2 ticket type, a key string and a ValidFrom
 * time, all read-only once the public constructor has set them.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("AD7846C9-000F-408c-B8DF-A13E74E95106")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ReservationKey2: IReservationKey2
	{
		internal ReservationKey2()
		{
		}

		/// <summary>
		/// Values are stored as passed; neither the key's format nor the date is checked, and a
		/// null key stays null.
		/// </summary>
		public ReservationKey2(
			ReservationIdentifierType2 ticketType,
			string key,
			DateTime validFrom)
		{
			this.ticketType = ticketType;
			this.key        = key;
			this.validFrom  = validFrom;
		}

        public ReservationIdentifierType2 TicketType
        {
			get
			{
				return ticketType;
			}
		}
		private ReservationIdentifierType2 ticketType;

        public string Key
        {
			get
			{
				return key;
			}
		}
		private string key;

        public DateTime ValidFrom
        {
			get
			{
				return validFrom;
			}
		}
		private DateTime validFrom;
	}
}
