/*
 * Exposes ticket type, key and a presence flag read-only. Only a parameterless constructor exists,
 * so a new instance holds a null key and false.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class PresenceOfATicket3 : MessageData {
		private TicketType1 ticketType;
		private string key;
		private bool isPresent;

		internal PresenceOfATicket3()
			: base(26, 1, 3) {
		}

		public TicketType1 TicketType {
			get {
				return ticketType; 
			}
		}

		public string Key {
			get {
				return key; 
			}
		}

		public bool IsPresent {
			get {
				return isPresent;
			}
		}
	}
}
