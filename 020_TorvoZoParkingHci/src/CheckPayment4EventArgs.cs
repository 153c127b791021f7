/*
 * Wraps a check payment for event handlers. The shared payment fields go to the base class, and
 * only the turnover is kept here, read once from the transaction data during construction.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("1C9CEEA3-89FF-4913-A9A5-CD24AB8A9C6A")
    ]
    public class CheckPayment4EventArgs : Payment4EventArgs
    {
        private decimal turnover;

        internal CheckPayment4EventArgs(CheckTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // Copied once; the getter never reads the data again.
            this.turnover = e.Turnover;
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }
    }
}
