/*
 * Wraps validation transaction data for Paid handlers, keeping the validation provider, the tariff
 * reduction amount and a manual-entry flag beside the base identifiers.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("9954714E-7802-4b05-9CDD-DDD062439FC0")]
	public class ValidationPayment2EventArgs : Payment2EventArgs
	{
		int validationProvider;
		decimal reduction;
		bool enteredManually;

		internal ValidationPayment2EventArgs (ValidationTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			// ValidationProvider is an int that passes through unchanged.
			validationProvider = e.ValidationProvider;
			// Reduction is read from AmountOfTarifReduction, and EnteredManually from
			// ManuallyEntered.
			reduction = e.AmountOfTarifReduction;
			enteredManually = e.ManuallyEntered;
		}

		public int ValidationProvider {
			get { return validationProvider; }
		}

		public decimal Reduction {
			get { return reduction; }
		}

		public bool EnteredManually {
			get { return enteredManually; }
		}
	}
}
