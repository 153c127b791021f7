/*
 * Defines read-only payment and transaction message payloads in three numbered sets (suffixes 1, 2
 * and 3), each class derived from MessageData. Every class passes three integers to the base
 * constructor. The first is 18 throughout. The second tells the classes within one set apart. The
 * third equals the class's own suffix, so same-named classes in different sets share the first two
 * values. Transaction classes have only an internal parameterless constructor and expose private
 * fields through getters; nothing here assigns those fields, and the serializable marking lets
 * runtime serialization carry them. The two SendPaymentTransactionsAutomatically classes work the
 * other way: they are built from six caller values and have no getters.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Second base value 11 in set 1. Its fields match ElectronicPurseTransactionData2 one for one,
    /// so code reading either can use the same getter names.
    /// </summary>
    [System.SerializableAttribute()]
	internal class ElectronicPurseTransactionData1 : MessageData
    {
        /// <summary>
        /// Internal, so only code in this assembly can create one. Until its fields are filled, the
        /// strings read null, the ints 0, and TimeOfPayment DateTime.MinValue.
        /// </summary>
        internal ElectronicPurseTransactionData1() : base(18, 11, 1)
        {
        }

        /// <summary>
        /// The id is a string, not a number, so whatever text arrives is kept as is and no numeric
        /// range applies.
        /// </summary>
        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        /// <summary>
        /// A null here is possible when the field was never filled; callers formatting it should
        /// allow for that.
        /// </summary>
        private string ePurseCompany;
        /// <summary>
        /// The amount is decimal, so a value such as 0.10 is held exactly and sums of amounts do
        /// not pick up binary rounding errors.
        /// </summary>
        private decimal turnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public string EPurseCompany 
		{
			get
			{
				return this.ePurseCompany;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
    }

    /// <summary>
    /// Second base value 12 in set 1. Compared with IsoDiscountTransactionData2, it lacks
    /// valueOfTarifReductionProrated and valueSale, so code handling both sets must not expect
    /// those two values here.
    /// </summary>
    [System.SerializableAttribute()]
	internal class IsoDiscountTransactionData1 : MessageData
    {
        /// <summary>
        /// Same base values as its set-2 counterpart except the last argument, 1.
        /// </summary>
        internal IsoDiscountTransactionData1() : base(18, 12, 1)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private string ccNumber;
        private string ccCompany;
        /// <summary>
        /// A full DateTime rather than a month and year pair. It reads DateTime.MinValue when never
        /// filled, which a caller comparing expiry against a date must not mistake for a real date.
        /// </summary>
        private DateTime ccExpDate;
        private decimal turnover;
        /// <summary>
        /// Kept as a separate decimal next to turnover; the class does not derive one from the
        /// other.
        /// </summary>
        private decimal valueOfTarifReduction;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public string CcNumber 
		{
			get
			{
				return this.ccNumber;
			}
		}

		public string CcCompany 
		{
			get
			{
				return this.ccCompany;
			}
		}

		public DateTime CcExpDate 
		{
			get
			{
				return this.ccExpDate;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}

		public decimal ValueOfTarifReduction 
		{
			get
			{
				return this.valueOfTarifReduction;
			}
		}
    }

    /// <summary>
    /// Second base value 0 in set 2. It carries four on/off switches, a ControlType and a car park
    /// id. It has no getters, so the values leave the object only through whatever handles the
    /// object as a whole, such as serialization.
    /// </summary>
    [System.SerializableAttribute()]
	internal class SendPaymentTransactionsAutomatically2 : MessageData
    {
        /// <summary>
        /// Leaves all four flags false, controlType at the enum's zero value and carParkId at 0.
        /// </summary>
        internal SendPaymentTransactionsAutomatically2() : base(18, 0, 2)
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name with no checks, so any carParkId,
        /// including 0 or a negative number, is kept as given. The first four parameters are
        /// adjacent bools, so swapping two still compiles but silently changes which switch is on.
        /// </summary>
        public SendPaymentTransactionsAutomatically2(
                    bool sendParkingPaymentTransactionsAutomatically,
                    bool sendSalePaymentTransactionsAutomatically,
                    bool sendOtherPaymentTransactionsAutomatically,
                    bool sendPaymentMethodsAutomatically,
                    ControlType controlType,
                    int carParkId) : base(18, 0, 2)
        {
            this.sendParkingPaymentTransactionsAutomatically = sendParkingPaymentTransactionsAutomatically;
            this.sendSalePaymentTransactionsAutomatically = sendSalePaymentTransactionsAutomatically;
            this.sendOtherPaymentTransactionsAutomatically = sendOtherPaymentTransactionsAutomatically;
            this.sendPaymentMethodsAutomatically = sendPaymentMethodsAutomatically;
            this.controlType = controlType;
            this.carParkId = carParkId;
        }

        /// <summary>
        /// These six private fields are the entire payload of this message; none is exposed by a
        /// getter.
        /// </summary>
        private bool sendParkingPaymentTransactionsAutomatically;
        private bool sendSalePaymentTransactionsAutomatically;
        private bool sendOtherPaymentTransactionsAutomatically;
        private bool sendPaymentMethodsAutomatically;
        private ControlType controlType;
        private int carParkId;
    }

    /// <summary>
    /// Second base value 1 in set 2. It is one of the classes naming its main id
    /// paymentTransactionId instead of transactionId, and it also holds a separate
    /// parkingTransactionId. Its field list is identical to ParkingPaymentTransactionData3.
    /// </summary>
    [System.SerializableAttribute()]
	internal class ParkingPaymentTransactionData2 : MessageData
    {
        internal ParkingPaymentTransactionData2() : base(18, 1, 2)
        {
        }

        /// <summary>
        /// Distinct from parkingTransactionId below; the class never compares or links the two.
        /// </summary>
        private string paymentTransactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        /// <summary>
        /// An int here, while paymentAborted is a bool. The class gives no meaning to particular
        /// values of this field.
        /// </summary>
        private int invoiceProduced;
        private int invoiceId;
        private string invoiceTxt;
        /// <summary>
        /// Name, street, city and taxNo form the same address block found in the sale and other
        /// payment classes; any may be null when never filled.
        /// </summary>
        private string name;
        private string street;
        private string city;
        private string taxNo;
        private bool paymentAborted;
        /// <summary>
        /// Price, netPrice, turnover and netTurnover are four independent decimals. Nothing here
        /// computes one from another, so no relation between gross and net can be assumed from this
        /// class alone.
        /// </summary>
        private decimal price;
        private decimal netPrice;
        private decimal turnover;
        private decimal netTurnover;
        private int rateNumber;
        /// <summary>
        /// Uses the PaymentTransactionType1 enum, as OtherPaymentTransactionData2 does.
        /// OtherPaymentTransactionData3 switches to PaymentTransactionType2, so the two types
        /// cannot be exchanged without a conversion.
        /// </summary>
        private PaymentTransactionType1 paymentTransactionType;
        private string parkingTransactionId;

		public string PaymentTransactionId 
		{
			get
			{
				return this.paymentTransactionId;
			}
		}
		
		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}
		
		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}
		
		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}
		
		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}
		
		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}
		
		public int InvoiceProduced 
		{
			get
			{
				return this.invoiceProduced;
			}
		}
		
		public int InvoiceId 
		{
			get
			{
				return this.invoiceId;
			}
		}
		
		public string InvoiceTxt 
		{
			get
			{
				return this.invoiceTxt;
			}
		}
		
		public string Name 
		{
			get
			{
				return this.name;
			}
		}
		
		public string Street 
		{
			get
			{
				return this.street;
			}
		}
		
		public string City 
		{
			get
			{
				return this.city;
			}
		}
		
		public string TaxNo 
		{
			get
			{
				return this.taxNo;
			}
		}
		
		public bool PaymentAborted 
		{
			get
			{
				return this.paymentAborted;
			}
		}
		
		public decimal Price 
		{
			get
			{
				return this.price;
			}
		}
		
		public decimal NetPrice 
		{
			get
			{
				return this.netPrice;
			}
		}
		
		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
		
		public decimal NetTurnover 
		{
			get
			{
				return this.netTurnover;
			}
		}
		
		public int RateNumber 
		{
			get
			{
				return this.rateNumber;
			}
		}
		
		public PaymentTransactionType1 PaymentTransactionType 
		{
			get
			{
				return this.paymentTransactionType;
			}
		}
		
		public string ParkingTransactionId 
		{
			get
			{
				return this.parkingTransactionId;
			}
		}
    }

    /// <summary>
    /// Second base value 2 in set 2. It shares the invoice, address and four-amount block with the
    /// parking and other payment classes, and adds an article, an item count and three bool flags.
    /// SalePaymentTransactionData3 extends this same list with nine more fields.
    /// </summary>
    [System.SerializableAttribute()]
	internal class SalePaymentTransactionData2 : MessageData
    {
        internal SalePaymentTransactionData2() : base(18, 2, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        /// <summary>
        /// Same int type as in the parking class; no particular value is given a meaning here.
        /// </summary>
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
        private int articleId;
        /// <summary>
        /// An int with no range check, so 0 is what a never-filled instance reports.
        /// </summary>
        private int numberOfItems;
        private bool isProduced;
        private bool isRecharged;
        /// <summary>
        /// The sense here is "without tax", the opposite of ValueCardTransactionData2's isWithTax.
        /// Code merging both kinds of record must invert one of them to compare.
        /// </summary>
        private bool isWithoutTax;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public int InvoiceProduced 
		{
			get
			{
				return this.invoiceProduced;
			}
		}

		public int InvoiceId 
		{
			get
			{
				return this.invoiceId;
			}
		}

		public string InvoiceTxt 
		{
			get
			{
				return this.invoiceTxt;
			}
		}

		public string Name 
		{
			get
			{
				return this.name;
			}
		}

		public string Street 
		{
			get
			{
				return this.street;
			}
		}

		public string City 
		{
			get
			{
				return this.city;
			}
		}

		public string TaxNo 
		{
			get
			{
				return this.taxNo;
			}
		}

		public bool PaymentAborted 
		{
			get
			{
				return this.paymentAborted;
			}
		}

		public decimal Price 
		{
			get
			{
				return this.price;
			}
		}

		public decimal NetPrice 
		{
			get
			{
				return this.netPrice;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}

		public decimal NetTurnover 
		{
			get
			{
				return this.netTurnover;
			}
		}

		public int ArticleId 
		{
			get
			{
				return this.articleId;
			}
		}

		public int NumberOfItems 
		{
			get
			{
				return this.numberOfItems;
			}
		}

		public bool IsProduced 
		{
			get
			{
				return this.isProduced;
			}
		}

		public bool IsRecharged 
		{
			get
			{
				return this.isRecharged;
			}
		}

		public bool IsWithoutTax 
		{
			get
			{
				return this.isWithoutTax;
			}
		}
    }

    /// <summary>
    /// Second base value 3 in set 2. It has the same invoice, address and amount block as the sale
    /// class, but no article or rate fields. Its payment type uses PaymentTransactionType1, the one
    /// difference from OtherPaymentTransactionData3.
    /// </summary>
    [System.SerializableAttribute()]
	internal class OtherPaymentTransactionData2 : MessageData
    {
        internal OtherPaymentTransactionData2() : base(18, 3, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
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
        /// Declared before the amounts here, unlike the parking class, where it comes after
        /// rateNumber; the getters follow the same order.
        /// </summary>
        private PaymentTransactionType1 paymentTransactionType;
        private decimal price;
        private decimal netPrice;
        private decimal turnover;
        private decimal netTurnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}
		
		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}
		
		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}
		
		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}
		
		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}
		
		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}
		
		public int InvoiceProduced 
		{
			get
			{
				return this.invoiceProduced;
			}
		}
		
		public int InvoiceId 
		{
			get
			{
				return this.invoiceId;
			}
		}
		
		public string InvoiceTxt 
		{
			get
			{
				return this.invoiceTxt;
			}
		}
		
		public string Name 
		{
			get
			{
				return this.name;
			}
		}
		
		public string Street 
		{
			get
			{
				return this.street;
			}
		}
		
		public string City 
		{
			get
			{
				return this.city;
			}
		}
		
		public string TaxNo 
		{
			get
			{
				return this.taxNo;
			}
		}
		
		public bool PaymentAborted 
		{
			get
			{
				return this.paymentAborted;
			}
		}
		
		public PaymentTransactionType1 PaymentTransactionType 
		{
			get
			{
				return this.paymentTransactionType;
			}
		}
		
		public decimal Price 
		{
			get
			{
				return this.price;
			}
		}
		
		public decimal NetPrice 
		{
			get
			{
				return this.netPrice;
			}
		}
		
		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
		
		public decimal NetTurnover 
		{
			get
			{
				return this.netTurnover;
			}
		}
    }

    /// <summary>
    /// Second base value 4 in set 2. Besides CashTransactionData3, it is the only class in this
    /// file holding an array, and it hands the array out through a copying method rather than a
    /// property.
    /// </summary>
    [System.SerializableAttribute()]
	internal class CashTransactionData2 : MessageData
    {
        internal CashTransactionData2() : base(18, 4, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private decimal turnover;
        /// <summary>
        /// Private and only exposed through TurnoverPerCurrency, which returns a copy, so callers
        /// cannot change the length or slots of this array.
        /// </summary>
        private ITurnover1[] turnoverPerCurrency;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}
		
		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}
		
		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}
		
		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}
		
		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}
		
		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}
		
		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
		
		/// <summary>
		/// Clone makes a new array of the same length holding the same element references. A caller
		/// can replace or reorder slots without affecting this instance, but changes made to an
		/// element object itself are still seen here. An empty field gives an empty copy. A null
		/// field makes the call throw NullReferenceException. Each call allocates a fresh array, so
		/// repeated calls return distinct arrays.
		/// </summary>
		public ITurnover1[] TurnoverPerCurrency() {
			return (ITurnover1[])this.turnoverPerCurrency.Clone();
		}
    }

    /// <summary>
    /// Second base value 5 in set 2. It holds only the six shared fields plus turnover. This layout
    /// is identical to TokenTransactionData2 and CheckTransactionData3, so only the base values
    /// tell these classes apart.
    /// </summary>
    [System.SerializableAttribute()]
	internal class CheckTransactionData2 : MessageData
    {
        /// <summary>
        /// Differs from TokenTransactionData2's constructor only in the second base value, 5
        /// against 10.
        /// </summary>
        internal CheckTransactionData2() : base(18, 5, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private decimal turnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
    }

    /// <summary>
    /// Second base value 6 in set 2. It carries the same three cc fields as the IsoDiscount
    /// classes, plus a transaction number string and two flags. Like the parking class, its main id
    /// is named paymentTransactionId.
    /// </summary>
    [System.SerializableAttribute()]
	internal class CreditCardTransactionData2 : MessageData
    {
        internal CreditCardTransactionData2() : base(18, 6, 2)
        {
        }

        private string paymentTransactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private string ccNumber;
        private string ccCompany;
        private DateTime ccExpDate;
        private decimal turnover;
        /// <summary>
        /// A string rather than a number, kept apart from paymentTransactionId; the class does not
        /// link them.
        /// </summary>
        private string ccTransactionNumber;
        /// <summary>
        /// The same flag name appears in ValidationTransactionData2. Each class holds its own copy,
        /// and neither refers to the other.
        /// </summary>
        private bool manuallyEntered;
        private bool accountBalancing;

		public string PaymentTransactionId 
		{
			get
			{
				return this.paymentTransactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public string CcNumber 
		{
			get
			{
				return this.ccNumber;
			}
		}

		public string CcCompany 
		{
			get
			{
				return this.ccCompany;
			}
		}

		public DateTime CcExpDate 
		{
			get
			{
				return this.ccExpDate;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}

		public string CcTransactionNumber 
		{
			get
			{
				return this.ccTransactionNumber;
			}
		}

		public bool ManuallyEntered 
		{
			get
			{
				return this.manuallyEntered;
			}
		}

		public bool AccountBalancing 
		{
			get
			{
				return this.accountBalancing;
			}
		}
    }

    /// <summary>
    /// Second base value 7 in set 2. It adds only an article id and a turnover to the six fields
    /// shared by every transaction class.
    /// </summary>
    [System.SerializableAttribute()]
	internal class InvoiceTransactionData2 : MessageData
    {
        internal InvoiceTransactionData2() : base(18, 7, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private int articleId;
        private decimal turnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public int ArticleId 
		{
			get
			{
				return this.articleId;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
    }

    /// <summary>
    /// Second base value 8 in set 2. It records a debit value with its type, three production
    /// details, a turnover, two reduction values, a sale value and two flags. None of these is
    /// computed from the others inside the class.
    /// </summary>
    [System.SerializableAttribute()]
	internal class ValueCardTransactionData2 : MessageData
    {
        internal ValueCardTransactionData2() : base(18, 8, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private int articleId;
        /// <summary>
        /// The decimal alone does not say how to read this amount; it is paired with
        /// debitValueType, which a caller should check before using it.
        /// </summary>
        private decimal debitValue;
        private DebitValueType debitValueType;
        private int productionInvoiceNumber;
        /// <summary>
        /// A second DateTime, separate from timeOfPayment. Like it, it reads DateTime.MinValue when
        /// never filled.
        /// </summary>
        private DateTime productionDate;
        private int productionFacility;
        private decimal turnover;
        private decimal valueOfTarifReduction;
        /// <summary>
        /// The prorated and unprorated reductions are both stored as given, and neither is derived
        /// from the other here.
        /// </summary>
        private decimal valueOfTarifReductionProrated;
        private decimal valueSale;
        /// <summary>
        /// Read alongside the production fields; the class sets no rule linking firstUse to them.
        /// </summary>
        private bool firstUse;
        /// <summary>
        /// Positive sense "with tax", unlike the sale classes' isWithoutTax.
        /// </summary>
        private bool isWithTax;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public int ArticleId 
		{
			get
			{
				return this.articleId;
			}
		}

		public decimal DebitValue 
		{
			get
			{
				return this.debitValue;
			}
		}

		public DebitValueType DebitValueType 
		{
			get
			{
				return this.debitValueType;
			}
		}

		public int ProductionInvoiceNumber 
		{
			get
			{
				return this.productionInvoiceNumber;
			}
		}

		public DateTime ProductionDate 
		{
			get
			{
				return this.productionDate;
			}
		}

		public int ProductionFacility 
		{
			get
			{
				return this.productionFacility;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}

		public decimal ValueOfTarifReduction 
		{
			get
			{
				return this.valueOfTarifReduction;
			}
		}

		public decimal ValueOfTarifReductionProrated 
		{
			get
			{
				return this.valueOfTarifReductionProrated;
			}
		}

		public decimal ValueSale 
		{
			get
			{
				return this.valueSale;
			}
		}

		public bool FirstUse 
		{
			get
			{
				return this.firstUse;
			}
		}

		public bool IsWithTax 
		{
			get
			{
				return this.isWithTax;
			}
		}
    }

    /// <summary>
    /// Second base value 9 in set 2. It has no turnover field; the money amount it carries is
    /// amountOfTarifReduction. It adds a validation provider number and a manual-entry flag.
    /// </summary>
    [System.SerializableAttribute()]
	internal class ValidationTransactionData2 : MessageData
    {
        internal ValidationTransactionData2() : base(18, 9, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        /// <summary>
        /// An int with no range check; 0 is what a never-filled instance reports.
        /// </summary>
        private int validationProvider;
        private decimal amountOfTarifReduction;
        private bool manuallyEntered;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public int ValidationProvider 
		{
			get
			{
				return this.validationProvider;
			}
		}

		public decimal AmountOfTarifReduction 
		{
			get
			{
				return this.amountOfTarifReduction;
			}
		}

		public bool ManuallyEntered 
		{
			get
			{
				return this.manuallyEntered;
			}
		}
    }

    /// <summary>
    /// Second base value 10 in set 2. Its field list is the same six shared fields plus turnover,
    /// matching the check classes exactly.
    /// </summary>
    [System.SerializableAttribute()]
	internal class TokenTransactionData2 : MessageData
    {
        internal TokenTransactionData2() : base(18, 10, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private decimal turnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
    }

    /// <summary>
    /// Second base value 11 in set 2, the same value ElectronicPurseTransactionData1 uses in set 1.
    /// Its fields are identical to that class.
    /// </summary>
    [System.SerializableAttribute()]
	internal class ElectronicPurseTransactionData2 : MessageData
    {
        internal ElectronicPurseTransactionData2() : base(18, 11, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private string ePurseCompany;
        private decimal turnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public string EPurseCompany 
		{
			get
			{
				return this.ePurseCompany;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
    }

    /// <summary>
    /// Second base value 12 in set 2. It extends IsoDiscountTransactionData1 by two decimals,
    /// valueOfTarifReductionProrated and valueSale, stored as given.
    /// </summary>
    [System.SerializableAttribute()]
	internal class IsoDiscountTransactionData2 : MessageData
    {
        internal IsoDiscountTransactionData2() : base(18, 12, 2)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private string ccNumber;
        private string ccCompany;
        private DateTime ccExpDate;
        private decimal turnover;
        private decimal valueOfTarifReduction;
        /// <summary>
        /// Kept next to the unprorated value in the same way as ValueCardTransactionData2; neither
        /// is computed here.
        /// </summary>
        private decimal valueOfTarifReductionProrated;
        private decimal valueSale;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public string CcNumber 
		{
			get
			{
				return this.ccNumber;
			}
		}

		public string CcCompany 
		{
			get
			{
				return this.ccCompany;
			}
		}

		public DateTime CcExpDate 
		{
			get
			{
				return this.ccExpDate;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}

		public decimal ValueOfTarifReduction 
		{
			get
			{
				return this.valueOfTarifReduction;
			}
		}

		public decimal ValueOfTarifReductionProrated 
		{
			get
			{
				return this.valueOfTarifReductionProrated;
			}
		}

		public decimal ValueSale 
		{
			get
			{
				return this.valueSale;
			}
		}
    }

    /// <summary>
    /// Second base value 0 in set 3. Its fields and constructors mirror
    /// SendPaymentTransactionsAutomatically2, differing only in the third base argument, 3. Both
    /// constructors repeat that argument, so a change to one must be made to the other.
    /// </summary>
    [System.SerializableAttribute()]
	internal class SendPaymentTransactionsAutomatically3 : MessageData
    {
        /// <summary>
        /// Leaves every switch false, controlType at its zero value and carParkId at 0.
        /// </summary>
        internal SendPaymentTransactionsAutomatically3() : base(18, 0, 3)
        {
        }

        /// <summary>
        /// Copies the six arguments unchecked into fields, in the same order as the set-2 class.
        /// The adjacent bool parameters make a wrong argument order easy to miss.
        /// </summary>
        public SendPaymentTransactionsAutomatically3(
                    bool sendParkingPaymentTransactionsAutomatically,
                    bool sendSalePaymentTransactionsAutomatically,
                    bool sendOtherPaymentTransactionsAutomatically,
                    bool sendPaymentMethodsAutomatically,
                    ControlType controlType,
                    int carParkId) : base(18, 0, 3)
        {
            this.sendParkingPaymentTransactionsAutomatically = sendParkingPaymentTransactionsAutomatically;
            this.sendSalePaymentTransactionsAutomatically = sendSalePaymentTransactionsAutomatically;
            this.sendOtherPaymentTransactionsAutomatically = sendOtherPaymentTransactionsAutomatically;
            this.sendPaymentMethodsAutomatically = sendPaymentMethodsAutomatically;
            this.controlType = controlType;
            this.carParkId = carParkId;
        }

        private bool sendParkingPaymentTransactionsAutomatically;
        private bool sendSalePaymentTransactionsAutomatically;
        private bool sendOtherPaymentTransactionsAutomatically;
        private bool sendPaymentMethodsAutomatically;
        private ControlType controlType;
        private int carParkId;
    }

    /// <summary>
    /// Second base value 1 in set 3. Its fields and getters are identical to
    /// ParkingPaymentTransactionData2, including the PaymentTransactionType1 enum, so only the
    /// third base argument separates them.
    /// </summary>
    [System.SerializableAttribute()]
	internal class ParkingPaymentTransactionData3 : MessageData
    {
        /// <summary>
        /// The only difference from the set-2 parking constructor is the last argument, 3.
        /// </summary>
        internal ParkingPaymentTransactionData3() : base(18, 1, 3)
        {
        }

        private string paymentTransactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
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
        private int rateNumber;
        private PaymentTransactionType1 paymentTransactionType;
        private string parkingTransactionId;

		public string PaymentTransactionId 
		{
			get
			{
				return this.paymentTransactionId;
			}
		}
		
		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}
		
		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}
		
		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}
		
		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}
		
		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}
		
		public int InvoiceProduced 
		{
			get
			{
				return this.invoiceProduced;
			}
		}
		
		public int InvoiceId 
		{
			get
			{
				return this.invoiceId;
			}
		}
		
		public string InvoiceTxt 
		{
			get
			{
				return this.invoiceTxt;
			}
		}
		
		public string Name 
		{
			get
			{
				return this.name;
			}
		}
		
		public string Street 
		{
			get
			{
				return this.street;
			}
		}
		
		public string City 
		{
			get
			{
				return this.city;
			}
		}
		
		public string TaxNo 
		{
			get
			{
				return this.taxNo;
			}
		}
		
		public bool PaymentAborted 
		{
			get
			{
				return this.paymentAborted;
			}
		}
		
		public decimal Price 
		{
			get
			{
				return this.price;
			}
		}
		
		public decimal NetPrice 
		{
			get
			{
				return this.netPrice;
			}
		}
		
		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
		
		public decimal NetTurnover 
		{
			get
			{
				return this.netTurnover;
			}
		}
		
		public int RateNumber 
		{
			get
			{
				return this.rateNumber;
			}
		}
		
		public PaymentTransactionType1 PaymentTransactionType 
		{
			get
			{
				return this.paymentTransactionType;
			}
		}
		
		public string ParkingTransactionId 
		{
			get
			{
				return this.parkingTransactionId;
			}
		}
    }

    /// <summary>
    /// Second base value 2 in set 3. It holds every field of SalePaymentTransactionData2, then nine
    /// more: a from/until period, a second personal id and name, room and folio numbers, a price
    /// per day, and a ticket number range.
    /// </summary>
    [System.SerializableAttribute()]
	internal class SalePaymentTransactionData3 : MessageData
    {
        internal SalePaymentTransactionData3() : base(18, 2, 3)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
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
        private int articleId;
        private int numberOfItems;
        private bool isProduced;
        private bool isRecharged;
        private bool isWithoutTax;
        /// <summary>
        /// From and until are independent DateTime values. The class does not check that from is
        /// earlier than until, and both read DateTime.MinValue when never filled.
        /// </summary>
        private DateTime from;
        private DateTime until;
        /// <summary>
        /// A second person id and, below, name2 sit alongside personalId and name; the class keeps
        /// the two pairs separate and never compares them.
        /// </summary>
        private int personalId2;
        /// <summary>
        /// Room and folio numbers are strings, so any text is kept as is.
        /// </summary>
        private string roomNumber;
        private string folioNumber;
        private string name2;
        /// <summary>
        /// Stored as given; it is not derived from price or from the length of the from/until
        /// period.
        /// </summary>
        private decimal pricePerDay;
        /// <summary>
        /// Two ints marking a range with no check that from is not above until; a never-filled
        /// instance reports 0 for both.
        /// </summary>
        private int ticketNumberFrom;
        private int ticketNumberUntil;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public int InvoiceProduced 
		{
			get
			{
				return this.invoiceProduced;
			}
		}

		public int InvoiceId 
		{
			get
			{
				return this.invoiceId;
			}
		}

		public string InvoiceTxt 
		{
			get
			{
				return this.invoiceTxt;
			}
		}

		public string Name 
		{
			get
			{
				return this.name;
			}
		}

		public string Street 
		{
			get
			{
				return this.street;
			}
		}

		public string City 
		{
			get
			{
				return this.city;
			}
		}

		public string TaxNo 
		{
			get
			{
				return this.taxNo;
			}
		}

		public bool PaymentAborted 
		{
			get
			{
				return this.paymentAborted;
			}
		}

		public decimal Price 
		{
			get
			{
				return this.price;
			}
		}

		public decimal NetPrice 
		{
			get
			{
				return this.netPrice;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}

		public decimal NetTurnover 
		{
			get
			{
				return this.netTurnover;
			}
		}

		public int ArticleId 
		{
			get
			{
				return this.articleId;
			}
		}

		public int NumberOfItems 
		{
			get
			{
				return this.numberOfItems;
			}
		}

		public bool IsProduced 
		{
			get
			{
				return this.isProduced;
			}
		}

		public bool IsRecharged 
		{
			get
			{
				return this.isRecharged;
			}
		}

		public bool IsWithoutTax 
		{
			get
			{
				return this.isWithoutTax;
			}
		}

		public DateTime From 
		{
			get
			{
				return this.from;
			}
		}

		public DateTime Until 
		{
			get
			{
				return this.until;
			}
		}

		public int PersonalId2 
		{
			get
			{
				return this.personalId2;
			}
		}

		public string RoomNumber 
		{
			get
			{
				return this.roomNumber;
			}
		}

		public string FolioNumber 
		{
			get
			{
				return this.folioNumber;
			}
		}

		public string Name2 
		{
			get
			{
				return this.name2;
			}
		}

		public decimal PricePerDay 
		{
			get
			{
				return this.pricePerDay;
			}
		}

		public int TicketNumberFrom 
		{
			get
			{
				return this.ticketNumberFrom;
			}
		}

		public int TicketNumberUntil 
		{
			get
			{
				return this.ticketNumberUntil;
			}
		}
    }

    /// <summary>
    /// Second base value 3 in set 3. It matches OtherPaymentTransactionData2 field for field,
    /// except that its payment type is the PaymentTransactionType2 enum.
    /// </summary>
    [System.SerializableAttribute()]
	internal class OtherPaymentTransactionData3 : MessageData
    {
        internal OtherPaymentTransactionData3() : base(18, 3, 3)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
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
        /// This enum type is the one difference from the set-2 class; values must be converted, not
        /// cast blindly, when moving between the two.
        /// </summary>
        private PaymentTransactionType2 paymentTransactionType;
        private decimal price;
        private decimal netPrice;
        private decimal turnover;
        private decimal netTurnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}
		
		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}
		
		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}
		
		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}
		
		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}
		
		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}
		
		public int InvoiceProduced 
		{
			get
			{
				return this.invoiceProduced;
			}
		}
		
		public int InvoiceId 
		{
			get
			{
				return this.invoiceId;
			}
		}
		
		public string InvoiceTxt 
		{
			get
			{
				return this.invoiceTxt;
			}
		}
		
		public string Name 
		{
			get
			{
				return this.name;
			}
		}
		
		public string Street 
		{
			get
			{
				return this.street;
			}
		}
		
		public string City 
		{
			get
			{
				return this.city;
			}
		}
		
		public string TaxNo 
		{
			get
			{
				return this.taxNo;
			}
		}
		
		public bool PaymentAborted 
		{
			get
			{
				return this.paymentAborted;
			}
		}
		
		public PaymentTransactionType2 PaymentTransactionType 
		{
			get
			{
				return this.paymentTransactionType;
			}
		}
		
		public decimal Price 
		{
			get
			{
				return this.price;
			}
		}
		
		public decimal NetPrice 
		{
			get
			{
				return this.netPrice;
			}
		}
		
		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
		
		public decimal NetTurnover 
		{
			get
			{
				return this.netTurnover;
			}
		}
    }

    /// <summary>
    /// Second base value 4 in set 3. Its fields, getters and array copying are identical to
    /// CashTransactionData2.
    /// </summary>
    [System.SerializableAttribute()]
	internal class CashTransactionData3 : MessageData
    {
        internal CashTransactionData3() : base(18, 4, 3)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private decimal turnover;
        /// <summary>
        /// Only reachable through TurnoverPerCurrency below, which hands out copies.
        /// </summary>
        private ITurnover1[] turnoverPerCurrency;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}
		
		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}
		
		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}
		
		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}
		
		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}
		
		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}
		
		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
		
		/// <summary>
		/// Clone gives a new array with the same element references, so callers may change slots
		/// freely while shared element objects stay shared. A null field throws
		/// NullReferenceException, and each call allocates a fresh array.
		/// </summary>
		public ITurnover1[] TurnoverPerCurrency() {
			return (ITurnover1[])this.turnoverPerCurrency.Clone();
		}
    }

    /// <summary>
    /// Second base value 5 in set 3. It holds the six shared fields plus turnover, the same layout
    /// as CheckTransactionData2, and only the third base argument, 3, distinguishes them.
    /// </summary>
    [System.SerializableAttribute()]
	internal class CheckTransactionData3 : MessageData
    {
        /// <summary>
        /// Matches the set-2 check constructor apart from the last argument; an instance has zero
        /// turnover and null id until filled.
        /// </summary>
        internal CheckTransactionData3() : base(18, 5, 3)
        {
        }

        private string transactionId;
        private int positionId;
        private int carParkId;
        private int deviceId;
        private DateTime timeOfPayment;
        private int personalId;
        private decimal turnover;

		public string TransactionId 
		{
			get
			{
				return this.transactionId;
			}
		}

		public int PositionId 
		{
			get
			{
				return this.positionId;
			}
		}

		public int CarParkId 
		{
			get
			{
				return this.carParkId;
			}
		}

		public int DeviceId 
		{
			get
			{
				return this.deviceId;
			}
		}

		public DateTime TimeOfPayment 
		{
			get
			{
				return this.timeOfPayment;
			}
		}

		public int PersonalId 
		{
			get
			{
				return this.personalId;
			}
		}

		public decimal Turnover 
		{
			get
			{
				return this.turnover;
			}
		}
    }
}
