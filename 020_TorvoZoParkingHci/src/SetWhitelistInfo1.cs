/*
 * Holds a whitelist info array. WhiteListInfo returns a shallow copy that shares the elements, and
 * it throws NullReferenceException when no array was passed in.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SetWhitelistInfo1 : MessageData {
		private IWhitelistInfo1[] whiteListInfo;

		internal SetWhitelistInfo1()
			: base(28, 2, 1) {
		}

		public SetWhitelistInfo1(IWhitelistInfo1[] whiteListInfo)
			: base(28, 2, 1) {
			this.whiteListInfo = whiteListInfo;
		}

		public IWhitelistInfo1[] WhiteListInfo() {
			return (IWhitelistInfo1[])whiteListInfo.Clone();
		}
	}
}
