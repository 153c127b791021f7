namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Exit record for a ticket, base triple 17,1,1. It extends the ticket entry fields with exit
	/// device, exit time, last payment time and rate end time.
	/// </summary>
	[Serializable]
	internal class TorvoZoTicketExitData1
	:	MessageData
	{
		// ctor. for serialization.
		internal TorvoZoTicketExitData1()
		: base(17,1,1)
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
		/// Gets the ticket number (&amp; encoding).
		/// </summary>
		public	string	TorvozoTicketId
		{
			get
			{
				return	this.torvozoTicketId;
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


		// Returns 'true' if this ticket has never been used before.
		// Returns 'false' if it has been used before.
		public	bool	FirstUse
		{
			get
			{
				return this.firstUse;
			}
		}


		// Torvozo invoice id.
		public	Int32	InvoiceId
		{
			get
			{
				return	invoiceId;
			}
		}


		// Returns the date/time of the production of the ticket.
		public	DateTime	ProductionDate
		{
			get
			{
				return	productionDate;
			}
		}


		// Returns the Id of the facility where the ticket has been produced.
		public	Int32	FacilityId
		{
			get
			{
				return	facilityId;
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
		/// A DateTime that was never set is DateTime.MinValue, so check for it before computing a
		/// duration. For example, TimeOfExit minus a MinValue entry time gives a nonsense span.
		/// </summary>
		DateTime				timeOfLastPayment;
		DateTime				timeOfRateEnd;
		string					torvozoTicketId;
		Int32					articleId;
		bool					firstUse;
		Int32					invoiceId;
		DateTime				productionDate;
		Int32					facilityId;
		string					country;
		string					province;
		Int32					type;
		string					number;
		/// <summary>
		/// This field is null when the ticket has no reservation key.
		/// </summary>
		IReservationKey3		reservationKey;
	}
}
