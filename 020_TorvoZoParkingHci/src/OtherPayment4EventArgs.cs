/*
 * Holds one payment of another kind for event handlers. The shared payment fields go to the base
 * class. The constructor copies thirteen values from the data: an aborted flag, the transaction
 * type, gross and net price, gross and net turnover, invoice details, and name, street, city and
 * tax number. Read-only properties expose each one unchanged.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("1D424BFE-7CD6-4fa7-9EC1-E1E01582071A")
    ]
    public class OtherPayment4EventArgs : Payment4EventArgs
    {
        /// <summary>
        /// Read from PaymentAborted.
        /// </summary>
        private bool aborted;
        private PaymentTransactionType4 paymentTransactionType;
        private decimal price;
        private decimal netPrice;
        private decimal turnover;
        private decimal netTurnover;
        /// <summary>
        /// Stored as an int, not a bool, and passed on unchanged.
        /// </summary>
        private int invoiceProduced;
        private int invoiceId;
        private string invoiceTxt;
        private string name;
        private string street;
        private string city;
        private string taxNo;

        internal OtherPayment4EventArgs(OtherPaymentTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // Every value is copied once here; the getters never read the data again, so later
            // changes to it are not seen.
            this.aborted = e.PaymentAborted;
            this.paymentTransactionType = e.PaymentTransactionType;
            this.price = e.Price;
            this.netPrice = e.NetPrice;
            this.turnover = e.Turnover;
            this.netTurnover = e.NetTurnover;
            this.invoiceProduced = e.InvoiceProduced;
            // InvoiceId and InvoiceTxt are copied as given, whatever InvoiceProduced holds.
            this.invoiceId = e.InvoiceId;
            this.invoiceTxt = e.InvoiceTxt;
            // The name, address and tax fields are strings, copied without checks; they may be
            // null or empty if the data holds that.
            this.name = e.Name;
            this.street = e.Street;
            this.city = e.City;
            this.taxNo = e.TaxNo;
        }

        /// <summary>
        /// True when the data's PaymentAborted was set.
        /// </summary>
        public bool Aborted
        {
            get { return this.aborted; }
        }

        public PaymentTransactionType4 PaymentTransactionType
        {
            get { return this.paymentTransactionType; }
        }

        /// <summary>
        /// Price and NetPrice are copied separately; nothing here derives one from the other.
        /// </summary>
        public decimal Price
        {
            get { return this.price; }
        }

        public decimal NetPrice
        {
            get { return this.netPrice; }
        }

        /// <summary>
        /// Turnover and NetTurnover are likewise copied as given.
        /// </summary>
        public decimal Turnover
        {
            get { return this.turnover; }
        }

        public decimal NetTurnover
        {
            get { return this.netTurnover; }
        }

        /// <summary>
        /// Returns the raw int, not a bool.
        /// </summary>
        public int InvoiceProduced
        {
            get { return this.invoiceProduced; }
        }

        public int InvoiceId
        {
            get { return this.invoiceId; }
        }

        public string InvoiceTxt
        {
            get { return this.invoiceTxt; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Street
        {
            get { return this.street; }
        }

        public string City
        {
            get { return this.city; }
        }

        public string TaxNo
        {
            get { return this.taxNo; }
        }
    }
}
