/*
 * Carries a value card payment to Paid subscribers: the article id, the debited value and its
 * DebitValueType, the card's production invoice number, date and facility, a tariff reduction
 * value and a first-use flag.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[Guid("1891936F-589E-412f-8E35-707B26F08188"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComVisible(false)]
	public class ValueCardPayment1EventArgs : Payment1EventArgs {
		int articleId;
		decimal value;
		DebitValueType debitValueType;
		int invoiceId;
		DateTime producedAt;
		int facilityId;
		decimal reduction;
		Boolean firstUse;
		internal ValueCardPayment1EventArgs(ValueCardTransactionData1 e) : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId) {
			articleId = e.ArticleId;
			// Value is the data's DebitValue.
			value = e.DebitValue;
			debitValueType = e.DebitValueType;
			// InvoiceId, ProducedAt and FacilityId come from the card's production fields, not
			// from this payment.
			invoiceId = e.ProductionInvoiceNumber;
			producedAt = e.ProductionDate;
			facilityId = e.ProductionFacility;
			// Reduction is filled from ValueOfTarifReduction.
			reduction = e.ValueOfTarifReduction;
			firstUse = e.FirstUse;
		}
		public int ArticleId {get{return articleId;}}
		public decimal Value {get{return value;}}
		public DebitValueType DebitValueType {get{return debitValueType;}}
		public int InvoiceId {get{return invoiceId;}}
		public DateTime ProducedAt {get{return producedAt;}}
		public int FacilityId {get{return facilityId;}}
		public decimal Reduction {get{return reduction;}}
		public Boolean FirstUse {get{return firstUse;}}
	}
}
