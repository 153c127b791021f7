/*
 * Holds a manual entry of an external card system ticket: a combined card system and serial number
 * string, an article code, car park, entry time and explanation. The public constructor stores
 * each argument unchanged under codes 26, 11, 2.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryOfAExternalCardSystemTicket2 : MessageData {
		private string cardSystemAndSerialNumber;
		private string cardSystemArticleCode;
		private int carParkId;
		private DateTime timeOfEntry;
		private string explanation;

		internal ManualEntryOfAExternalCardSystemTicket2()
			: base(26, 11, 2) {
		}

		public ManualEntryOfAExternalCardSystemTicket2(string cardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, DateTime timeOfEntry, string explanation)
			: base(26, 11, 2) {
			this.cardSystemAndSerialNumber = cardSystemAndSerialNumber;
			this.cardSystemArticleCode = cardSystemArticleCode;
			this.carParkId = carParkId;
			this.timeOfEntry = timeOfEntry;
			this.explanation = explanation;
		}
	}
}
