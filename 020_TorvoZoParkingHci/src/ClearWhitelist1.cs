/*
 * Like ClearBlacklist1 it carries no data; only its codes 28, 0, 1 differ.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ClearWhitelist1 : MessageData {
		internal ClearWhitelist1()
			: base(28, 0, 1) {
		}
	}
}
