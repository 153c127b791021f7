namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Payment record for transactions that are neither parking nor sale, base triple 18,3,1.
	/// PaymentTransactionType tells which kind it is.
	/// </summary>
	[Serializable]
	internal class OtherPaymentTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal OtherPaymentTransactionData1()
		: base(18,3,1)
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
		/// Gets the type of 'other' transaction.
		/// </summary>
		public	PaymentTransactionType1	PaymentTransactionType
		{
			get
			{
				return	this.paymentTransactionType;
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
		/// Gets the transaction amount due (price) of the transaction 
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


		// Private part.
		string	transactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		bool	paymentAborted;
		PaymentTransactionType1	paymentTransactionType;
		decimal	price;
		decimal	netPrice;
		decimal	turnover;
		/// <summary>
		/// Amounts use decimal, so no rounding from binary floating point creeps in.
		/// </summary>
		decimal	netTurnover;
	}
}
