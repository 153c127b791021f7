/*
 * Carries the reservation messages keyed by IReservationKey5: create, update, delete, and a
 * reserved-space request with its reply. The create and update classes hold the same fields as
 * their IReservationKey4 counterparts, except that the validation type is
 * ReservationValidationType2. Create fills every field through its constructor, while update takes
 * facility and key up front and optional changes through write-only setters. The reply exposes two
 * read-only ints. Each class passes one fixed triple to MessageData, the same from every
 * constructor it has.
 */
using System;

namespace TorvoZo.Parking.Hci
{
	//
	//	CreateReservation5 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class CreateReservation5 : MessageData
	{
		private int									facilityId;
		private IReservationKey5					reservationKey;
		private DateTime							validUntil;
		private bool								reserveParkingSpace;
		/// <summary>
		/// useValidation, validationType and validationValue are stored independently, with no
		/// cross-check in this class.
		/// </summary>
		private bool								useValidation;
		/// <summary>
		/// Typed ReservationValidationType2, whereas the overtime validation type below keeps
		/// ReservationOvertimeValidationType.
		/// </summary>
		private ReservationValidationType2			validationType;
		private decimal								validationValue;
		private decimal								prepaidFee;
		private string								currency;
		private int									carParkId;
		private string								ccNumber;
		private DateTime							ccExpDate;
		private string								lastName;
		private string								firstName;
		private string								telephone;
		private string								eMail;
		private string								reservationSouce;
		private string								reservationId;
		private string								remarks;
		private string								remarks2;
		private string								remarks3;
		private string								displayText1;
		private string								displayText2;
		/// <summary>
		/// useEndOfReservation and endOfReservationTime are separate fields, and nothing here
		/// checks one against the other.
		/// </summary>
		private bool								useEndOfReservation;
		private DateTime							endOfReservationTime;
		private ReservationOvertimeValidationType	overtimeValidationType;
		private decimal								overtimeValidationValue;

		/// <summary>
		/// Same (15,0,5) triple as the public constructor; keep both in step.
		/// </summary>
		internal CreateReservation5() : base (15,0,5) {}

		//Constructor
		public CreateReservation5	(	int facilityId,
										IReservationKey5 reservationKey,
										DateTime validUntil,
										bool reserveParkingSpace,
										bool useValidation,
										ReservationValidationType2 validationType,
										decimal validationValue,
										decimal prepaidFee,
										string currency,
										int carParkId,
										string ccNumber,
										DateTime ccExpDate,
										string lastName,
										string firstName,
										string telephone,
										string eMail,
										string reservationSouce,
										string reservationId,
										string remarks,
										string remarks2,
										string remarks3,
										string displayText1,
										string displayText2,
										bool useEndOfReservation,
										DateTime endOfReservationTime,
										ReservationOvertimeValidationType overtimeValidationType,
										decimal overtimeValidationValue)
									: base (15,0,5)
		{
			// Copies all 27 arguments one to one with no checks. Default-looking arguments such as
			// a false bool or DateTime.MinValue are stored the same as any other value.
			this.facilityId					= facilityId;
			this.reservationKey				= reservationKey;
			this.validUntil					= validUntil;
			this.reserveParkingSpace		= reserveParkingSpace;
			this.useValidation				= useValidation;
			this.validationType				= validationType;
			this.validationValue			= validationValue;
			this.prepaidFee					= prepaidFee;
			this.currency					= currency;
			this.carParkId					= carParkId;
			this.ccNumber					= ccNumber;
			this.ccExpDate					= ccExpDate;
			this.lastName					= lastName;
			this.firstName					= firstName;
			this.telephone					= telephone;
			this.eMail						= eMail;
			this.reservationSouce			= reservationSouce;
			this.reservationId				= reservationId;
			this.remarks					= remarks;
			this.remarks2					= remarks2;
			this.remarks3					= remarks3;
			this.displayText1				= displayText1;
			this.displayText2				= displayText2;
			this.useEndOfReservation		= useEndOfReservation;
			this.endOfReservationTime		= endOfReservationTime;
			this.overtimeValidationType		= overtimeValidationType;
			this.overtimeValidationValue	= overtimeValidationValue;
		}
	}

	//
	//	UpdateReservation5 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class UpdateReservation5 : MessageData
	{
		private int					facilityId;
		private IReservationKey5	reservationKey;
		/// <summary>
		/// Optional fields are object so that an unset one stays null, set apart from a set false,
		/// 0 or default date; a set value type is stored boxed.
		/// </summary>
		private object				validUntil;
		private object				reserveParkingSpace;
		private object				useValidation;
		private object				validationType;
		private object				validationValue;
		private object				prepaidFee;
		private object				currency;
		private object				carParkId;
		private object				ccNumber;
		private object				ccExpDate;
		private object				lastName;
		private object				firstName;
		private object				telephone;
		private object				eMail;
		private object				reservationSouce;
		private object				reservationId;
		private object				remarks;
		private object				remarks2;
		private object				remarks3;
		private object				displayText1;
		private object				displayText2;
		private object				useEndOfReservation;
		private object				endOfReservationTime;
		private object				overtimeValidationType;
		private object				overtimeValidationValue;

		/// <summary>
		/// Same (15,1,5) triple as the public constructor. An instance built here starts with
		/// facility id 0, a null key and all optional fields null.
		/// </summary>
		internal UpdateReservation5() : base (15,1,5) {}

		//Konstruktor
		public UpdateReservation5	(int facilityId,
										IReservationKey5 reservationKey)
									: base (15,1,5)
		{
			// Facility and key come from the caller. The 25 optional fields still read null
			// afterwards and are filled only by the setters below.
			this.facilityId					= facilityId;
			this.reservationKey				= reservationKey;
			this.validUntil					= this.validUntil;
			this.reserveParkingSpace		= this.reserveParkingSpace;
			this.useValidation				= this.useValidation;
			this.validationType				= this.validationType;
			this.validationValue			= this.validationValue;
			this.prepaidFee					= this.prepaidFee;
			this.currency					= this.currency;
			this.carParkId					= this.carParkId;
			this.ccNumber					= this.ccNumber;
			this.ccExpDate					= this.ccExpDate;
			this.lastName					= this.lastName;
			this.firstName					= this.firstName;
			this.telephone					= this.telephone;
			this.eMail						= this.eMail;
			this.reservationSouce			= this.reservationSouce;
			this.reservationId				= this.reservationId;
			this.remarks					= this.remarks;
			this.remarks2					= this.remarks2;
			this.remarks3					= this.remarks3;
			this.displayText1				= this.displayText1;
			this.displayText2				= this.displayText2;
			this.useEndOfReservation		= this.useEndOfReservation;
			this.endOfReservationTime		= this.endOfReservationTime;
			this.overtimeValidationType		= this.overtimeValidationType;
			this.overtimeValidationValue	= this.overtimeValidationValue;
		}

		//Properties

		public DateTime		ValidUntil
		{
			// Write-only; a later call replaces the boxed value, and a value-typed setter can
			// never make the field null again.
			set { this.validUntil = value;	}
		}

		public bool			ReserveParkingSpace
		{
			set { this.reserveParkingSpace = value;	}
		}

		public bool			UseValidation
		{
			set { this.useValidation = value;	}
		}

		/// <summary>
		/// Accepts ReservationValidationType2 and boxes it into the object field like the other
		/// setters.
		/// </summary>
		public ReservationValidationType2	ValidationType
		{
			set { this.validationType = value;	}
		}

		public decimal		ValidationValue
		{
			set { this.validationValue = value;	}
		}

		public decimal		PrepaidFee
		{
			set { this.prepaidFee = value;	}
		}

		/// <summary>
		/// String setters keep the reference, so a null argument leaves the field null, the same as
		/// never setting it.
		/// </summary>
		public string		Currency
		{
			set { this.currency = value;	}
		}

		public int			CarParkId
		{
			set { this.carParkId = value;	}
		}

		public string		CcNumber
		{
			set { this.ccNumber = value;	}
		}

		public DateTime		CcExpDate
		{
			set { this.ccExpDate = value;	}
		}

		public string		LastName
		{
			set { this.lastName = value;	}
		}

		public string		FirstName
		{
			set { this.firstName = value;	}
		}

		/// <summary>
		/// Telephone and e-mail are taken as any string, with no format check.
		/// </summary>
		public string		Telephone
		{
			set { this.telephone = value;	}
		}

		public string		EMail
		{
			set { this.eMail = value;	}
		}

		public string		ReservationSouce
		{
			set { this.reservationSouce = value;	}
		}

		public string		ReservationId
		{
			set { this.reservationId = value;	}
		}

		public string		Remarks
		{
			set { this.remarks = value;	}
		}

		public string		Remarks2
		{
			set { this.remarks2 = value;	}
		}

		public string		Remarks3
		{
			set { this.remarks3 = value;	}
		}

		public string		DisplayText1
		{
			set { this.displayText1 = value;	}
		}

		public string		DisplayText2
		{
			set { this.displayText2 = value;	}
		}

		public bool			UseEndOfReservation
		{
			set { this.useEndOfReservation = value;	}
		}

		public DateTime		EndOfReservationTime
		{
			set { this.endOfReservationTime = value;	}
		}

		public ReservationOvertimeValidationType	OvertimeValidationType
		{
			set { this.overtimeValidationType = value;	}
		}

		/// <summary>
		/// Stores its value with no link to the overtime validation type set above.
		/// </summary>
		public decimal		OvertimeValidationValue
		{
			set { this.overtimeValidationValue = value;	}
		}
	}

	//
	//	DeleteReservation5 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class DeleteReservation5 : MessageData
	{
		/// <summary>
		/// The key is the whole payload, and both constructors pass (15,2,5).
		/// </summary>
		private IReservationKey5 reservationKey;

		internal DeleteReservation5() : base (15,2,5) {}

		//Konstruktor
		public DeleteReservation5	(IReservationKey5 reservationKey)
									: base (15,2,5)
		{
			// Stores the reference as given; a null key is kept.
			this.reservationKey = reservationKey;
		}
	}

	//
	//	RequestReservedSpaces5 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class RequestReservedSpaces5 : MessageData
	{
		/// <summary>
		/// The only payload; any int, 0 or negative included, is stored as given.
		/// </summary>
		private	int carParkId;

		internal RequestReservedSpaces5() : base (15,3,5) {}

		//Konstruktor
		public RequestReservedSpaces5	(int carParkId)
										: base (15,3,5)
		{
			this.carParkId = carParkId;
		}
	}

	//
	//	ReservedSpacesData5 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class ReservedSpacesData5 : MessageData
	{
		/// <summary>
		/// No code in this class assigns these fields, so an instance from the constructor below
		/// reads 0 from both getters.
		/// </summary>
		private int carParkId;
		private int reservedSpaces;

		//Properties
		public int CarParkId
		{
			get { return this.carParkId; }
		}

		public int ReservedSpaces
		{
			get { return this.reservedSpaces; }
		}

		internal ReservedSpacesData5() : base (15,4,5) {}
	}
}
