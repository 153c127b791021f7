/*
 * Holds one credit card payment for event handlers. The common payment fields go to the base
 * class, and the constructor copies the card number, company, expiry date, turnover, card
 * transaction number, a manual-entry flag and an account-balancing flag into fields exposed by
 * read-only properties.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("144C81AF-314F-4ef4-889E-160D6512C33A")
    ]
    public class CreditCardPayment4EventArgs : Payment4EventArgs
    {
        private string cCNumber;
        private string cCCompany;
        private DateTime cCExpiration;
        private decimal turnover;
        private string ccTransactionNumber;
        private bool enteredManually;
        private bool isBalanced;

        /// <summary>
        /// Unlike the other Payment4EventArgs types in this code, the base transaction id comes
        /// from e.PaymentTransactionId rather than e.TransactionId.
        /// </summary>
        internal CreditCardPayment4EventArgs(CreditCardTransactionData4 e) :
            base(e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            this.cCNumber = e.CcNumber;
            this.cCCompany = e.CcCompany;
            this.cCExpiration = e.CcExpDate;
            this.turnover = e.Turnover;
            this.ccTransactionNumber = e.CcTransactionNumber;
            // EnteredManually is read from ManuallyEntered in the data.
            this.enteredManually = e.ManuallyEntered;
            // IsBalanced is read from AccountBalancing, so the property name and the source name
            // differ.
            this.isBalanced = e.AccountBalancing;
        }

        public string CCNumber
        {
            get { return this.cCNumber; }
        }

        public string CCCompany
        {
            get { return this.cCCompany; }
        }

        public DateTime CCExpiration
        {
            get { return this.cCExpiration; }
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }

        public string CCTransactionNumber
        {
            get { return this.ccTransactionNumber; }
        }

        public bool EnteredManually
        {
            get { return this.enteredManually; }
        }

        public bool IsBalanced
        {
            get { return this.isBalanced; }
        }
    }
}
