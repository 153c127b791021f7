/*
 * Describes a vehicle exit paid by credit card. The base class receives the general exit data,
 * including the plate parts and an optional reservation key, and this class adds the card number
 * and the card company.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("939AC9A9-3D3E-4a98-AC83-FE2FA9B5C1B5")
    ]
    public class CreditCardExit1EventArgs : Exit1EventArgs
    {
        private string number;
        private string company;

        internal CreditCardExit1EventArgs(CreditCardExitData1 e) :
            base(e.TransactionId, e.CarParkId, e.EntryDeviceId, e.TimeOfEntry, e.ExitDeviceId, e.TimeOfExit,
            e.TimeOfLastPayment, e.TimeOfRateEnd, e.Country, e.Province, e.Type, e.Number, e.ReservationKey)
        {
            // Number here holds the card number from CcNumber; e.Number goes to the base class as
            // part of the licence plate.
            this.number = e.CcNumber;
            this.company = e.CcCompany;
        }

        public string Number
        {
            get { return this.number; }
        }

        public string Company
        {
            get { return this.company; }
        }
    }
}
