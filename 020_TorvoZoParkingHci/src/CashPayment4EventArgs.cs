/*
 * Carries one cash payment as event arguments. The shared payment fields go to the base class, and
 * this class keeps the total turnover and its own copy of the per-currency turnover array, which
 * callers only ever receive as fresh copies.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("EEB4A148-8D19-425e-BAFF-B5C6D84F4373")
    ]
    public class CashPayment4EventArgs : Payment4EventArgs
    {
        private decimal turnover;
        private ITurnover1[] foreignTurnover;

        internal CashPayment4EventArgs(CashTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            this.turnover = e.Turnover;
            // Clone keeps later changes to the source array out of this object; the copy is
            // shallow, so the ITurnover1 elements are shared.
            this.foreignTurnover = (ITurnover1[])e.TurnoverPerCurrency().Clone();
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }

        public ITurnover1[] GetForeignTurnover()
        {
            // Each call returns a new array, so replacing an entry in it leaves the stored array
            // unchanged.
            return (ITurnover1[])this.foreignTurnover.Clone();
        }
    }
}
