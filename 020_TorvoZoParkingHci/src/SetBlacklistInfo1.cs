/*
 * Holds a blacklist info array. BlackListInfo returns a shallow copy, so the elements are shared,
 * and it throws NullReferenceException when no array was passed in.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SetBlacklistInfo1 : MessageData {
		private IBlacklistInfo1[] blackListInfo;

		internal SetBlacklistInfo1()
			: base(28, 5, 1) {
		}

		public SetBlacklistInfo1(IBlacklistInfo1[] blackListInfo)
			: base(28, 5, 1) {
			this.blackListInfo = blackListInfo;
		}

		public IBlacklistInfo1[] BlackListInfo() {
			return (IBlacklistInfo1[])blackListInfo.Clone();
		}
	}
}
