/*
 * Names a special sale by ticket type, key and sale time; unlike SpecialSale2 it carries no
 * article, count or price.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SpecialSaleCancel2 : MessageData {
		private TicketType1 ticketType;
		private string key;
		private DateTime timeOfSale;

		internal SpecialSaleCancel2()
			: base(26, 15, 2) {
		}

		public SpecialSaleCancel2(TicketType1 ticketType, string key, DateTime timeOfSale)
			: base(26, 15, 2) {
			this.ticketType = ticketType;
			this.key = key;
			this.timeOfSale = timeOfSale;
		}
	}
}
