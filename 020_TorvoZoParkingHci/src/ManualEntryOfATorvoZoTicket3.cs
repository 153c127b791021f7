using System;

namespace TorvoZo.Parking.Hci {
	/// <summary>
	/// Version 3 manual entry of an TorvoZo ticket, message 8 of group 26. It adds the entry device
	/// and the counting flag, which is passed as an int, not a bool.
	/// </summary>
	[Serializable]
	internal class ManualEntryOfATorvoZoTicket3 : MessageData {
		private string torvozoTicketId;
		private int carParkId;
		private int entryDeviceId;
		private DateTime timeOfEntry;
		private int supressCounting;
		private string explanation;

		internal ManualEntryOfATorvoZoTicket3()
			: base(26, 8, 3) {
		}

		public ManualEntryOfATorvoZoTicket3(string torvozoTicketId, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation)
			: base(26, 8, 3) {
			this.torvozoTicketId = torvozoTicketId;
			this.carParkId = carParkId;
			this.entryDeviceId = entryDeviceId;
			this.timeOfEntry = timeOfEntry;
			this.supressCounting = supressCounting;
			this.explanation = explanation;
		}
	}
}
