namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Parking payment record, base triple 18,1,1.
	/// </summary>
	[Serializable]
	internal class ParkingPaymentTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal ParkingPaymentTransactionData1()
		: base(18,1,1)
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
				return	this.paymentTransactionId;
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


		/// <summary>
		/// Gets park'O'mat rate number.
		/// </summary>
		public	Int32	RateNumber
		{
			get
			{
				return	this.rateNumber;
			}
		}


		/// <summary>
		/// Gets parking payment transaction type.
		/// </summary>
		public	PaymentTransactionType1	PaymentTransactionType
		{
			get
			{
				return	this.paymentTransactionType;
			}
		}


		/// <summary>
		/// Parking transaction id that matches the sale or other transaction.
		/// </summary>
		public	string	ParkingTransactionId
		{
			get
			{
				return	this.parkingTransactionId;
			}
		}


		// Private part.
		string					paymentTransactionId;
		Int32					positionId;
		Int32					carParkId;
		Int32					deviceId;
		DateTime				timeOfPayment;
		Int32					personalId;
		bool					paymentAborted;
		decimal					price;
		/// <summary>
		/// The figures are stored independently, and nothing here checks how they relate to each
		/// other. For example, NetTurnover is documented as equal to NetPrice, but that is not
		/// enforced.
		/// </summary>
		decimal					netPrice;
		decimal					turnover;
		decimal					netTurnover;
		Int32					rateNumber;
		PaymentTransactionType1	paymentTransactionType;
		/// <summary>
		/// This can be null or empty when there is no matching parking transaction.
		/// </summary>
		string					parkingTransactionId;
	}
}
