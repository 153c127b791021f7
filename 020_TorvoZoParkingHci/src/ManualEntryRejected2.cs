/*
 * Exposes a read-only event code; no constructor sets it, so a new instance reports 0.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryRejected2 : MessageData {
		private int eventCode;

		internal ManualEntryRejected2()
			: base(26, 12, 2) {
		}

		public int EventCode {
			get {
				return eventCode; 
			}
		}
	}
}
