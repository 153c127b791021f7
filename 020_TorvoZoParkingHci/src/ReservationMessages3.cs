/*
 * Carries the reservation messages keyed by IReservationKey3: create, update, delete,
 * reserved-space request and reply, and a request for one reservation's data with the reply
 * carrying it. CreateReservation3 takes every field through one constructor. UpdateReservation3
 * takes the facility and key up front and optional changes through write-only setters.
 * ReservationData3 carries the same field set back behind read-only getters. Each class hands one
 * fixed triple to MessageData, the same from every constructor it has.
 */
using System;

namespace TorvoZo.Parking.Hci
{
	//
	//	CreateReservation3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class CreateReservation3 : MessageData
	{
		/// <summary>
		/// Plain value-typed fields: unlike the update message, every field holds a concrete value,
		/// so a bool left false or a default DateTime is carried as such.
		/// </summary>
		private int						facilityId;
		private IReservationKey3		reservationKey;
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
		private string					reservationSouce;
		private string					reservationId;
		private string					remarks;
		private bool					useEndOfReservation;
		private DateTime				endOfReservationTime;
		private ReservationOvertimeValidationType	overtimeValidationType;
		private decimal					overtimeValidationValue;

		/// <summary>
		/// Same (15,0,3) triple as the public constructor below; keep both in step.
		/// </summary>
		internal CreateReservation3() : base (15,0,3) {}

		//Constructor
		public CreateReservation3	(int facilityId,
										IReservationKey3 reservationKey,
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
										string reservationSouce,
										string reservationId,
										string remarks,
										bool useEndOfReservation,
										DateTime endOfReservationTime,
										ReservationOvertimeValidationType overtimeValidationType,
										decimal overtimeValidationValue)
									: base (15,0,3)
		{
			// Copies each argument into its field one to one, with no checks, so a null key or
			// null strings are stored as given.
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
			this.reservationSouce			= reservationSouce;
			this.reservationId				= reservationId;
			this.remarks					= remarks;
			// useEndOfReservation and endOfReservationTime are stored independently, and nothing
			// here checks one against the other.
			this.useEndOfReservation		= useEndOfReservation;
			this.endOfReservationTime		= endOfReservationTime;
			this.overtimeValidationType		= overtimeValidationType;
			this.overtimeValidationValue	= overtimeValidationValue;
		}
	}

	//
	//	UpdateReservation3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class UpdateReservation3 : MessageData
	{
		private int					facilityId;
		/// <summary>
		/// The facility id and key are the only fields an update always carries.
		/// </summary>
		private IReservationKey3	reservationKey;
		/// <summary>
		/// Each optional field is an object that stays null until its setter runs. Null therefore
		/// marks a field never set, apart from a set false, 0 or DateTime.MinValue.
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
		private object				reservationSouce;
		private object				reservationId;
		private object				remarks;
		private object				useEndOfReservation;
		private object				endOfReservationTime;
		private object				overtimeValidationType;
		private object				overtimeValidationValue;

		internal UpdateReservation3() : base (15,1,3) {}

		//Konstruktor
		public UpdateReservation3	(int facilityId,
									IReservationKey3 reservationKey)
									: base (15,1,3)
		{
			// Only the facility and key come from the caller. The optional fields still read null
			// when this returns, and the setters below fill them one by one.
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
			this.reservationSouce			= this.reservationSouce;
			this.reservationId				= this.reservationId;
			this.remarks					= this.remarks;
			this.useEndOfReservation		= this.useEndOfReservation;
			this.endOfReservationTime		= this.endOfReservationTime;
			this.overtimeValidationType		= this.overtimeValidationType;
			this.overtimeValidationValue	= this.overtimeValidationValue;
		}

		//Properties

		public DateTime		ValidUntil
		{
			// Each setter boxes its value into the object field, and setting twice keeps the last
			// value. There is no getter, and a value-typed setter can never put null back.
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

		/// <summary>
		/// String setters store the given reference, so passing null leaves the field looking as if
		/// it were never set.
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
	//	DeleteReservation3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class DeleteReservation3 : MessageData
	{
		private IReservationKey3 reservationKey;

		/// <summary>
		/// Carries only the key, of the same IReservationKey3 type as the create and update
		/// messages here.
		/// </summary>
		internal DeleteReservation3() : base (15,2,3) {}

		//Konstruktor
		public DeleteReservation3	(IReservationKey3 reservationKey)
									: base (15,2,3)
		{
			this.reservationKey = reservationKey;
		}
	}

	//
	//	RequestReservedSpaces3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class RequestReservedSpaces3 : MessageData
	{
		/// <summary>
		/// The single int the request carries. No range check is made, so 0 or a negative id is
		/// stored as given.
		/// </summary>
		private	int carParkId;

		internal RequestReservedSpaces3() : base (15,3,3) {}

		//Konstruktor
		public RequestReservedSpaces3	(int carParkId)
										: base (15,3,3)
		{
			this.carParkId = carParkId;
		}
	}

	//
	//	ReservedSpacesData3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class ReservedSpacesData3 : MessageData
	{
		/// <summary>
		/// Assigned by no code in this class, so an instance built by the constructor below reads 0
		/// from both getters.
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

		internal ReservedSpacesData3() : base (15,4,3) {}
	}

	//
	//	RequestReservationData3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class RequestReservationData3 : MessageData
	{
		/// <summary>
		/// Names the reservation whose data is asked for. ReservationData3 carries the same key
		/// type back through its ReservationKey getter.
		/// </summary>
		private IReservationKey3 reservationKey;

		//Konstruktor
		internal RequestReservationData3() : base (15,5,3) {}

		/// <summary>
		/// Both constructors pass (15,5,3), and the key is the only payload.
		/// </summary>
		public RequestReservationData3	(IReservationKey3 reservationKey)
										: base (15,5,3)
		{
			this.reservationKey = reservationKey;
		}
	}

	//
	//	ReservationData3 Message
	//
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class ReservationData3 : MessageData
	{
		/// <summary>
		/// Mirrors the field list of CreateReservation3 with the same plain types, so the bool,
		/// decimal, int, DateTime and enum getters never return null.
		/// </summary>
		private int							facilityId;
		private IReservationKey3			reservationKey;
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
		private string						reservationSouce;
		private string						reservationId;
		private string						remarks;
		private bool						useEndOfReservation;
		private DateTime					endOfReservationTime;
		private ReservationOvertimeValidationType overtimeValidationType;
		private decimal						overtimeValidationValue;

		/// <summary>
		/// The only constructor is internal and assigns nothing. Every getter returns its type's
		/// default (0, false, null, DateTime.MinValue) unless the fields are set some other way.
		/// </summary>
		internal ReservationData3() : base (15,6,3) {}

		//Properties
		public int			FacilityId
		{
			get { return this.facilityId; }
		}

		/// <summary>
		/// Returns the stored key reference itself, not a copy.
		/// </summary>
		public IReservationKey3 ReservationKey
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
	}

}
