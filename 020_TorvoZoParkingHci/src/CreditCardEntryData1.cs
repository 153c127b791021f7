namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Entry record for a credit card, base triple 16,2,1. It carries the card number and company
	/// in place of the ticket and article fields of the ticket entry.
	/// </summary>
	[Serializable]
	internal class CreditCardEntryData1
	:	MessageData
	{
		// ctor. for serialization.
		internal CreditCardEntryData1()
		: base(16,2,1)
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
		/// <summary>
		/// Nothing in this class fills these fields except deserialization, so an instance made
		/// with the internal constructor holds only default values.
		/// </summary>
		Int32					carParkId;
		Int32					entryDeviceId;
		DateTime				timeOfEntry;
		string					ccNumber;
		string					ccCompany;
		string					country;
		string					province;
		Int32					type;
		string					number;
		/// <summary>
		/// This field is null when the entry has no reservation key.
		/// </summary>
		IReservationKey3		reservationKey;
	}
}
