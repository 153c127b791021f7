/*
 * Holds a whitelist array. WhiteList returns a shallow copy, and it throws NullReferenceException
 * when no array was ever passed in.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SetWhitelist1 : MessageData {
		private IWhitelist1[] whiteList;

		internal SetWhitelist1()
			: base(28, 1, 1) {
		}

		public SetWhitelist1(IWhitelist1[] whiteList)
			: base(28, 1, 1) {
			this.whiteList = whiteList;
		}

		public IWhitelist1[] WhiteList() {
			return (IWhitelist1[])whiteList.Clone();
		}
	}
}
