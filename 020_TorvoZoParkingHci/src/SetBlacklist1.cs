/*
 * Holds a blacklist array. BlackList returns a shallow copy, and it throws NullReferenceException
 * when no array was ever passed in.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SetBlacklist1 : MessageData {
		private IBlacklist1[] blackList;

		internal SetBlacklist1()
			: base(28, 4, 1) {
		}

		public SetBlacklist1(IBlacklist1[] blackList)
			: base(28, 4, 1) {
			this.blackList = blackList;
		}

		public IBlacklist1[] BlackList() {
			return (IBlacklist1[])blackList.Clone();
		}
	}
}
