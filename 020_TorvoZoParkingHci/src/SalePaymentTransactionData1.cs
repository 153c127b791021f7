namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Sale payment record, base triple 18,2,1. It adds article, item count and the value card
	/// produce or recharge flags.
	/// </summary>
	[Serializable]
	internal class SalePaymentTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal SalePaymentTransactionData1()
		:	 base(18,2,1)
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
		public	Int32 	DeviceId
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
		/// Gets the Torvozo invoice number.
		/// </summary>
		public	Int32	InvoiceId
		{
			get
			{
				return	invoiceId;
			}
		}


		/// <summary>
		/// Gets whether the transaction was aborted by the customer.
		/// </summary>
		public	bool	PaymentAborted
		{
			get
			{
				return	this.paymentAborted;
			}
		}


		/// <summary>
		/// Gets the transaction amount due.
		/// </summary>
		public	decimal	Price
		{
			get
			{
				return	this.price;
			}
		}


		/// <summary>
		/// Gets the transaction amount (price) of the transaction containing
		/// the double tax rate deduction.
		/// </summary>
		public	decimal	NetPrice
		{
			get
			{
				return	this.netPrice;
			}
		}


		/// <summary>
		/// Geths the transaction amount due (price) of the transaction 
		/// containing the double taxed amount.
		/// </summary>
		public	decimal	Turnover
		{
			get
			{
				return	this.turnover;
			}
		}


		/// <summary>
		/// Gets the same as netPrice.
		/// </summary>
		public	decimal	NetTurnover
		{
			get
			{
				return	netTurnover;
			}
		}


		/// <summary>
		/// Gets the Torvozo id of the sold article.
		/// </summary>
		public	Int32	ArticleId
		{
			get
			{
				return	this.articleId;
			}
		}


		/// <summary>
		/// Gets the amount of the same items purchased.
		/// </summary>
		public	Int32	NumberOfItems
		{
			get
			{
				return	this.numberOfItems;
			}
		}


		/// <summary>
		/// True = value-card was produced.
		/// False = value-card was recharged.
		/// </summary>
		public	bool	IsProduced
		{
			get
			{
				return	this.isProduced;
			}
		}


		/// <summary>
		/// True = value-card was recharged.
		/// False = value-card was produced.
		/// </summary>
		public	bool IsRecharged
		{
			get
			{
				return	this.isRecharged;
			}
		}


		// Private part.
		string	transactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		Int32	invoiceId;
		bool	paymentAborted;
		decimal	price;
		decimal	netPrice;
		decimal	turnover;
		decimal	netTurnover;
		Int32	articleId;
		Int32	numberOfItems;
		/// <summary>
		/// IsProduced and IsRecharged are stored as two separate bools and are documented as
		/// opposites. No code here keeps them consistent, so read one of them, not both.
		/// </summary>
		bool	isProduced;
		bool	isRecharged;
	}
}
