/*
 * Holds one validation payment for event handlers. The shared payment fields go to the base class,
 * and this class keeps the validation provider as an int, the tariff reduction amount and a
 * manual-entry flag.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("8205981D-2CB3-4ef1-A261-704D30BFD9D8")
    ]
    public class ValidationPayment4EventArgs : Payment4EventArgs
    {
        private int validationProvider;
        private decimal reduction;
        private bool enteredManually;

        internal ValidationPayment4EventArgs(ValidationTransactionData4 e) :
            base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
        {
            // The provider is an int, stored as given.
            this.validationProvider = e.ValidationProvider;
            // Reduction is read from AmountOfTarifReduction, not from a ValueOfTarifReduction
            // field as in other payment types.
            this.reduction = e.AmountOfTarifReduction;
            // Read from ManuallyEntered.
            this.enteredManually = e.ManuallyEntered;
        }

        public int ValidationProvider
        {
            get { return this.validationProvider; }
        }

        public decimal Reduction
        {
            get { return this.reduction; }
        }

        public bool EnteredManually
        {
            get { return this.enteredManually; }
        }
    }
}
