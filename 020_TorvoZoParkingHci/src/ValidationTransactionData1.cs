namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Validation payment record, base triple 18,9,1. ValidationProvider identifies the equipment
	/// that was used.
	/// </summary>
	[Serializable]
	internal class ValidationTransactionData1
	:	MessageData
	{
		// ctor. for serialization.
		internal ValidationTransactionData1()
		: base(18,9,1)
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
		/// Gets the Torvozo id of the validation equipment that had been used.
		/// </summary>
		public	Int32	ValidationProvider
		{
			get
			{
				return	this.validationProvider;
			}
		}


		/// <summary>
		/// Gets the time value that otherwise would have been payed.
		/// </summary>
		public	decimal	AmountOfTarifReduction
		{
			get
			{
				return	this.amountOfTarifReduction;
			}
		}


		/// <summary>
		/// True, if the pdcc/pdat data had been manually entered.
		/// </summary>
		public	bool	ManuallyEntered
		{
			get
			{
				return	this.manuallyEntered;
			}
		}


		// Private part.
		string	transactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		Int32	validationProvider;
		/// <summary>
		/// Documented as the tariff value that was waived, held as decimal.
		/// </summary>
		decimal	amountOfTarifReduction;
		bool	manuallyEntered;
	}
}
