namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Entry record for an electronic purse, base triple 16,3,1. Its layout matches the credit card
	/// entry, with purse number and company in place of the card fields.
	/// </summary>
	[Serializable]
	internal class ElectronicPurseEntryData1
	:	MessageData
	{
		// ctor. for serialization.
		internal ElectronicPurseEntryData1()
		: base(16,3,1)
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
		/// Purse number as received, possibly null.
		/// </summary>
		public	string	EPurseNumber
		{
			get
			{
				return	this.ePurseNumber;
			}
		}


		/// <summary>
		/// Purse company as received, possibly null.
		/// </summary>
		public	string	EPurseCompany
		{
			get
			{
				return	this.ePurseCompany;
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
		string					ePurseNumber;
		string					ePurseCompany;
		string					country;
		string					province;
		Int32					type;
		string					number;
		/// <summary>
		/// This field is null when no reservation key was sent.
		/// </summary>
		IReservationKey3		reservationKey;
	}
}
