/*
 * Wraps value card transaction data for Paid handlers. The constructor copies the debit value and
 * its type, the production invoice, date and facility, the reduction, the first-use and tax flags,
 * and the turnover and sale values. The Payment2EventArgs base keeps the shared identifiers.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("5020D592-5B62-46ef-B73C-913847D0FFE8")]
	public class ValueCardPayment2EventArgs : Payment2EventArgs
	{
		int articleId;
		/// <summary>
		/// This field is named value. Inside the Value getter that name refers to the field,
		/// because value is a keyword only inside setters.
		/// </summary>
		decimal value;
		DebitValueType debitValueType;
		int invoiceId;
		DateTime producedAt;
		int facilityId;
		decimal reduction;
		bool firstUse;
		decimal turnover;
		decimal reductionProrated;
		decimal sale;
		bool isWithTax;

		internal ValueCardPayment2EventArgs (ValueCardTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			articleId = e.ArticleId;
			value = e.DebitValue;
			debitValueType = e.DebitValueType;
			// Several properties rename their sources: InvoiceId is ProductionInvoiceNumber,
			// ProducedAt is ProductionDate and FacilityId is ProductionFacility.
			invoiceId = e.ProductionInvoiceNumber;
			producedAt = e.ProductionDate;
			facilityId = e.ProductionFacility;
			reduction = e.ValueOfTarifReduction;
			firstUse = e.FirstUse;
			turnover = e.Turnover;
			reductionProrated = e.ValueOfTarifReductionProrated;
			sale = e.ValueSale;
			// IsWithTax is copied as delivered; no net or gross value is derived from it here.
			isWithTax = e.IsWithTax;
		}

		public int ArticleId {
			get { return articleId; }
		}

		public decimal Value {
			get { return value; }
		}

		public DebitValueType DebitValueType {
			get { return debitValueType; }
		}

		public int InvoiceId {
			get { return invoiceId; }
		}

		public DateTime ProducedAt {
			get { return producedAt; }
		}

		public int FacilityId {
			get { return facilityId; }
		}

		public decimal Reduction {
			get { return reduction; }
		}

		public bool FirstUse {
			get { return firstUse; }
		}

		public decimal Turnover {
			get { return turnover; }
		}

		public decimal ValueOfTarifReductionProrated {
			get { return reductionProrated; }
		}

		public decimal ValueSale {
			get { return sale; }
		}

		public bool IsWithTax {
			get { return isWithTax; }
		}
	}
}
