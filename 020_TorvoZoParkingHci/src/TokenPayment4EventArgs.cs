/*
 * Holds one token payment for event handlers. The shared payment fields go to the base class, and
 * only the turnover is kept here, copied once during construction.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("F1923FA8-1702-449f-96B1-A964D9DD348F")
    ]
    public class TokenPayment4EventArgs : Payment4EventArgs
    {
        private decimal turnover;

        internal TokenPayment4EventArgs(TokenTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // The getter never reads the data again.
            this.turnover = e.Turnover;
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }
    }
}
