/*
 * Holds the same close data as CloseParkingTransaction2 plus an exit device id and an int
 * supressCounting value. Values are stored without checks, and the MessageData codes differ from
 * those of CloseParkingTransaction2 only in the last one, 3 instead of 2.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class CloseParkingTransaction3 : MessageData {
		private TicketType3 ticketType;
		private string key;
		private int exitDeviceId;
		private DateTime timeOfExit;
		private int supressCounting;
		private string explanation;

		internal CloseParkingTransaction3()
			: base(26, 13, 3) {
		}

		public CloseParkingTransaction3(TicketType3 ticketType, string key, int exitDeviceId, DateTime timeOfExit, int supressCounting, string explanation)
			: base(26, 13, 3) {
			this.ticketType = ticketType;
			this.key = key;
			this.exitDeviceId = exitDeviceId;
			this.timeOfExit = timeOfExit;
			this.supressCounting = supressCounting;
			this.explanation = explanation;
		}
	}
}
