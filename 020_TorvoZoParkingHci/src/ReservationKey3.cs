/*
 * Read-only reservation key with a ReservationIdentifierType2 ticket type, a key string and a
 * ValidFrom DateTime, set together by the public constructor.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("6CC12B88-D5BF-4b5e-945F-F7E793BF34F5")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ReservationKey3: IReservationKey3
	{
		/// <summary>
		/// Only code in this assembly can call this; Key stays null, ValidFrom DateTime.MinValue
		/// and TicketType at its zero value.
		/// </summary>
		internal ReservationKey3()
		{
		}

		public ReservationKey3(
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
