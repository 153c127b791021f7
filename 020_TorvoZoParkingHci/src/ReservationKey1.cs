/*
 * Immutable reservation key made of a ReservationIdentifierType1 ticket type, a key string and the
 * DateTime from which it is valid. The public constructor sets all three, and no member changes
 * them.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("FEB9B6BA-FBA0-4044-BE74-1E0CCCC0DD33")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ReservationKey1: IReservationKey1
	{
		/// <summary>
		/// Only code in this assembly can call this; Key stays null and ValidFrom
		/// DateTime.MinValue.
		/// </summary>
		internal ReservationKey1()
		{
		}

		public ReservationKey1(
			ReservationIdentifierType1 ticketType,
			string key,
			DateTime validFrom)
		{
			this.ticketType = ticketType;
			this.key        = key;
			this.validFrom  = validFrom;
		}

        public ReservationIdentifierType1 TicketType
        {
			get
			{
				return ticketType;
			}
		}
		private ReservationIdentifierType1 ticketType;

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
