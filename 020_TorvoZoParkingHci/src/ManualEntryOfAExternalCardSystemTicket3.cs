/*
 * Holds the same external card ticket entry data as ManualEntryOfAExternalCardSystemTicket2 plus
 * an entry device id and an int supressCounting value. The public constructor copies each argument
 * unchanged, and both constructors pass 26, 11, 3 to MessageData, so only the last code differs
 * from the shorter class.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryOfAExternalCardSystemTicket3 : MessageData {
		private string cardSystemAndSerialNumber;
		private string cardSystemArticleCode;
		private int carParkId;
		private int entryDeviceId;
		private DateTime timeOfEntry;
		private int supressCounting;
		private string explanation;

		internal ManualEntryOfAExternalCardSystemTicket3()
			: base(26, 11, 3) {
		}

		public ManualEntryOfAExternalCardSystemTicket3(string cardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation)
			: base(26, 11, 3) {
			this.cardSystemAndSerialNumber = cardSystemAndSerialNumber;
			this.cardSystemArticleCode = cardSystemArticleCode;
			this.carParkId = carParkId;
			this.entryDeviceId = entryDeviceId;
			this.timeOfEntry = timeOfEntry;
			this.supressCounting = supressCounting;
			this.explanation = explanation;
		}
	}
}
