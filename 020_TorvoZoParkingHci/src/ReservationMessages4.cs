/*
 * Carries the reservation messages keyed by IReservationKey4: create, update, delete,
 * reserved-space request and reply, reservation-data request and reply, and a message that sets
 * extra allowed car parks for one reservation. Against the IReservationKey3 set, the create,
 * update and data classes add telephone, e-mail, two more remark lines and two display texts, and
 * ReservationData4 adds an array of allowed car park ids. Create takes every field in its
 * constructor, and update takes facility and key up front with optional changes through setters.
 * The two array-holding classes hand out copies of their arrays.
 */
using System;

namespace TorvoZo.Parking.Hci
{
	//
	//	CreateReservation4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class CreateReservation4 : MessageData
	{
		/// <summary>
		/// Plain value-typed fields, so every one holds a value once the constructor has run.
		/// </summary>
		private int						facilityId;
		private IReservationKey4		reservationKey;
		private DateTime				validUntil;
		private bool					reserveParkingSpace;
		private bool					useValidation;
		private ReservationValidationType	validationType;
		private decimal					validationValue;
		private decimal					prepaidFee;
		private string					currency;
		private int						carParkId;
		private string					ccNumber;
		private DateTime				ccExpDate;
		private string					lastName;
		private string					firstName;
		private string					telephone;
		private string					eMail;
		private string					reservationSouce;
		private string					reservationId;
		private string					remarks;
		private string					remarks2;
		private string					remarks3;
		private string					displayText1;
		private string					displayText2;
		private bool					useEndOfReservation;
		private DateTime				endOfReservationTime;
		private ReservationOvertimeValidationType	overtimeValidationType;
		private decimal					overtimeValidationValue;

		/// <summary>
		/// Same (15,0,4) triple as the public constructor; keep both in step.
		/// </summary>
		internal CreateReservation4() : base (15,0,4) {}

		//Constructor
		public CreateReservation4	(int facilityId,
										IReservationKey4 reservationKey,
										DateTime validUntil,
										bool reserveParkingSpace,
										bool useValidation,
										ReservationValidationType validationType,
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
									: base (15,0,4)
		{
			// Straight one-to-one copy of the 27 arguments in declaration order. Nothing is
			// validated, so a null key or empty strings pass through unchanged.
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
			// Telephone, e-mail, remarks2, remarks3 and the two display texts are the fields this
			// create message has beyond CreateReservation3.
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
	//	UpdateReservation4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class UpdateReservation4 : MessageData
	{
		private int					facilityId;
		private IReservationKey4	reservationKey;
		/// <summary>
		/// Optional fields are held as object, so each one left unset stays null, apart from a set
		/// false, 0 or DateTime.MinValue.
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
		/// Passes the same (15,1,4) triple as the public constructor. It leaves even the facility
		/// id at 0 and the key at null.
		/// </summary>
		internal UpdateReservation4() : base (15,1,4) {}

		//Konstruktor
		public UpdateReservation4	(int facilityId,
									IReservationKey4 reservationKey)
									: base (15,1,4)
		{
			// Takes only facility and key; all 25 optional fields still read null afterwards.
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
			// Write-only: a setter boxes its argument into the object field, and a later call
			// overwrites it. A bool, DateTime, decimal, enum or int setter can never restore null.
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

		public ReservationValidationType	ValidationType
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
		/// String setters store the reference, so setting null makes the field indistinguishable
		/// from one never set.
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

		public decimal		OvertimeValidationValue
		{
			set { this.overtimeValidationValue = value;	}
		}
	}

	//
	//	DeleteReservation4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class DeleteReservation4 : MessageData
	{
		private IReservationKey4 reservationKey;

		/// <summary>
		/// Both constructors pass (15,2,4), and the key is the whole payload.
		/// </summary>
		internal DeleteReservation4() : base (15,2,4) {}

		//Konstruktor
		public DeleteReservation4	(IReservationKey4 reservationKey)
									: base (15,2,4)
		{
			this.reservationKey = reservationKey;
		}
	}

	//
	//	RequestReservedSpaces4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class RequestReservedSpaces4 : MessageData
	{
		/// <summary>
		/// Stored as given, with no range check on the id.
		/// </summary>
		private	int carParkId;

		internal RequestReservedSpaces4() : base (15,3,4) {}

		//Konstruktor
		public RequestReservedSpaces4	(int carParkId)
										: base (15,3,4)
		{
			this.carParkId = carParkId;
		}
	}

	//
	//	ReservedSpacesData4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class ReservedSpacesData4 : MessageData
	{
		/// <summary>
		/// No code in this class assigns either field, and the constructor below leaves both at 0.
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

		internal ReservedSpacesData4() : base (15,4,4) {}
	}

	//
	//	RequestReservationData4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class RequestReservationData4 : MessageData
	{
		/// <summary>
		/// The key of the reservation whose data is asked for; ReservationData4 returns the same
		/// key type.
		/// </summary>
		private IReservationKey4 reservationKey;

		//Konstruktor
		internal RequestReservationData4() : base (15,5,4) {}

		public RequestReservationData4	(IReservationKey4 reservationKey)
										: base (15,5,4)
		{
			this.reservationKey = reservationKey;
		}
	}

	//
	//	ReservationData4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class ReservationData4 : MessageData
	{
		/// <summary>
		/// Same field list as CreateReservation4, plus allowedCarParkId at the end.
		/// </summary>
		private int							facilityId;
		private IReservationKey4			reservationKey;
		private DateTime					validUntil;
		private bool						reserveParkingSpace;
		private bool						useValidation;
		private ReservationValidationType	validationType;
		private decimal						validationValue;
		private decimal						prepaidFee;
		private string						currency;
		private int							carParkId;
		private string						ccNumber;
		private DateTime					ccExpDate;
		private string						lastName;
		private string						firstName;
		private string						telephone;
		private string						eMail;
		private string						reservationSouce;
		private string						reservationId;
		private string						remarks;
		private string						remarks2;
		private string						remarks3;
		/// <summary>
		/// The two display text lines are separate strings, with no length limit applied here.
		/// </summary>
		private string						displayText1;
		private string						displayText2;
		private bool						useEndOfReservation;
		private DateTime					endOfReservationTime;
		private ReservationOvertimeValidationType overtimeValidationType;
		private decimal						overtimeValidationValue;
		/// <summary>
		/// Not assigned anywhere in this class, so it stays null unless set from outside the
		/// constructor, in which case AllowedCarParkId() throws on the null.
		/// </summary>
		private int[]						allowedCarParkId;

		/// <summary>
		/// The only constructor is internal and assigns no fields. A new instance returns 0, false,
		/// null or DateTime.MinValue from every getter and holds no array for AllowedCarParkId().
		/// </summary>
		internal ReservationData4() : base (15,6,4) {}

		//Properties
		public int			FacilityId
		{
			get { return this.facilityId; }
		}

		/// <summary>
		/// Hands back the stored key reference, not a copy, unlike the array accessor below.
		/// </summary>
		public IReservationKey4 ReservationKey
		{
			get { return this.reservationKey; }
		}

		public DateTime		ValidUntil
		{
			get { return this.validUntil; }
		}

		public bool			ReserveParkingSpace
		{
			get { return this.reserveParkingSpace; }
		}

		public bool			UseValidation
		{
			get { return this.useValidation; }
		}

		public ReservationValidationType	ValidationType
		{
			get { return this.validationType; }
		}

		public decimal		ValidationValue
		{
			// Read on its own; this class does not tie ValidationValue to ValidationType or
			// UseValidation.
			get { return this.validationValue; }
		}

		public decimal		PrepaidFee
		{
			get { return this.prepaidFee; }
		}

		public string		Currency
		{
			get { return this.currency; }
		}

		public int			CarParkId
		{
			get { return this.carParkId; }
		}

		public string		CcNumber
		{
			get { return this.ccNumber; }
		}

		public DateTime		CcExpDate
		{
			get { return this.ccExpDate; }
		}

		public string		LastName
		{
			get { return this.lastName; }
		}

		public string		FirstName
		{
			get { return this.firstName; }
		}

		/// <summary>
		/// Telephone and e-mail come back exactly as stored, null included.
		/// </summary>
		public string		Telephone
		{
			get { return this.telephone; }
		}

		public string		EMail
		{
			get { return this.eMail; }
		}

		public string		ReservationSouce
		{
			get { return this.reservationSouce; }
		}

		public string		ReservationId
		{
			get { return this.reservationId; }
		}

		public string		Remarks
		{
			get { return this.remarks; }
		}

		public string		Remarks2
		{
			get { return this.remarks2; }
		}

		public string		Remarks3
		{
			get { return this.remarks3; }
		}

		public string		DisplayText1
		{
			get { return this.displayText1; }
		}

		public string		DisplayText2
		{
			get { return this.displayText2; }
		}

		public bool			UseEndOfReservation
		{
			get { return this.useEndOfReservation; }
		}

		public DateTime		EndOfReservationTime
		{
			get { return this.endOfReservationTime; }
		}

		public ReservationOvertimeValidationType	OvertimeValidationType
		{
			get { return this.overtimeValidationType; }
		}

		public decimal		OvertimeValidationValue
		{
			get { return this.overtimeValidationValue; }
		}

		/// <summary>
		/// A method rather than a property, returning a fresh copy via Clone. With a stored {3,7},
		/// writing 9 into the returned array's first slot still leaves the stored array {3,7}. A
		/// null field makes the Clone call throw NullReferenceException.
		/// </summary>
		public int[]		AllowedCarParkId()
		{
			return (int[])this.allowedCarParkId.Clone();
		}
	}

	//
	//	SetAdditionallyAllowedCarParks4 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class SetAdditionallyAllowedCarParks4 : MessageData
	{
		private IReservationKey4	reservationKey;
		private int[]				allowedCarParkId;

		//Konstruktor
		internal SetAdditionallyAllowedCarParks4() : base (15,7,4) {}

		/// <summary>
		/// A null allowedCarParkId is accepted here, but AllowedCarParkId() then throws when it
		/// calls Clone on it.
		/// </summary>
		public SetAdditionallyAllowedCarParks4	(IReservationKey4 reservationKey,
												int[] allowedCarParkId)
									: base (15,7,4)
		{
			this.reservationKey = reservationKey;
			// Keeps the very array the caller passed, with no copy, so later changes the caller
			// makes to that array show in this message.
			this.allowedCarParkId = allowedCarParkId;
		}

		//Property
		public int[]		AllowedCarParkId()
		{
			// Returns a copy, so callers cannot change the stored array through the result; an
			// empty array gives an empty copy.
			return (int[])this.allowedCarParkId.Clone();
		}
	}

}
