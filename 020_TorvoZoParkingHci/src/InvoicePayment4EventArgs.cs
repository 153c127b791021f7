/*
 * Holds one invoice payment for event handlers. The shared payment fields go to the base class,
 * and this class keeps the article id and the turnover, both copied once from the transaction
 * data.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("A3961829-7161-41df-97D7-5DCE68097669")
    ]
    public class InvoicePayment4EventArgs : Payment4EventArgs
    {
        private int articleId;
        private decimal turnover;

        internal InvoicePayment4EventArgs(InvoiceTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // Numeric article id, stored as given.
            this.articleId = e.ArticleId;
            this.turnover = e.Turnover;
        }

        public int ArticleId
        {
            get { return this.articleId; }
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }
    }
}
