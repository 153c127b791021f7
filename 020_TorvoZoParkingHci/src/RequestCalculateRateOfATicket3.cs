/*
 * Holds a ticket type and key, stored without checks; RequestParkingTransactionOfATicket3 and
 * RequestPresenceOfATicket3 carry the same pair under other MessageData codes.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class RequestCalculateRateOfATicket3 : MessageData {
		private TicketType1 ticketType;
		private string key;

		internal RequestCalculateRateOfATicket3()
			: base(26, 4, 3) {
		}

		public RequestCalculateRateOfATicket3(TicketType1 ticketType, string key)
			: base(26, 4, 3) {
			this.ticketType = ticketType;
			this.key = key;
		}
	}
}
