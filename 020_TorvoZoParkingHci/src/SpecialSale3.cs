/*
 * Holds exactly the fields of SpecialSale2, in the same order and with the same constructor
 * parameters; only the last MessageData code differs, 3 instead of 2. Arguments are stored as
 * passed, and the parameterless constructor leaves key and text null.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SpecialSale3 : MessageData {
		private TicketType1 ticketType;
		private string key;
		private DateTime timeOfSale;
		private int articleNumber;
		private int numberItems;
		private PriceFrom2 priceFrom;
		private decimal price;
		private string text;

		internal SpecialSale3()
			: base(26, 14, 3) {
		}

		public SpecialSale3(TicketType1 ticketType, string key, DateTime timeOfSale, int articleNumber, int numberItems, PriceFrom2 priceFrom, decimal price, string text)
			: base(26, 14, 3) {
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
