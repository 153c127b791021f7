/*
 * Carries no data; only the MessageData codes 28, 3, 1 identify it.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ClearBlacklist1 : MessageData {
		internal ClearBlacklist1()
			: base(28, 3, 1) {
		}
	}
}
