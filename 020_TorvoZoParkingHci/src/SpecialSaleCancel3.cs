/*
 * Same data as SpecialSaleCancel2 under codes 26, 15, 3: ticket type, key and sale time, stored as
 * passed.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SpecialSaleCancel3 : MessageData {
		private TicketType1 ticketType;
		private string key;
		private DateTime timeOfSale;

		internal SpecialSaleCancel3()
			: base(26, 15, 3) {
		}

		public SpecialSaleCancel3(TicketType1 ticketType, string key, DateTime timeOfSale)
			: base(26, 15, 3) {
			this.ticketType = ticketType;
			this.key = key;
			this.timeOfSale = timeOfSale;
		}
	}
}
