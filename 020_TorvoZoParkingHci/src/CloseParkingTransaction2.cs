/*
 * Holds the data to close a parking transaction: ticket type and key, exit time and explanation.
 * The public constructor stores each value without checks.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class CloseParkingTransaction2 : MessageData {
		private TicketType3 ticketType;
		private string key;
		private DateTime timeOfExit;
		private string explanation;

		internal CloseParkingTransaction2()
			: base(26, 13, 2) {
		}

		public CloseParkingTransaction2(TicketType3 ticketType, string key, DateTime timeOfExit, string explanation)
			: base(26, 13, 2) {
			this.ticketType = ticketType;
			this.key = key;
			this.timeOfExit = timeOfExit;
			this.explanation = explanation;
		}
	}
}
