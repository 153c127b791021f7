/*
 * Defines serializable message payloads for two HCI groups, payment (group 18) in versions 3 and 4
 * and system event (group 19) in versions 1 and 2. Every class derives from MessageData and passes
 * three numbers to its base constructor: the group code from the HCI comment, the class's position
 * in that group's sequence, and the version that matches the class-name suffix; for example,
 * CreditCardTransactionData4 passes (18, 6, 4). Classes that report transaction or event data have
 * just an internal parameterless constructor and read-only getters, so their private fields are
 * not set by any code in this file. Classes that carry settings or an event key take their values
 * through a public constructor and expose no getters. The two array-returning methods hand out
 * copies of their stored arrays rather than the arrays themselves.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TorvoZo.Parking.Hci
{
	#pragma warning disable 1591

	// HCI
	// 18		Payment
	// 19		System Event
	[System.Serializable]
	internal class CreditCardTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string paymentTransactionId;
		/// <summary>
		/// These six fields, from the id through personalId, form the PaymentTransactionData3 block
		/// that is repeated field for field in every version 3 class below. There is no shared base
		/// besides MessageData, so a change to the block must be copied into each class by hand.
		/// Here and in two version 4 classes the id field is named paymentTransactionId; the other
		/// classes call it transactionId, with a matching getter name.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		/// <summary>
		/// The only constructor leaves every field untouched, so an object whose fields were never
		/// filled reports DateTime.MinValue for dates, zero for numbers and null for strings.
		/// </summary>
		private System.DateTime timeOfPayment;
		private int personalId;

		// CreditCardTransactionData
		private string ccNumber;
		/// <summary>
		/// ccNumber and ccCompany are strings that stay null until set; their getters return them
		/// without any check, so callers must allow for null.
		/// </summary>
		private string ccCompany;
		private System.DateTime ccExpDate;
		private decimal turnover;
		private string ccTransactionNumber;
		private bool manuallyEntered;
		private bool accountBalancing;

		/// <summary>
		/// The base call (18, 6, 3) places this message at position 6 of the payment group in
		/// version 3. The same position 6 reappears with version 4 in CreditCardTransactionData4,
		/// which has identical fields.
		/// </summary>
		internal CreditCardTransactionData3() : base(18, 6, 3)
		{
		}

		/// <summary>
		/// Getters only: nothing in this class writes the fields, so the values callers see are
		/// whatever the object held when it was built or restored. Under [Serializable] runtime
		/// serialization, fields are stored by name, so renaming a private field changes the
		/// serialized form.
		/// </summary>
		public string PaymentTransactionId { get { return paymentTransactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public string CcNumber { get { return ccNumber; } }
		public string CcCompany { get { return ccCompany; } }
		public System.DateTime CcExpDate { get { return ccExpDate; } }
		public decimal Turnover { get { return turnover; } }
		public string CcTransactionNumber { get { return ccTransactionNumber; } }
		public bool ManuallyEntered { get { return manuallyEntered; } }
		public bool AccountBalancing { get { return accountBalancing; } }
	}

	[System.Serializable]
	internal class InvoiceTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string transactionId;
		/// <summary>
		/// Repeats the PaymentTransactionData3 block unchanged; the payload adds one articleId and
		/// one turnover amount, with no quantity or unit price.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// InvoiceTransactionData
		private int articleId;
		private decimal turnover;

		/// <summary>
		/// (18, 7, 3): same group and version as the credit-card message, next position in the
		/// sequence.
		/// </summary>
		internal InvoiceTransactionData3() : base(18, 7, 3)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public int ArticleId { get { return articleId; } }
		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class ValueCardTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// ValueCardTransactionData
		private int articleId;
		/// <summary>
		/// debitValue and debitValueType are separate fields with separate getters; nothing here
		/// checks one against the other, so both must be supplied consistently by whoever fills the
		/// object.
		/// </summary>
		private decimal debitValue;
		private DebitValueType debitValueType;
		private int productionInvoiceNumber;
		private System.DateTime productionDate;
		private int productionFacility;
		private decimal turnover;
		/// <summary>
		/// valueOfTarifReduction and its prorated variant are stored independently; no code here
		/// derives the prorated value from the full one, so both must be provided.
		/// </summary>
		private decimal valueOfTarifReduction;
		private decimal valueOfTarifReductionProrated;
		private decimal valueSale;
		/// <summary>
		/// Boolean fields default to false, so an unfilled object reports FirstUse and IsWithTax as
		/// false rather than as unknown.
		/// </summary>
		private bool firstUse;
		private bool isWithTax;

		/// <summary>
		/// (18, 8, 3): position 8 of the payment group; the version 4 class with the same fields
		/// uses (18, 8, 4).
		/// </summary>
		internal ValueCardTransactionData3() : base(18, 8, 3)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public int ArticleId { get { return articleId; } }
		public decimal DebitValue { get { return debitValue; } }
		public DebitValueType DebitValueType { get { return debitValueType; } }
		public int ProductionInvoiceNumber { get { return productionInvoiceNumber; } }
		public System.DateTime ProductionDate { get { return productionDate; } }
		public int ProductionFacility { get { return productionFacility; } }
		public decimal Turnover { get { return turnover; } }
		public decimal ValueOfTarifReduction { get { return valueOfTarifReduction; } }
		public decimal ValueOfTarifReductionProrated { get { return valueOfTarifReductionProrated; } }
		public decimal ValueSale { get { return valueSale; } }
		public bool FirstUse { get { return firstUse; } }
		public bool IsWithTax { get { return isWithTax; } }
	}

	[System.Serializable]
	internal class ValidationTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// ValidationTransactionData
		private int validationProvider;
		/// <summary>
		/// amountOfTarifReduction is a decimal and validationProvider a plain int; no range is
		/// enforced here, so zero or negative values pass through the getters unchanged.
		/// </summary>
		private decimal amountOfTarifReduction;
		private bool manuallyEntered;

		/// <summary>
		/// (18, 9, 3): position 9, between the value-card and token messages.
		/// </summary>
		internal ValidationTransactionData3() : base(18, 9, 3)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public int ValidationProvider { get { return validationProvider; } }
		public decimal AmountOfTarifReduction { get { return amountOfTarifReduction; } }
		public bool ManuallyEntered { get { return manuallyEntered; } }
	}

	[System.Serializable]
	internal class TokenTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// TokenTransactionData
		private decimal turnover;

		/// <summary>
		/// (18, 10, 3): the token payload carries only the shared block and one turnover amount.
		/// </summary>
		internal TokenTransactionData3() : base(18, 10, 3)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class ElectronicPurseTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// ElectronicPurseTransactionData
		private string ePurseCompany;
		private decimal turnover;

		/// <summary>
		/// (18, 11, 3): adds ePurseCompany, a string that is null when unset, next to the turnover.
		/// </summary>
		internal ElectronicPurseTransactionData3() : base(18, 11, 3)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public string EPurseCompany { get { return ePurseCompany; } }
		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class IsoDiscountTransactionData3 : MessageData
	{
		// PaymentTransactionData3
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// IsoDiscountTransactionData
		private string ccNumber;
		/// <summary>
		/// Combines the card fields of the credit-card message with the tariff-reduction and
		/// valueSale fields of the value-card message, but has no ccTransactionNumber, manual-entry
		/// flag or account-balancing flag.
		/// </summary>
		private string ccCompany;
		private System.DateTime ccExpDate;
		private decimal turnover;
		private decimal valueOfTarifReduction;
		private decimal valueOfTarifReductionProrated;
		private decimal valueSale;

		/// <summary>
		/// (18, 12, 3) is the highest position used in the payment group in this file.
		/// </summary>
		internal IsoDiscountTransactionData3() : base(18, 12, 3)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public string CcNumber { get { return ccNumber; } }
		public string CcCompany { get { return ccCompany; } }
		public System.DateTime CcExpDate { get { return ccExpDate; } }
		public decimal Turnover { get { return turnover; } }
		public decimal ValueOfTarifReduction { get { return valueOfTarifReduction; } }
		public decimal ValueOfTarifReductionProrated { get { return valueOfTarifReductionProrated; } }
		public decimal ValueSale { get { return valueSale; } }
	}

	//
	// Version 4 Messages
	//

	[System.Serializable]
	internal class SendPaymentTransactionsAutomatically4 : MessageData
	{
		/// <summary>
		/// Four independent flags, one each for parking, sale and other payment transactions and
		/// for payment methods. Any combination is accepted, including all false.
		/// </summary>
		private bool sendParkingPaymentTransactionsAutomatically;
		private bool sendSalePaymentTransactionsAutomatically;
		private bool sendOtherPaymentTransactionsAutomatically;
		private bool sendPaymentMethodsAutomatically;
		/// <summary>
		/// controlType and carParkId scope the request; the same pair appears in the system event
		/// list requests further down.
		/// </summary>
		private ControlType controlType;
		private int carParkId;

		/// <summary>
		/// The parameterless constructor leaves every flag false, controlType at its default enum
		/// value and carParkId zero, with the same (18, 0, 4) header as the public constructor.
		/// </summary>
		internal SendPaymentTransactionsAutomatically4()
			: base(18, 0, 4) {}

		/// <summary>
		/// Copies each argument unchanged without validation, so a carParkId of zero or a negative
		/// value is stored as given. The fields have no getters in this class and are carried only
		/// as the object's state.
		/// </summary>
		public SendPaymentTransactionsAutomatically4(
			bool sendParkingPaymentTransactionsAutomatically,
			bool sendSalePaymentTransactionsAutomatically,
			bool sendOtherPaymentTransactionsAutomatically,
			bool sendPaymentMethodsAutomatically,
			ControlType controlType,
			int carParkId)
			: base(18, 0, 4)
		{
			this.sendParkingPaymentTransactionsAutomatically = sendParkingPaymentTransactionsAutomatically;
			this.sendSalePaymentTransactionsAutomatically = sendSalePaymentTransactionsAutomatically;
			this.sendOtherPaymentTransactionsAutomatically = sendOtherPaymentTransactionsAutomatically;
			this.sendPaymentMethodsAutomatically = sendPaymentMethodsAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}

	// HCI
	// 18		Payment
	// 19		System Event

	[System.Serializable]
	internal class ParkingPaymentTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string paymentTransactionId;
		/// <summary>
		/// The PaymentTransactionData4 block extends the six version 3 fields with invoice data, a
		/// customer name and address, a tax number, an abort flag and gross and net amounts. The
		/// cash, check and card classes further down carry only the first six of these fields under
		/// the same label.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;
		/// <summary>
		/// invoiceProduced is an int rather than a bool, so it can hold more than two values; no
		/// code here interprets them.
		/// </summary>
		private int invoiceProduced;
		private int invoiceId;
		private string invoiceTxt;
		private string name;
		private string street;
		private string city;
		private string taxNo;
		/// <summary>
		/// paymentAborted is stored next to the amounts; nothing here adjusts price or turnover
		/// when it is true.
		/// </summary>
		private bool paymentAborted;
		/// <summary>
		/// price/netPrice and turnover/netTurnover are separately stored pairs. No net value is
		/// computed from a gross one here, so any tax relation between them comes from whoever
		/// filled the object.
		/// </summary>
		private decimal price;
		private decimal netPrice;
		private decimal turnover;
		private decimal netTurnover;
		private int rateNumber;
		/// <summary>
		/// Typed PaymentTransactionType1 here, while OtherPaymentTransactionData4 uses
		/// PaymentTransactionType4 for its field of the same name.
		/// </summary>
		private PaymentTransactionType1 paymentTransactionType;
		/// <summary>
		/// parkingTransactionId is a second string id, kept apart from paymentTransactionId; no
		/// code links the two.
		/// </summary>
		private string parkingTransactionId;

		/// <summary>
		/// (18, 1, 4): version 4 messages restart at position 0 with the settings message, and the
		/// three transaction kinds named in its flags take positions 1 to 3.
		/// </summary>
		internal ParkingPaymentTransactionData4() : base(18, 1, 4)
		{
		}

		public string PaymentTransactionId { get { return paymentTransactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }
		public int InvoiceProduced { get { return invoiceProduced; } }
		public int InvoiceId { get { return invoiceId; } }
		public string InvoiceTxt { get { return invoiceTxt; } }
		public string Name { get { return name; } }
		public string Street { get { return street; } }
		public string City { get { return city; } }
		public string TaxNo { get { return taxNo; } }
		public bool PaymentAborted { get { return paymentAborted; } }
		public decimal Price { get { return price; } }
		public decimal NetPrice { get { return netPrice; } }
		public decimal Turnover { get { return turnover; } }
		public decimal NetTurnover { get { return netTurnover; } }
		public int RateNumber { get { return rateNumber; } }
		public PaymentTransactionType1 PaymentTransactionType { get { return paymentTransactionType; } }
		public string ParkingTransactionId { get { return parkingTransactionId; } }
	}

	[System.Serializable]
	internal class SalePaymentTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same extended block as the parking class, but the id field is named transactionId and
		/// there is no rateNumber or paymentTransactionType.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;
		private int invoiceProduced;
		private int invoiceId;
		private string invoiceTxt;
		private string name;
		private string street;
		private string city;
		private string taxNo;
		private bool paymentAborted;
		private decimal price;
		private decimal netPrice;
		private decimal turnover;
		private decimal netTurnover;

		/// <summary>
		/// Sale-specific fields follow directly after the shared block.
		/// </summary>
		private int articleId;
		private int numberOfItems;
		private bool isProduced;
		private bool isRecharged;
		private bool isWithoutTax;
		/// <summary>
		/// from and until are stored as given; no ordering between them is checked, and both read
		/// DateTime.MinValue when unset.
		/// </summary>
		private System.DateTime from;
		private System.DateTime until;
		/// <summary>
		/// personalId2 and name2 are separate from personalId and name in the shared block; both
		/// pairs have their own getters.
		/// </summary>
		private int personalId2;
		private string roomNumber;
		private string folioNumber;
		private string name2;
		private decimal pricePerDay;
		/// <summary>
		/// ticketNumberFrom and ticketNumberUntil are plain ints with no range check, so Until may
		/// be lower than From.
		/// </summary>
		private int ticketNumberFrom;
		private int ticketNumberUntil;

		/// <summary>
		/// (18, 2, 4): position 2 of the payment group in version 4.
		/// </summary>
		internal SalePaymentTransactionData4() : base(18, 2, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }
		public int InvoiceProduced { get { return invoiceProduced; } }
		public int InvoiceId { get { return invoiceId; } }
		public string InvoiceTxt { get { return invoiceTxt; } }
		public string Name { get { return name; } }
		public string Street { get { return street; } }
		public string City { get { return city; } }
		public string TaxNo { get { return taxNo; } }
		public bool PaymentAborted { get { return paymentAborted; } }
		public decimal Price { get { return price; } }
		public decimal NetPrice { get { return netPrice; } }
		public decimal Turnover { get { return turnover; } }
		public decimal NetTurnover { get { return netTurnover; } }

		public int ArticleId { get { return articleId; } }
		public int NumberOfItems { get { return numberOfItems; } }
		public bool IsProduced { get { return isProduced; } }
		public bool IsRecharged { get { return isRecharged; } }
		public bool IsWithoutTax { get { return isWithoutTax; } }
		public System.DateTime From { get { return from; } }
		public System.DateTime Until { get { return until; } }
		public int PersonalId2 { get { return personalId2; } }
		public string RoomNumber { get { return roomNumber; } }
		public string FolioNumber { get { return folioNumber; } }
		public string Name2 { get { return name2; } }
		public decimal PricePerDay { get { return pricePerDay; } }
		public int TicketNumberFrom { get { return ticketNumberFrom; } }
		public int TicketNumberUntil { get { return ticketNumberUntil; } }
	}

	[System.Serializable]
	internal class OtherPaymentTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;
		private int invoiceProduced;
		private int invoiceId;
		private string invoiceTxt;
		private string name;
		private string street;
		private string city;
		private string taxNo;
		private bool paymentAborted;
		/// <summary>
		/// Unlike the parking class, the transaction type here is PaymentTransactionType4 and sits
		/// before the amounts instead of after them.
		/// </summary>
		private PaymentTransactionType4 paymentTransactionType;
		private decimal price;
		private decimal netPrice;
		private decimal turnover;
		private decimal netTurnover;

		/// <summary>
		/// (18, 3, 4): last of the three transaction kinds selected by the flags in
		/// SendPaymentTransactionsAutomatically4.
		/// </summary>
		internal OtherPaymentTransactionData4() : base(18, 3, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }
		public int InvoiceProduced { get { return invoiceProduced; } }
		public int InvoiceId { get { return invoiceId; } }
		public string InvoiceTxt { get { return invoiceTxt; } }
		public string Name { get { return name; } }
		public string Street { get { return street; } }
		public string City { get { return city; } }
		public string TaxNo { get { return taxNo; } }
		public bool PaymentAborted { get { return paymentAborted; } }
		public PaymentTransactionType4 PaymentTransactionType { get { return paymentTransactionType; } }
		public decimal Price { get { return price; } }
		public decimal NetPrice { get { return netPrice; } }
		public decimal Turnover { get { return turnover; } }
		public decimal NetTurnover { get { return netTurnover; } }
	}

	[System.Serializable]
	internal class CashTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// CashTransactionData
		private decimal turnover;
		/// <summary>
		/// Per-currency breakdown held as an array of ITurnover1. It sits next to the single
		/// turnover total, and nothing checks that its parts add up to that total.
		/// </summary>
		private ITurnover1[] turnoverPerCurrency;

		internal CashTransactionData4() : base(18, 4, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public decimal Turnover { get { return turnover; } }
		/// <summary>
		/// A method rather than a property, it returns Clone() of the array: a new array holding
		/// the same element references. Callers can reorder or replace entries without touching
		/// this object, but changes made through an element reach the shared instance. If the field
		/// was never set, calling Clone on null throws NullReferenceException.
		/// </summary>
		public ITurnover1[] TurnoverPerCurrency() { return (ITurnover1[])turnoverPerCurrency.Clone(); }
	}

	[System.Serializable]
	internal class CheckTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// CheckTransactionData
		private decimal turnover;

		/// <summary>
		/// (18, 5, 4): the check payload is the shared six fields plus one turnover amount.
		/// </summary>
		internal CheckTransactionData4() : base(18, 5, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class CreditCardTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string paymentTransactionId;
		/// <summary>
		/// Field names, types and order are identical to CreditCardTransactionData3, including the
		/// paymentTransactionId name; only the version passed to the base differs.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// CreditCardTransactionData
		private string ccNumber;
		private string ccCompany;
		private System.DateTime ccExpDate;
		private decimal turnover;
		private string ccTransactionNumber;
		private bool manuallyEntered;
		private bool accountBalancing;

		/// <summary>
		/// (18, 6, 4): version 4 keeps the version 3 positions 6 to 12 for the same payment kinds.
		/// </summary>
		internal CreditCardTransactionData4() : base(18, 6, 4)
		{
		}

		public string PaymentTransactionId { get { return paymentTransactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public string CcNumber { get { return ccNumber; } }
		public string CcCompany { get { return ccCompany; } }
		public System.DateTime CcExpDate { get { return ccExpDate; } }
		public decimal Turnover { get { return turnover; } }
		public string CcTransactionNumber { get { return ccTransactionNumber; } }
		public bool ManuallyEntered { get { return manuallyEntered; } }
		public bool AccountBalancing { get { return accountBalancing; } }
	}

	[System.Serializable]
	internal class InvoiceTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same fields as InvoiceTransactionData3; the shared block keeps its version 3 shape
		/// despite the version 4 label.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// InvoiceTransactionData
		private int articleId;
		private decimal turnover;

		/// <summary>
		/// (18, 7, 4) pairs with (18, 7, 3) of the version 3 invoice message.
		/// </summary>
		internal InvoiceTransactionData4() : base(18, 7, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public int ArticleId { get { return articleId; } }
		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class ValueCardTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same fields as ValueCardTransactionData3, in the same order.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// ValueCardTransactionData
		private int articleId;
		private decimal debitValue;
		private DebitValueType debitValueType;
		private int productionInvoiceNumber;
		private System.DateTime productionDate;
		private int productionFacility;
		private decimal turnover;
		private decimal valueOfTarifReduction;
		private decimal valueOfTarifReductionProrated;
		private decimal valueSale;
		private bool firstUse;
		private bool isWithTax;

		/// <summary>
		/// (18, 8, 4) pairs with (18, 8, 3).
		/// </summary>
		internal ValueCardTransactionData4() : base(18, 8, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public int ArticleId { get { return articleId; } }
		public decimal DebitValue { get { return debitValue; } }
		public DebitValueType DebitValueType { get { return debitValueType; } }
		public int ProductionInvoiceNumber { get { return productionInvoiceNumber; } }
		public System.DateTime ProductionDate { get { return productionDate; } }
		public int ProductionFacility { get { return productionFacility; } }
		public decimal Turnover { get { return turnover; } }
		public decimal ValueOfTarifReduction { get { return valueOfTarifReduction; } }
		public decimal ValueOfTarifReductionProrated { get { return valueOfTarifReductionProrated; } }
		public decimal ValueSale { get { return valueSale; } }
		public bool FirstUse { get { return firstUse; } }
		public bool IsWithTax { get { return isWithTax; } }
	}

	[System.Serializable]
	internal class ValidationTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same fields as ValidationTransactionData3.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// ValidationTransactionData
		private int validationProvider;
		private decimal amountOfTarifReduction;
		private bool manuallyEntered;

		/// <summary>
		/// (18, 9, 4) pairs with (18, 9, 3).
		/// </summary>
		internal ValidationTransactionData4() : base(18, 9, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public int ValidationProvider { get { return validationProvider; } }
		public decimal AmountOfTarifReduction { get { return amountOfTarifReduction; } }
		public bool ManuallyEntered { get { return manuallyEntered; } }
	}

	[System.Serializable]
	internal class TokenTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same fields as TokenTransactionData3.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// TokenTransactionData
		private decimal turnover;

		/// <summary>
		/// (18, 10, 4) pairs with (18, 10, 3).
		/// </summary>
		internal TokenTransactionData4() : base(18, 10, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class ElectronicPurseTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same fields as ElectronicPurseTransactionData3.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// ElectronicPurseTransactionData
		private string ePurseCompany;
		private decimal turnover;

		/// <summary>
		/// (18, 11, 4) pairs with (18, 11, 3).
		/// </summary>
		internal ElectronicPurseTransactionData4() : base(18, 11, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public string EPurseCompany { get { return ePurseCompany; } }
		public decimal Turnover { get { return turnover; } }
	}

	[System.Serializable]
	internal class IsoDiscountTransactionData4 : MessageData
	{
		// PaymentTransactionData4
		private string transactionId;
		/// <summary>
		/// Same fields as IsoDiscountTransactionData3.
		/// </summary>
		private int positionId;
		private int carParkId;
		private int deviceId;
		private System.DateTime timeOfPayment;
		private int personalId;

		// IsoDiscountTransactionData
		private string ccNumber;
		private string ccCompany;
		private System.DateTime ccExpDate;
		private decimal turnover;
		private decimal valueOfTarifReduction;
		private decimal valueOfTarifReductionProrated;
		private decimal valueSale;

		/// <summary>
		/// (18, 12, 4) pairs with (18, 12, 3).
		/// </summary>
		internal IsoDiscountTransactionData4() : base(18, 12, 4)
		{
		}

		public string TransactionId { get { return transactionId; } }
		public int PositionId { get { return positionId; } }
		public int CarParkId { get { return carParkId; } }
		public int DeviceId { get { return deviceId; } }
		public System.DateTime TimeOfPayment { get { return timeOfPayment; } }
		public int PersonalId { get { return personalId; } }

		public string CcNumber { get { return ccNumber; } }
		public string CcCompany { get { return ccCompany; } }
		public System.DateTime CcExpDate { get { return ccExpDate; } }
		public decimal Turnover { get { return turnover; } }
		public decimal ValueOfTarifReduction { get { return valueOfTarifReduction; } }
		public decimal ValueOfTarifReductionProrated { get { return valueOfTarifReductionProrated; } }
		public decimal ValueSale { get { return valueSale; } }
	}

	[System.Serializable]
	internal class SendSystemEventListAutomatically1 : MessageData
	{
		/// <summary>
		/// A single flag switches automatic sending of the system event list, scoped by controlType
		/// and carParkId in the same way as the payment settings message.
		/// </summary>
		private bool sendAutomatically;
		private ControlType controlType;
		private int carParkId;

		/// <summary>
		/// (19, 0, 1): group 19 is system event per the HCI comment; the version 1 sequence runs
		/// from position 0 to 5.
		/// </summary>
		internal SendSystemEventListAutomatically1()
			: base(19, 0, 1) {}

		/// <summary>
		/// Stores the three arguments unchanged without validation.
		/// </summary>
		public SendSystemEventListAutomatically1(
			bool sendAutomatically,
			ControlType controlType,
			int carParkId)
			: base(19, 0, 1)
		{
			this.sendAutomatically = sendAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}

	[System.Serializable]
	internal class RequestSystemEventList1 : MessageData
	{
		/// <summary>
		/// Same controlType and carParkId scope as the automatic-send message, without the flag.
		/// </summary>
		private ControlType controlType;
		private int carParkId;

		/// <summary>
		/// (19, 1, 1): position 1, directly before the list data at position 2.
		/// </summary>
		internal RequestSystemEventList1()
			: base(19, 1, 1) {}

		public RequestSystemEventList1(
			ControlType controlType,
			int carParkId)
			: base(19, 1, 1)
		{
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}

	[System.Serializable]
	internal class SystemEventsListData1 : MessageData
	{
		/// <summary>
		/// listIncomplete is returned alongside the array; the class does not compare it with the
		/// array's length or contents.
		/// </summary>
		private bool listIncomplete;
		private ISystemEvent1[] systemEvents;

		internal SystemEventsListData1()
			: base(19, 2, 1)
		{
		}

		public bool ListIncomplete { get { return listIncomplete; } }
		/// <summary>
		/// Returns a shallow copy made by Clone(): a new array with the same ISystemEvent1
		/// references. If systemEvents is null, the call throws NullReferenceException.
		/// </summary>
		public ISystemEvent1[] SystemEvents() { return (ISystemEvent1[])systemEvents.Clone(); }
	}

	[System.Serializable]
	internal class ProcessSystemEvent1 : MessageData
	{
		/// <summary>
		/// The process, cancel and complete messages, at positions 3, 4 and 5, each carry a single
		/// ISystemEventKey1 and nothing else.
		/// </summary>
		private ISystemEventKey1 key;

		internal ProcessSystemEvent1()
			: base(19, 3, 1) {}

		/// <summary>
		/// Stores the key reference as given; a null key is accepted and kept.
		/// </summary>
		public ProcessSystemEvent1(
			ISystemEventKey1 key)
			: base(19, 3, 1)
		{
			this.key = key;
		}
	}

	[System.Serializable]
	internal class CancelProcessingSystemEvent1 : MessageData
	{
		/// <summary>
		/// Same single key field as ProcessSystemEvent1; only the position argument differs.
		/// </summary>
		private ISystemEventKey1 key;

		/// <summary>
		/// (19, 4, 1): position 4 in the version 1 system event sequence.
		/// </summary>
		internal CancelProcessingSystemEvent1()
			: base(19, 4, 1) {}

		public CancelProcessingSystemEvent1(
			ISystemEventKey1 key)
			: base(19, 4, 1)
		{
			this.key = key;
		}
	}

	[System.Serializable]
	internal class CompleteProcessingSystemEvent1 : MessageData
	{
		/// <summary>
		/// Same single key field as the process and cancel messages.
		/// </summary>
		private ISystemEventKey1 key;

		/// <summary>
		/// (19, 5, 1): the highest version 1 position in this group.
		/// </summary>
		internal CompleteProcessingSystemEvent1()
			: base(19, 5, 1) {}

		public CompleteProcessingSystemEvent1(
			ISystemEventKey1 key)
			: base(19, 5, 1)
		{
			this.key = key;
		}
	}

	[System.Serializable]
	internal class SendSystemEventListAutomatically2 : MessageData
	{
		/// <summary>
		/// Same fields and constructors as SendSystemEventListAutomatically1; only the version
		/// argument 2 differs.
		/// </summary>
		private bool sendAutomatically;
		private ControlType controlType;
		private int carParkId;

		/// <summary>
		/// (19, 0, 2) pairs with (19, 0, 1).
		/// </summary>
		internal SendSystemEventListAutomatically2()
			: base(19, 0, 2) {}

		public SendSystemEventListAutomatically2(
			bool sendAutomatically,
			ControlType controlType,
			int carParkId)
			: base(19, 0, 2)
		{
			this.sendAutomatically = sendAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}

	[System.Serializable]
	internal class RequestSystemEventList2 : MessageData
	{
		/// <summary>
		/// Same fields as RequestSystemEventList1.
		/// </summary>
		private ControlType controlType;
		private int carParkId;

		/// <summary>
		/// (19, 1, 2) pairs with (19, 1, 1).
		/// </summary>
		internal RequestSystemEventList2()
			: base(19, 1, 2) {}

		public RequestSystemEventList2(
			ControlType controlType,
			int carParkId)
			: base(19, 1, 2)
		{
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}

	[System.Serializable]
	internal class SystemEventsListData2 : MessageData
	{
		private bool listIncomplete;
		/// <summary>
		/// Holds ISystemEvent2 elements instead of ISystemEvent1, next to the same listIncomplete
		/// flag.
		/// </summary>
		private ISystemEvent2[] systemEvents;

		internal SystemEventsListData2()
			: base(19, 2, 2)
		{
		}

		public bool ListIncomplete { get { return listIncomplete; } }
		/// <summary>
		/// Shallow copy as in the version 1 class: the array is new, but its ISystemEvent2 elements
		/// are shared, and a null field makes Clone throw NullReferenceException.
		/// </summary>
		public ISystemEvent2[] SystemEvents() { return (ISystemEvent2[])systemEvents.Clone(); }
	}
}
