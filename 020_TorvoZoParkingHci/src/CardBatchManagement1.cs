using System;
using System.Runtime.InteropServices;

using TorvoZo.Parking.Hci;


namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This interface defines the card batch management methods
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5E4F7591-E374-455e-AF0E-0D743DCFADBB")]
	[ComVisible(false)]
	public sealed class CardBatchManagement1 : 
		MessageGroup, ICardBatchManagement1
	{
		/// <summary>
		/// Card batch management uses its own validator, ParameterRanges4.
		/// </summary>
		private ParameterRanges4 check = ParameterRanges4.Ranges;
		
		internal CardBatchManagement1(Facility facility) : 
			base(facility, MessageGroupType.CardBatchManagement, 1)
		{
		}

		/// <summary>
		/// Blocks a card batch.
		/// </summary>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void BlockCard(
			int facilityId, 
			int invoiceId,
			System.DateTime invoiceDate,
			int ticketFrom,
            int ticketUntil,
			System.DateTime blockedAsOf)
		{
			// All six arguments are validated before the block message is built, so one bad value
			// means nothing is sent.
			check.FacilityId(facilityId);
			check.InvoiceId(invoiceId);
			check.InvoiceDate(invoiceDate);
			check.TicketFrom(ticketFrom);
            check.TicketUntil(ticketUntil);
			check.BlockedAsOf(blockedAsOf);

			/* Request event through an open dialog */
			Dialog d = new Dialog(
				this,
				new BlockCardBatch1(
				facilityId, 
				invoiceId,
				invoiceDate,
				ticketFrom,
				ticketUntil,
				blockedAsOf));


			// Blocks for up to 10 seconds waiting for the reply to the block request.
			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Unblocks a card batch.
		/// </summary>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void UnblockCard(
			int facilityId, 
			int invoiceId,
			System.DateTime invoiceDate,
			int ticketFrom)
		{
			// Unblocking identifies the batch only by facility, invoice, invoice date and first
			// ticket; it takes no end ticket and no date.
			check.FacilityId(facilityId);
			check.InvoiceId(invoiceId);
			check.InvoiceDate(invoiceDate);
			check.TicketFrom(ticketFrom);

			/* Request event through an open dialog */
			Dialog d = new Dialog(
				this,
				new UnblockCardBatch1(
				facilityId, 
				invoiceId,
				invoiceDate,
				ticketFrom));


			d.Execute(Message.TimeOut);
		}
	}
}
