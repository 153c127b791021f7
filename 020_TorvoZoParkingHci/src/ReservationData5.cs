namespace TorvoZo.Parking.Hci
{
	using System;

	
	/// <summary>
	/// Reply message with the details of one reservation, base triple 15,6,5. No constructor fills
	/// the fields, so their values come only from deserialization.
	/// </summary>
	[Serializable]
	internal	class ReservationData5
	:	MessageData
	{
		// ctor. for serialization.
		internal ReservationData5()
		: base(15,6,5)
		{

		}
	
		
		/// <summary>
		/// Gets the facility id. This is the id that generator assigns to an 
		/// instance, which controls the device.
		/// </summary>
		public	int	FacilityId
		{
			get
			{
				return	this.facilityId;
			}
		}


		/// <summary>
		/// Gets the reservation key.
		/// </summary>
		public	IReservationKey5	ReservationKey
		{
			get
			{
				return	this.reservationKey;
			}
		}


		/// <summary>
		/// Gets the date and time of the "maximum reservation end".
		/// </summary>
		public	DateTime ValidUntil
		{
			get
			{
				return	this.validUntil;
			}
		}


		/// <summary>
		/// Gets whether -at least- one parking space should be reserved.
		/// </summary>
		public	bool ReserveParkingSpace
		{
			get
			{
				return	reserveParkingSpace;
			}
		}
		

		/// <summary>
		/// Gets whether 'validationType' and 'validationValue' are used.
		/// </summary>
		public	bool UseValidation
		{
			get
			{
				return	this.useValidation;
			}
		}


		/// <summary>
		/// Read this only when UseValidation is true.
		/// </summary>
		public	ReservationValidationType2 ValidationType
		{
			get
			{
				return	validationType;
			}
		}


		/// <summary>
		/// Gets the reservation fee (monetary value reduction percentage) to 
		/// be 'payed' at the entrance.
		/// 
		/// A value of 0 = 0%
		/// A value of 1 = 100.0%
		/// </summary>
		public	decimal ValidationValue
		{
			get
			{
				return	this.validationValue;
			}
		}


		/// <summary>
		/// Gets the prepaid fee that has to be payed at the exit.
		/// </summary>
		public	decimal PrepaidFee
		{
			get
			{
				return	this.prepaidFee;
			}
		}


		/// <summary>
		/// Gets the currency of the prepaid fee.
		/// ISO-4217.
		/// </summary>
		public	string Currency
		{
			get
			{
				return	this.currency;
			}
		}


		/// <summary>
		/// Gets the parking zone, where the reserved parking space is located.
		/// </summary>
		public	int CarParkId
		{
			get
			{
				return	this.carParkId;
			}
		}


		/// <summary>
		/// Gets credit card number.
		/// </summary>
		public	string	CcNumber
		{
			get
			{
				return	this.ccNumber;
			}
		}


		/// <summary>
		/// Gets credit card expiration date.
		/// </summary>
		public	DateTime	CcExpDate
		{
			get
			{
				return	this.ccExpDate;
			}
		}


		/// <summary>
		/// Gets the lastname of the cardholder.
		/// </summary>
		public	string LastName
		{
			get
			{
				return	this.lastName;
			}
		}


		/// <summary>
		/// Gets the firstname of the cardholder.
		/// </summary>
		public	string	FirstName
		{
			get
			{
				return	this.firstName;
			}
		}


		/// <summary>
		/// Gets the telephone number of the cardholder.
		/// </summary>
		public	string Telephone
		{
			get
			{
				return	this.telephone;
			}
		}


		/// <summary>
		/// Gets the eMail address of the cardholder
		/// </summary>
		public	string 	EMail
		{
			get
			{
				return	this.eMail;
			}
		}


		/// <summary>
		/// Gets the source of reservation.
		/// </summary>
		public	string	ReservationSouce
		{
			get
			{
				return	this.reservationSouce;
			}
		}

	
		/// <summary>
		/// Gets the defined reservation id.
		/// </summary>
		public	string	ReservationId
		{
			get
			{
				return	this.reservationId;
			}
		}


		/// <summary>
		/// Gets a remark that is displayed on the security center.
		/// </summary>
		public	string Remarks
		{
			get
			{
				return	this.remarks;
			}
		}


		/// <summary>
		/// Gets a second remark.
		/// </summary>
		public	string Remarks2
		{
			get
			{
				return	this.remarks2;
			}
		}


		/// <summary>
		/// Gets a third remark.
		/// </summary>
		public	string	Remarks3
		{
			get
			{
				return	remarks3;
			}
		}


		/// <summary>
		/// First display text carried with the reservation, returned as stored and possibly null.
		/// </summary>
		public	string	DisplayText1
		{
			get
			{
				return	displayText1;
			}
		}


		public	string	DisplayText2
		{
			get
			{
				return	displayText2;
			}
		}


		/// <summary>
		/// Gets whether 'endOfReservationTime' and 
		/// 'overtimeValidationType' and 'overtimeValidationValue' are used.
		/// </summary>
		public	bool	UseEndOfReservation
		{
			get
			{
				return	useEndOfReservation;
			}
		}


		/// <summary>
		/// Gets end of reservation time. After this moment, the 
		/// 'overtimeValidationValue' discount will be applied.
		/// </summary>
		public	DateTime 	EndOfReservationTime
		{
			get
			{
				return	endOfReservationTime;
			}
		}


		/// <summary>
		/// Read this together with EndOfReservationTime, and only when UseEndOfReservation is true.
		/// </summary>
		public	ReservationOvertimeValidationType OvertimeValidationType
		{
			get
			{
				return	this.overtimeValidationType;
			}
		}


		/// <summary>
		/// Gets additional reservation fee (monetary value reduction percentage) 
		/// to be 'payed' at the entrance, in case the card enters after 
		/// 'endOfReservationTime'.
		/// </summary>
		public	decimal OvertimeValidationValue 
		{
			get
			{
				return	overtimeValidationValue;
			}
		}


		/// <summary>
		/// Returns a copy of the array, so a caller changing the result does not change this
		/// message. This throws if the array was never set, because Clone is called on a null
		/// reference.
		/// </summary>
		public	Int32[]	AllowedCarParkId()
		{
			return	allowedCarParkId.Clone() as Int32[];
		}


		// Private part.
		int						facilityId;
		IReservationKey5		reservationKey;
		DateTime				validUntil;
		bool					reserveParkingSpace;
		bool					useValidation;
		ReservationValidationType2	
								validationType;
		decimal					validationValue;
		decimal					prepaidFee;
		string					currency;
		int						carParkId;
		string					ccNumber;
		DateTime				ccExpDate;
		string					lastName;
		string					firstName;
		string					telephone;
		string					eMail;
		string					reservationSouce;
		string					reservationId;
		string					remarks;
		string					remarks2;
		string					remarks3;
		string					displayText1;
		string					displayText2;
		bool					useEndOfReservation;
		DateTime 				endOfReservationTime;
		ReservationOvertimeValidationType
								overtimeValidationType;
		decimal					overtimeValidationValue;
		/// <summary>
		/// Keep the field set and types unchanged, because serialization uses the fields, not the
		/// properties.
		/// </summary>
		Int32[]				allowedCarParkId;
	}
}
