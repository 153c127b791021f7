/*
 * Holds one value card payment for event handlers. The shared payment fields go to the base class.
 * The constructor copies the card's article, the debited value and its type, production details
 * (invoice number, date and facility), reduction amounts, turnover, sale value and two flags.
 * Read-only properties expose each one under its own name.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("ABEEAE25-C7A6-43e4-BE56-0B7024E3F445")
    ]
    public class ValueCardPayment4EventArgs : Payment4EventArgs
    {
        private int articleId;
        /// <summary>
        /// Holds the debited value; DebitValueType says how to read it.
        /// </summary>
        private decimal value;
        private DebitValueType debitValueType;
        /// <summary>
        /// The card's production invoice number.
        /// </summary>
        private int invoiceId;
        private DateTime producedAt;
        /// <summary>
        /// The facility that produced the card.
        /// </summary>
        private int facilityId;
        private decimal reduction;
        private bool firstUse;
        private decimal turnover;
        private decimal reductionProrated;
        private decimal sale;
        private bool isWithTax;

        internal ValueCardPayment4EventArgs(ValueCardTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            this.articleId = e.ArticleId;
            // Value is read from DebitValue.
            this.value = e.DebitValue;
            this.debitValueType = e.DebitValueType;
            // ProductionInvoiceNumber becomes InvoiceId.
            this.invoiceId = e.ProductionInvoiceNumber;
            this.producedAt = e.ProductionDate;
            // ProductionFacility becomes FacilityId.
            this.facilityId = e.ProductionFacility;
            // Reduction is read from ValueOfTarifReduction; the prorated figure is kept
            // separately.
            this.reduction = e.ValueOfTarifReduction;
            this.firstUse = e.FirstUse;
            this.turnover = e.Turnover;
            // Exposed under its source name, ValueOfTarifReductionProrated.
            this.reductionProrated = e.ValueOfTarifReductionProrated;
            this.sale = e.ValueSale;
            // Copied from IsWithTax as given.
            this.isWithTax = e.IsWithTax;
        }

        public int ArticleId
        {
            get { return this.articleId; }
        }

        /// <summary>
        /// Returns the debited value copied from DebitValue.
        /// </summary>
        public decimal Value
        {
            get { return this.value; }
        }

        public DebitValueType DebitValueType
        {
            get { return this.debitValueType; }
        }

        /// <summary>
        /// Returns the production invoice number, not a payment invoice.
        /// </summary>
        public int InvoiceId
        {
            get { return this.invoiceId; }
        }

        public DateTime ProducedAt
        {
            get { return this.producedAt; }
        }

        public int FacilityId
        {
            get { return this.facilityId; }
        }

        /// <summary>
        /// The unprorated tariff reduction.
        /// </summary>
        public decimal Reduction
        {
            get { return this.reduction; }
        }

        public bool FirstUse
        {
            get { return this.firstUse; }
        }


        public decimal Turnover
        {
            get { return this.turnover; }
        }

        public decimal ValueOfTarifReductionProrated
        {
            get { return this.reductionProrated; }
        }

        public decimal ValueSale
        {
            get { return this.sale; }
        }

        public bool IsWithTax
        {
            get { return this.isWithTax; }
        }
    }
}
