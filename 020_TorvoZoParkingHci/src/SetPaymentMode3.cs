/*
 * Holds a payment mode for the ticket given by type and key. The ticket type here is TicketType2,
 * while SetCountingCategory3 takes TicketType1.
 */
using System;

namespace TorvoZo.Parking.Hci {
	[Serializable]
	internal class SetPaymentMode3 : MessageData {
		private TicketType2 ticketType;
		private string key;
		private PaymentMode paymentMode;

		internal SetPaymentMode3()
			: base(26, 7, 3) {
		}

		public SetPaymentMode3(TicketType2 ticketType, string key, PaymentMode paymentMode)
			: base(26, 7, 3) {
			this.ticketType = ticketType;
			this.key = key;
			this.paymentMode = paymentMode;
		}
	}
}
