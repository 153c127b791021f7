/*
 * Describes a vehicle exit paid with an electronic purse. The base class receives the general exit
 * data, including the plate parts and an optional reservation key, and this class adds the purse
 * number and the purse company.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("0E42AE30-AAF7-4ed6-B2D9-39E938CEABF2")
    ]
    public class ElectronicPurseExit1EventArgs : Exit1EventArgs
    {
        private string number;
        private string company;

        internal ElectronicPurseExit1EventArgs(ElectronicPurseExitData1 e) :
            base(e.TransactionId, e.CarParkId, e.EntryDeviceId, e.TimeOfEntry, e.ExitDeviceId, e.TimeOfExit,
            e.TimeOfLastPayment, e.TimeOfRateEnd, e.Country, e.Province, e.Type, e.Number, e.ReservationKey)
        {
            // Number here holds EPurseNumber; e.Number goes to the base class as the licence plate
            // number.
            this.number = e.EPurseNumber;
            this.company = e.EPurseCompany;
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
