/*
 * Holds a counting category number for the ticket given by type and key. Values are stored without
 * checks, and the parameterless constructor leaves the key null and the number 0.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SetCountingCategory3 : MessageData {
		private TicketType1 ticketType;
		private string key;
		private int countingCategoryNumber;

		internal SetCountingCategory3()
			: base(26, 6, 3) {
		}

		public SetCountingCategory3(TicketType1 ticketType, string key, int countingCategoryNumber)
			: base(26, 6, 3) {
			this.ticketType = ticketType;
			this.key = key;
			this.countingCategoryNumber = countingCategoryNumber;
		}
	}
}
