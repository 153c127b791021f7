/*
 * Exposes one parking transaction read-only; no constructor here assigns it, so a newly
 * constructed instance returns null.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ParkingTransactionOfATicket3 : MessageData {
		private IParkingTransactionTicket1 parkingTransactionTicket1;

		internal ParkingTransactionOfATicket3()
			: base(26, 3, 3) {
		}

		public IParkingTransactionTicket1 ParkingTransactionTicket1 {
			get {
				return parkingTransactionTicket1; 
			}
		}
	}
}
