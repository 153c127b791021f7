/*
 * Wraps ISO discount transaction data for Paid handlers. The Payment2EventArgs base holds the
 * identifiers, and this class copies the card, turnover, reduction and sale values once in the
 * constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("90EA2E00-8A75-4bcd-9BA2-E2228FB2285A")]
	public class IsoDiscountPayment2EventArgs : Payment2EventArgs
	{
		string cardNumber;
		string company;
		DateTime expiration;
		decimal turnover;
		decimal reduction;
		decimal reductionProrated;
		decimal sale;

		internal IsoDiscountPayment2EventArgs (IsoDiscountTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			cardNumber = e.CcNumber;
			company = e.CcCompany;
			expiration = e.CcExpDate;
			turnover = e.Turnover;
			reduction = e.ValueOfTarifReduction;
			// ValueOfTarifReductionProrated and ValueSale keep their source names as properties,
			// while the plain reduction is exposed as Reduction.
			reductionProrated = e.ValueOfTarifReductionProrated;
			sale = e.ValueSale;
		}

		/// <summary>
		/// CardNumber, Company and Expiration map to CcNumber, CcCompany and CcExpDate.
		/// </summary>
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

		public decimal ValueOfTarifReductionProrated {
			get { return reductionProrated; }
		}

		public decimal ValueSale {
			get { return sale; }
		}
	}
}
