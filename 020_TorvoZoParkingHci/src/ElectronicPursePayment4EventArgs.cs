/*
 * Holds one electronic purse payment for event handlers. The shared payment fields go to the base
 * class, and this class keeps the purse company and the turnover, both copied once during
 * construction.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("62033280-27BD-486f-B85A-1B4010422EE6")
    ]
    public class ElectronicPursePayment4EventArgs : Payment4EventArgs
    {
        private string company;
        private decimal turnover;

        internal ElectronicPursePayment4EventArgs(ElectronicPurseTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // Read from EPurseCompany in the data.
            this.company = e.EPurseCompany;
            this.turnover = e.Turnover;
        }

        public string Company
        {
            get { return this.company; }
        }

        public decimal Turnover
        {
            get { return this.turnover; }
        }
    }
}
