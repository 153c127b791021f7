namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Check payment record, base triple 18,5,1. It carries only the common payment header and a
	/// single Turnover.
	/// </summary>
	[Serializable]
	internal class CheckTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal CheckTransactionData1()
		: base(18,5,1)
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
		/// Gets the transaction amount due (price).
		/// </summary>
		public	decimal	Turnover
		{
			get
			{
				return	this.turnover;
			}
		}


		// Private part.
		string	transactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		/// <summary>
		/// No currency is held, so Turnover is an amount in whatever currency the sender uses.
		/// </summary>
		decimal	turnover;
	}
}
