/*
 * Holds a manually entered credit card: number and expiry date, car park, entry device, entry
 * time, an int supressCounting value and an explanation. The public constructor copies every
 * argument unchanged, and both constructors pass 26, 9, 3 to MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryOfACreditCard3 : MessageData {
		private string creditCardNumber;
		private DateTime creditCardExpDate;
		private int carParkId;
		private int entryDeviceId;
		private DateTime timeOfEntry;
		private int supressCounting;
		private string explanation;

		internal ManualEntryOfACreditCard3()
			: base(26, 9, 3) {
		}

		public ManualEntryOfACreditCard3(string creditCardNumber, DateTime creditCardExpDate, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation)
			: base(26, 9, 3) {
			this.creditCardNumber = creditCardNumber;
			this.creditCardExpDate = creditCardExpDate;
			this.carParkId = carParkId;
			this.entryDeviceId = entryDeviceId;
			this.timeOfEntry = timeOfEntry;
			this.supressCounting = supressCounting;
			this.explanation = explanation;
		}
	}
}
