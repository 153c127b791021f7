namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Entry record for an external card system card, base triple 16,4,1. It carries both the
	/// Torvozo article id and the card system's own article id.
	/// </summary>
	[Serializable]
	internal class ExternalCardSystemCardEntryData1
	:	MessageData
	{
		// ctor. for serialization.
		internal ExternalCardSystemCardEntryData1()
		: base(16,4,1)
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
		/// Gets card number (&amp; encoding).
		/// </summary>
		public	string	SerialNumber
		{
			get
			{
				return	serialNumber;
			}
		}


		/// <summary>
		/// Name of the external card system, returned as stored.
		/// </summary>
		public	string	CardSystem
		{
			get
			{
				return	this.cardSystem;
			}
		}


		/// <summary>
		/// Gets Torvozo id of the ticket article.
		/// </summary>
		public	Int32	ArticleId
		{
			get
			{
				return	this.articleId;
			}
		}


		/// <summary>
		/// Article id in the external card system's own terms, held as a string, unlike the Int32
		/// ArticleId.
		/// </summary>
		public	string CardSystemArticleId
		{
			get
			{
				return	this.cardSystemArticleId;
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
		string					serialNumber;
		string					cardSystem;
		Int32					articleId;
		string					cardSystemArticleId;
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
