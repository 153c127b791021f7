/*
 * Holds a manual entry of an electronic purse by number and company, with car park, entry time and
 * explanation. The public constructor stores every argument unchanged; no device or counting value
 * is carried.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class ManualEntryOfAElectronicPurse2 : MessageData {
		private string elpNumber;
		private string elpCompany;
		private int carParkId;
		private DateTime timeOfEntry;
		private string explanation;

		internal ManualEntryOfAElectronicPurse2()
			: base(26, 10, 2) {
		}

		public ManualEntryOfAElectronicPurse2(string elpNumber, string elpCompany, int carParkId, DateTime timeOfEntry, string explanation)
			: base(26, 10, 2) {
			this.elpNumber = elpNumber;
			this.elpCompany = elpCompany;
			this.carParkId = carParkId;
			this.timeOfEntry = timeOfEntry;
			this.explanation = explanation;
		}
	}
}
