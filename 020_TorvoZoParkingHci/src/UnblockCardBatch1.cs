/*
 * Holds facility, invoice id and date and a starting ticket number under codes 27, 1, 1. Unlike
 * BlockCardBatch1 it has no end of the ticket range and no block time.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class UnblockCardBatch1 : MessageData {
		private int facilityId;
		private int invoiceId;
		private DateTime invoiceDate;
		private int ticketFrom;

		internal UnblockCardBatch1()
			: base(27, 1, 1) {
		}

		public UnblockCardBatch1(int facilityId, int invoiceId, DateTime invoiceDate, int ticketFrom) 
			: base(27, 1, 1) {
			this.facilityId = facilityId;
			this.invoiceId = invoiceId;
			this.invoiceDate = invoiceDate;
			this.ticketFrom = ticketFrom;
		}
	}
}
