using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class carries information about the TorvoZo ticket read at the entry event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("486C4799-9BDF-450d-96A4-BA0F54ED87AC")]
	[ComVisible(false)]
	public class TorvoZoTicketEntryEventArgs : Entry1EventArgs
	{
		private string torvoZoTicketNumber;
		private int articleId;
		private bool firstUse;
		private int invoiceNumber;
		private System.DateTime dateOfProduction;
		private int producedByFacility;

		/// <summary>
		/// Passes the shared entry fields to the base class and keeps only the ticket-specific
		/// fields here.
		/// </summary>
		internal TorvoZoTicketEntryEventArgs
			(
			TorvoZoTicketEntryData1 e) : base
				(
				e.TransactionId,
				e.CarParkId,
				e.EntryDeviceId,
				e.TimeOfEntry,
				e.Country,
				e.Province,
				e.Type,
				e.Number,
				e.ReservationKey)
		{
			this.torvoZoTicketNumber = e.TorvozoTicketId;
			this.articleId = e.ArticleId;
			this.firstUse = e.FirstUse;
			// The message's InvoiceId is exposed as InvoiceNumber.
			this.invoiceNumber = e.InvoiceId;
			this.dateOfProduction = e.ProductionDate;
			// FacilityId from the message is the producing facility, not necessarily the one where
			// the entry took place.
			this.producedByFacility = e.FacilityId;
		}

		#region getter/setter
		/// <summary>
		/// Gets the TorvoZo ticket number.
		/// </summary>
		public string TorvoZoTicketNumber
		{
			get
			{
				return this.torvoZoTicketNumber;
			}
		}

		/// <summary>
		/// Gets the article of the ticket asociated with the ticket.
		/// </summary>
		public int ArticleId
		{
			get
			{
				return this.articleId;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this is the first use of the ticket.
		/// </summary>
		public bool FirstUse
		{
			get
			{
				return this.firstUse;
			}
		}

		/// <summary>
		/// Gets the invoice number of the TorvoZo ticket.
		/// </summary>
		public int InvoiceNumber
		{
			get
			{
				return this.invoiceNumber;
			}
		}

		/// <summary>
		/// Gets the date of production of the ticket.
		/// </summary>
		public DateTime DateOfProduction
		{
			get
			{
				return this.dateOfProduction;
			}
		}

		/// <summary>
		/// Gets the ID of the facility that produced the ticket.
		/// </summary>
		public int ProducedByFacility
		{
			get
			{
				return this.producedByFacility;
			}
		}
		#endregion
	}
}
