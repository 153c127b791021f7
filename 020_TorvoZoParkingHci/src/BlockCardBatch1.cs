/*
 * Holds card batch block data: facility, invoice id and date, a ticket range and a block time. The
 * public constructor stores each argument unchanged, and both constructors pass 27, 0, 1 to
 * MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class BlockCardBatch1 : MessageData {
		private int facilityId;
		private int invoiceId;
		private DateTime invoiceDate;
		private int ticketFrom;
		private int ticketUntil;
		private DateTime blockedAsOf;

		internal BlockCardBatch1()
			: base(27, 0, 1) {
		}

		public BlockCardBatch1(int facilityId, int invoiceId, DateTime invoiceDate, int ticketFrom, int ticketUntil, DateTime blockedAsOf)
			: base(27, 0, 1) {
			this.facilityId = facilityId;
			this.invoiceId = invoiceId;
			this.invoiceDate = invoiceDate;
			this.ticketFrom = ticketFrom;
			this.ticketUntil = ticketUntil;
			this.blockedAsOf = blockedAsOf;
		}
	}
}
