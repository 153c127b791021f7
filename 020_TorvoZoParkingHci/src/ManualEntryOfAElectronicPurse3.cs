/*
 * Holds the same purse entry data as ManualEntryOfAElectronicPurse2 plus an entry device id and an
 * int supressCounting value. The public constructor stores every argument unchanged, and both
 * constructors pass 26, 10, 3 to MessageData, against 26, 10, 2 there.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryOfAElectronicPurse3 : MessageData {
		private string elpNumber;
		private string elpCompany;
		private int carParkId;
		private int entryDeviceId;
		private DateTime timeOfEntry;
		private int supressCounting;
		private string explanation;

		internal ManualEntryOfAElectronicPurse3()
			: base(26, 10, 3) {
		}

		public ManualEntryOfAElectronicPurse3(string elpNumber, string elpCompany, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation)
			: base(26, 10, 3) {
			this.elpNumber = elpNumber;
			this.elpCompany = elpCompany;
			this.carParkId = carParkId;
			this.entryDeviceId = entryDeviceId;
			this.timeOfEntry = timeOfEntry;
			this.supressCounting = supressCounting;
			this.explanation = explanation;
		}
	}
}
