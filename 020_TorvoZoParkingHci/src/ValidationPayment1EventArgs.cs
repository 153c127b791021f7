/*
 * Carries a validation to Paid subscribers: the validation provider number, the tariff reduction
 * amount and a manual-entry flag, added to the common payment fields.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("C75AEDBE-E847-4ad2-BF71-0FD593E677E4"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ValidationPayment1EventArgs : Payment1EventArgs {
		int validationProvider;
		decimal reduction;
		Boolean enteredManually;
		internal ValidationPayment1EventArgs(ValidationTransactionData1 e) : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			validationProvider = e.ValidationProvider;
			// Reduction is filled from AmountOfTarifReduction.
			reduction = e.AmountOfTarifReduction;
			enteredManually = e.ManuallyEntered;
		}
		public int ValidationProvider{get{return validationProvider;}}
		public decimal Reduction{get{return reduction;}}
		public Boolean EnteredManually{get{return enteredManually;}}
	}
}
