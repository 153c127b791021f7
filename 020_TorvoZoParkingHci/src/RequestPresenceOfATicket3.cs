/*
 * Same ticket type and key pair as the other ticket requests, under codes 26, 0, 3; the values are
 * stored without checks.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class RequestPresenceOfATicket3 : MessageData {
		private TicketType1 ticketType;
		private string key;

		internal RequestPresenceOfATicket3()
			: base(26, 0, 3) {
		}

		public RequestPresenceOfATicket3(TicketType1 ticketType, string key)
			: base(26, 0, 3) {
			this.ticketType = ticketType;
			this.key = key;
		}
	}
}
