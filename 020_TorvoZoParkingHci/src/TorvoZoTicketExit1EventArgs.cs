/*
 * Describes a vehicle exit made with the system's own ticket. The base class receives the general
 * exit data, and this class adds the ticket number, article id, a first-use flag, an invoice
 * number, the production date and the id of the producing facility.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("6A4A8CF3-B025-4b1b-8F61-F96F8B4E19CF")
    ]
    public class TorvoZoTicketExit1EventArgs : Exit1EventArgs
    {
        /// <summary>
        /// Holds the ticket id from the data, exposed as TorvoZoTicketNumber.
        /// </summary>
        private string torvoZoTicketNumber;
        private int articleId;
        private bool firstUse;
        /// <summary>
        /// Holds the data's InvoiceId, exposed as InvoiceNumber.
        /// </summary>
        private int invoiceNumber;
        private DateTime dateOfProduction;
        /// <summary>
        /// Holds the data's FacilityId, exposed as ProducedByFacility.
        /// </summary>
        private int producedByFacility;

        internal TorvoZoTicketExit1EventArgs(TorvoZoTicketExitData1 e) :
            base(e.TransactionId, e.CarParkId, e.EntryDeviceId, e.TimeOfEntry, e.ExitDeviceId, e.TimeOfExit,
            e.TimeOfLastPayment, e.TimeOfRateEnd, e.Country, e.Province, e.Type, e.Number, e.ReservationKey)
        {
            // Read from TorvozoTicketId in the data, with a lowercase t.
            this.torvoZoTicketNumber = e.TorvozoTicketId;
            // This article id is for the ticket, not for a payment.
            this.articleId = e.ArticleId;
            this.firstUse = e.FirstUse;
            // InvoiceId in the data becomes InvoiceNumber here.
            this.invoiceNumber = e.InvoiceId;
            // ProductionDate in the data becomes DateOfProduction here.
            this.dateOfProduction = e.ProductionDate;
            // FacilityId in the data becomes ProducedByFacility here.
            this.producedByFacility = e.FacilityId;
        }

        public string TorvoZoTicketNumber
        {
            get { return this.torvoZoTicketNumber; }
        }

        public int ArticleId
        {
            get { return this.articleId; }
        }

        /// <summary>
        /// Copied from the data's FirstUse flag.
        /// </summary>
        public bool FirstUse
        {
            get { return this.firstUse; }
        }

        public int InvoiceNumber
        {
            get { return this.invoiceNumber; }
        }

        public DateTime DateOfProduction
        {
            get { return this.dateOfProduction; }
        }

        public int ProducedByFacility
        {
            get { return this.producedByFacility; }
        }
    }
}
