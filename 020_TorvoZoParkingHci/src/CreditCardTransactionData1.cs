namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Credit card payment record, base triple 18,6,1. Its id property is named
	/// PaymentTransactionId, not TransactionId as in the other payment records.
	/// </summary>
	[Serializable]
	internal class CreditCardTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal CreditCardTransactionData1()
		: base(18,6,1)
		{

		}


		/// <summary>
		/// Gets the Id for this transaction.
		/// This ID is unique within a park plan or the whole installation. (?)
		/// Therefore if the ID is not set ('') there were NO parking fee due.
		/// or only one rate within a rate structure.
		/// </summary>
		public	string	PaymentTransactionId
		{
			get
			{
				return	paymentTransactionId;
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
		/// Gets credit card number.
		/// </summary>
		public	string	CcNumber
		{
			get
			{
				return	ccNumber;
			}
		}


		/// <summary>
		/// Gets credit card company id.
		/// For the codes -> see Torvozo.
		/// </summary>
		public	string	CcCompany
		{
			get
			{
				return	ccCompany;
			}
		}


		/// <summary>
		/// Gets credit card expiration date.
		/// </summary>
		public	DateTime	CcExpDate
		{
			get
			{
				return ccExpDate;
			}
		}


		/// <summary>
		/// Gets the transaction amount (price).
		/// </summary>
		public	decimal	Turnover
		{
			get
			{
				return	this.turnover;
			}
		}


		// Gets the credit card transaction number.
		public	string	CcTransactionNumber
		{
			// Card transaction number as received, possibly null.
			get
			{
				return	ccTransactionNumber;
			}
		}


		/// <summary>
		/// Gets whether credit card data was entered manually.
		/// </summary>
		public	bool	ManuallyEntered
		{
			get
			{
				return	this.manuallyEntered;
			}
		}


		// Gets whether it is a balancing transaction.
		public	bool	AccountBalancing
		{
			// True marks a balancing transaction, not a customer payment.
			get
			{
				return	accountBalancing;
			}
		}


		// Private part.
		string	paymentTransactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		string	ccNumber;
		string	ccCompany;
		DateTime	ccExpDate;
		decimal	turnover;
		string	ccTransactionNumber;
		bool	manuallyEntered;
		bool	accountBalancing;
	}
}
