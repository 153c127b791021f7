/*
 * Exposes one rate transaction read-only; no constructor here assigns the field, so a newly
 * constructed instance returns null.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class CalculateRateOfATicket3 : MessageData {
		private IRateParkingTransaction1 rateParkingTransaction1;

		internal CalculateRateOfATicket3()
			: base(26, 5, 3) {
		}

		public IRateParkingTransaction1 RateParkingTransaction1 {
			get {
				return rateParkingTransaction1; 
			}
		}
	}
}
