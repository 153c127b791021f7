/*
 * Reservation key of a ReservationIdentifierType2 ticket type, a key string and a ValidFrom time.
 * It offers only getters, so the values given to the public constructor are final.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("B0DA849D-4BAF-4556-9CE2-557D60FBE992")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ReservationKey4: IReservationKey4
	{
		internal ReservationKey4()
		{
		}

		/// <summary>
		/// No checks are made, so an empty or null key and any date are stored unchanged.
		/// </summary>
		public ReservationKey4(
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
