/*
 * Same shape as ManualEntryRejected2 under codes 26, 12, 3; a new instance reports event code 0.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryRejected3 : MessageData {
		private int eventCode;

		internal ManualEntryRejected3()
			: base(26, 12, 3) {
		}

		public int EventCode {
			get {
				return eventCode; 
			}
		}
	}
}
