/*
 * Blocks or unblocks cards identified by facility, invoice id and invoice date; BlockCard covers
 * ticketFrom to ticketUntil as of blockedAsOf, while UnblockCard takes only ticketFrom.
 */
using System.Runtime.InteropServices;
using System;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("5A2956C8-5999-486d-B3EE-354DCCEB5A39")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICardBatchManagement1 : IMessageGroup, System.IDisposable
	{
		void BlockCard(int facilityId, int invoiceId, 
			DateTime invoiceDate, int ticketFrom, int ticketUntil, 
			DateTime blockedAsOf);

		void UnblockCard(int facilityId, int invoiceId, 
			DateTime invoiceDate, int ticketFrom);
	}
}
