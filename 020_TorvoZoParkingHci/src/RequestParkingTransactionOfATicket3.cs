/*
 * Carries the same ticket type and key pair as RequestCalculateRateOfATicket3, without checks,
 * under codes 26, 2, 3 instead of 26, 4, 3.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class RequestParkingTransactionOfATicket3 : MessageData {
		private TicketType1 ticketType;
		private string key;

		internal RequestParkingTransactionOfATicket3()
			: base(26, 2, 3) {
		}

		public RequestParkingTransactionOfATicket3(TicketType1 ticketType, string key)
			: base(26, 2, 3) {
			this.ticketType = ticketType;
			this.key = key;
		}
	}
}
