namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Value card payment record, base triple 18,8,1.
	/// </summary>
	[Serializable]
	internal class ValueCardTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal ValueCardTransactionData1()
		: base(18,8,1)
		{

		}
		

		/// <summary>
		/// Gets the Id for this transaction.
		/// This ID is unique within a park plan or the whole installation. (?)
		/// Therefore if the ID is not set ('') there were NO parking fee due.
		/// or only one rate within a rate structure.
		/// </summary>
		public	string	TransactionId
		{
			get
			{
				return	transactionId;
			}
		}


		/// <summary>
		/// Gets the id of the parking payment device (cash4u, Parko, ...) 
		/// where the payment has been initiated.
		/// </summary>
		public	Int32	PositionId
		{
			get
			{
				return	this.positionId;
			}
		}


		/// <summary>
		/// Gets the id of the parking zone where the parking payment has been
		/// initiated.
		/// </summary>
		public	Int32	CarParkId
		{
			get
			{
				return	this.carParkId;
			}
		}


		/// <summary>
		/// Gets the id of the device (terminal/gate) where the payment has
		/// been initiated.
		/// </summary>
		public	Int32	DeviceId
		{
			get
			{
				return	this.deviceId;
			}
		}


		/// <summary>
		/// Gets the local time of the payment.
		/// </summary>
		public	DateTime	TimeOfPayment
		{
			get
			{
				return	this.timeOfPayment;
			}
		}


		/// <summary>
		/// Gets the Torvozo personal-id. 
		/// 0 means undefined.
		/// </summary>
		public	Int32	PersonalId
		{
			get
			{
				return	this.personalId;
			}
		}


		/// <summary>
		/// Gets the Torvozo id of the used value card article.
		/// </summary>
		public	Int32	ArticleId
		{
			get
			{
				return	articleId;
			}
		}


		/// <summary>
		/// Gets the debited value.
		/// </summary>
		public	decimal	DebitValue
		{
			get
			{
				return	this.debitValue;
			}
		}

		
		/// <summary>
		/// Gets the type of the debited value. (special offer?)
		/// Only change the value shown on the SOUTH LED-diais related to 
		/// the related system (VCS82) parameter F82-LE2.
		/// </summary>
		public	DebitValueType	DebitValueType
		{
			get
			{
				return	this.debitValueType;
			}
		}


		/// <summary>
		/// Gets the Torvozo invoice number.
		/// Only relevant, if this is the produce transaction of a value-card.
		/// Otherwise = 0.
		/// </summary>
		public	Int32	ProductionInvoiceNumber
		{
			get
			{
				return	productionInvoiceNumber;
			}
		}


		/// <summary>
		/// Gets the date of the production of a value-card.
		/// Otherwise DateTime.MinValue.
		/// </summary>
		public	DateTime	ProductionDate
		{
			get
			{
				return	productionDate;
			}
		}


		/// <summary>
		/// Gets the Torvozo id of the device where a value card has been 
		/// produced.
		/// Otherwise = 0.
		/// </summary>
		public	Int32		ProductionFacility
		{
			get
			{
				return	productionFacility;
			}
		}


		/// <summary>
		/// Gets the money value that otherwise would have been payed.
		/// </summary>
		public	decimal	ValueOfTarifReduction
		{
			get
			{
				return	valueOfTarifReduction;
			}
		}


		// Returns 'true' if this ticket has never been used before.
		// Returns 'false' if it has been used before.
		public	bool	FirstUse
		{
			get
			{
				return	firstUse;
			}
		}


		// Private part.
		string	transactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		Int32	articleId;
		decimal	debitValue;
		DebitValueType	debitValueType;
		/// <summary>
		/// The production fields are documented as 0, or DateTime.MinValue for the date, unless
		/// this record is the produce transaction. Test them for those values before use.
		/// </summary>
		Int32	productionInvoiceNumber;
		DateTime	productionDate;
		Int32	productionFacility;
		decimal	valueOfTarifReduction;
		/// <summary>
		/// FirstUse is true only when the card had not been used before.
		/// </summary>
		bool	firstUse;
	}
}
