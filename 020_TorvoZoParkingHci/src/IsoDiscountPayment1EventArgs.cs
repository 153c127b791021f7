/*
 * Wraps ISO discount transaction data for Payment1EventArgs handlers. The constructor copies the
 * card number, company, expiry date, turnover and tariff reduction once and exposes them
 * read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[Guid ("97A407B8-717E-4212-9A16-027F21087A54")]
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	public class IsoDiscountPayment1EventArgs : Payment1EventArgs
	{
		string cardNumber;
		string company;
		DateTime expiration;
		decimal turnover;
		decimal reduction;

		internal IsoDiscountPayment1EventArgs (IsoDiscountTransactionData1 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			// The card fields come from the Cc-prefixed members and the reduction from
			// ValueOfTarifReduction, so the property names differ from their sources.
			cardNumber = e.CcNumber;
			company = e.CcCompany;
			expiration = e.CcExpDate;
			turnover = e.Turnover;
			reduction = e.ValueOfTarifReduction;
		}

		public string CardNumber {
			get { return cardNumber; }
		}

		public string Company {
			get { return company; }
		}

		public DateTime Expiration {
			get { return expiration; }
		}

		public decimal Turnover {
			get { return turnover; }
		}

		public decimal Reduction {
			get { return reduction; }
		}
	}
}
