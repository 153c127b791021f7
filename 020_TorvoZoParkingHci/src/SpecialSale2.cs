/*
 * Holds one special sale on a ticket given by type and key: sale time, article number, item count,
 * a PriceFrom2 value, a decimal price and text. The public constructor stores each argument as
 * passed, with no checks.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SpecialSale2 : MessageData {
		private TicketType1 ticketType;
		private string key;
		private DateTime timeOfSale;
		private int articleNumber;
		private int numberItems;
		private PriceFrom2 priceFrom;
		private decimal price;
		private string text;

		internal SpecialSale2()
			: base(26, 14, 2) {
		}

		public SpecialSale2(TicketType1 ticketType, string key, DateTime timeOfSale, int articleNumber, int numberItems, PriceFrom2 priceFrom, decimal price, string text)
			: base(26, 14, 2) {
			this.ticketType = ticketType;
			this.key = key;
			this.timeOfSale = timeOfSale;
			this.articleNumber = articleNumber;
			this.numberItems = numberItems;
			this.priceFrom = priceFrom;
			this.price = price;
			this.text = text;
		}
	}
}
