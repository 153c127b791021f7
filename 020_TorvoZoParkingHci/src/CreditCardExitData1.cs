namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Exit record for a credit card, base triple 17,2,1. It pairs the entry and exit times with
	/// the card number and company.
	/// </summary>
	[Serializable]
	internal class CreditCardExitData1
	:	MessageData
	{
		// ctor. for serialization.
		internal CreditCardExitData1()
		: base(17,2,1)
		{

		}
		

		/// <summary>
		/// This is an ID which has to be used for further information of 
		/// the parking transaction.
		/// </summary>
		public	string	TransactionId
		{
			get
			{
				return	this.transactionId;
			}
		}


		/// <summary>
		/// Gets the id of the parking zone where the access took place.
		/// </summary>
		public	Int32	CarParkId
		{
			get
			{
				return	this.carParkId;
			}
		}


		/// <summary>
		/// Gets the id of entry device (terminal/gate) where the access took place.
		/// </summary>
		public	Int32	EntryDeviceId
		{
			get
			{
				return	this.entryDeviceId;
			}
		}


		/// <summary>
		/// Gets the local time of entry.
		/// </summary>
		public	DateTime	TimeOfEntry
		{
			get
			{
				return	this.timeOfEntry;
			}
		}

		
		/// <summary>
		/// Gets the exit device id.
		/// </summary>
		public	Int32	ExitDeviceId
		{
			get
			{
				return	this.exitDeviceId;
			}
		}


		/// <summary>
		/// Gets the local time of exit.
		/// </summary>
		public	DateTime	TimeOfExit
		{
			get
			{
				return	this.timeOfExit;
			}
		}


		/// <summary>
		/// Gets the local time of the last payment.
		/// </summary>
		public	DateTime	TimeOfLastPayment
		{
			get
			{
				return	this.timeOfLastPayment;
			}
		}


		/// <summary>
		/// Gets the local time of the end of the current Park'O'Mat rate.
		/// </summary>
		public	DateTime	TimeOfRateEnd
		{
			get
			{
				return	this.timeOfRateEnd;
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
		/// Gets country code of the ticket holder. Empty string if unknown.
		/// ISO-3155-1
		/// </summary>
		public	string	Country
		{
			get
			{
				return	this.country;
			}
		}


		/// <summary>
		/// Gets province area code of the ticket holder. Empty string if unknown.
		/// ISO-3155-2:1998
		/// </summary>
		public	string	Province
		{
			get
			{
				return	this.province;
			}
		}


		/// <summary>
		/// Gets the type of the contained identification number.
		/// </summary>
		public	Int32	Type
		{
			get
			{
				return	this.type;
			}
		}


		/// <summary>
		/// Gets contained identification number of the ticket holder. 
		/// Empty string if unknown.
		/// </summary>
		public	string	Number
		{
			get
			{
				return	this.number;
			}
		}


		/// <summary>
		/// Gets the reservation key of the ticket - if present.
		/// </summary>
		public	IReservationKey3	ReservationKey
		{
			get
			{
				return	this.reservationKey;
			}
		}


		// Private part.
		string					transactionId;
		Int32					carParkId;
		Int32					entryDeviceId;
		DateTime				timeOfEntry;
		Int32					exitDeviceId;
		DateTime				timeOfExit;
		/// <summary>
		/// As in the other exit records, an unset time reads as DateTime.MinValue.
		/// </summary>
		DateTime				timeOfLastPayment;
		DateTime				timeOfRateEnd;
		string					ccNumber;
		string					ccCompany;
		string					country;
		string					province;
		Int32					type;
		string					number;
		/// <summary>
		/// This field is null when there is no reservation.
		/// </summary>
		IReservationKey3		reservationKey;
	}
}
