/*
 * Holds one ISO discount card payment for event handlers. The shared payment fields go to the base
 * class, and the constructor copies the card number, company, expiry date, turnover, tariff
 * reduction, prorated tariff reduction and sale value into fields exposed by read-only properties.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("7B8D077B-C256-43f7-A33A-522FD49345DE")
    ]
    public class IsoDiscountPayment4EventArgs : Payment4EventArgs
    {
        private string cardNumber;
        private string company;
        private DateTime expiration;
        private decimal turnover;
        private decimal reduction;
        private decimal reductionProrated;
        private decimal sale;

        internal IsoDiscountPayment4EventArgs(IsoDiscountTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // The card fields come from the Cc-prefixed members of the data: CcNumber, CcCompany
            // and CcExpDate.
            this.cardNumber = e.CcNumber;
            this.company = e.CcCompany;
            this.expiration = e.CcExpDate;
            this.turnover = e.Turnover;
            // Reduction is read from ValueOfTarifReduction.
            this.reduction = e.ValueOfTarifReduction;
            // Kept separate from reduction, and exposed under its source name
            // ValueOfTarifReductionProrated.
            this.reductionProrated = e.ValueOfTarifReductionProrated;
            // Read from ValueSale and exposed under that name.
            this.sale = e.ValueSale;
        }

        public string CardNumber
        {
            get { return this.cardNumber; }
        }

        public string Company
        {
            get { return this.company; }
        }

        public DateTime Expiration
        {
            get { return this.expiration; }
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }

        /// <summary>
        /// This property name differs from its source name, ValueOfTarifReduction.
        /// </summary>
        public decimal Reduction
        {
            get { return this.reduction; }
        }

        public decimal ValueOfTarifReductionProrated
        {
            get { return this.reductionProrated; }
        }

        public decimal ValueSale
        {
            get { return this.sale; }
        }
    }
}
