/*
 * Immutable reservation key holding a ReservationIdentifierType2 ticket type, a key string and the
 * DateTime from which it is valid, all fixed by the public constructor.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("ACDAE366-8734-4244-97F8-078577AF3885")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ReservationKey5: IReservationKey5
	{
		/// <summary>
		/// Only code in this assembly can call this; Key stays null, ValidFrom DateTime.MinValue
		/// and TicketType its zero value.
		/// </summary>
		internal ReservationKey5()
		{
		}

		public ReservationKey5(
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
