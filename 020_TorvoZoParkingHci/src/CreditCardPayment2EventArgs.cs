/*
 * Wraps credit card transaction data for Paid handlers. The constructor copies the card, turnover
 * and flag values once and exposes them through read-only properties, and the base class receives
 * the shared identifiers.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("723E0D75-98C2-4b43-A490-7DCA6A78515D")]
	public class CreditCardPayment2EventArgs : Payment2EventArgs
	{
		string cCNumber;
		string cCCompany;
		DateTime cCExpiration;
		decimal turnover;
		string ccTransactionNumber;
		bool enteredManually;
		bool isBalanced;

		/// <summary>
		/// The base PaymentId comes from PaymentTransactionId here rather than from TransactionId.
		/// </summary>
		internal CreditCardPayment2EventArgs (CreditCardTransactionData2 e)
		: base (e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			cCNumber = e.CcNumber;
			cCCompany = e.CcCompany;
			cCExpiration = e.CcExpDate;
			turnover = e.Turnover;
			ccTransactionNumber = e.CcTransactionNumber;
			// EnteredManually and IsBalanced are copied from ManuallyEntered and AccountBalancing,
			// under different names.
			enteredManually = e.ManuallyEntered;
			isBalanced = e.AccountBalancing;
		}

		public string CCNumber {
			get { return cCNumber; }
		}

		public string CCCompany {
			get { return cCCompany; }
		}

		public DateTime CCExpiration {
			get { return cCExpiration; }
		}

		public decimal Turnover {
			get { return turnover; }
		}

		public string CCTransactionNumber {
			get { return ccTransactionNumber; }
		}

		public bool EnteredManually {
			get { return enteredManually; }
		}

		public bool IsBalanced {
			get { return isBalanced; }
		}
	}
}
