using System;
using System.Runtime.Serialization.Formatters.Binary; 
using System.Xml; 

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Internal Message to request presence of a credit card in a Weblink system. (TorvoZo.Parking.Weblink.Sdk)
	/// </summary>
	[Serializable]
	class RequestPresenceOfACreditCard1 : MessageData
	{
		// Member fields
		private string creditCardNumber;
		
		/// <summary>
		/// Business case CreditCard, not ParkerCard. The receiver routes by this pair, so
		/// credit-card messages share numbering only within their own case.
		/// </summary>
		internal RequestPresenceOfACreditCard1() : base((int)BusinessCase.CreditCard, 
			(int)CreditCardService.RequestPresenceOfACreditCard, 1)
		{
		}

		/// <summary>
		/// Initialization Constructor.
		/// </summary>
		/// <param name="creditCardNumber">The credit card number.</param>
		public RequestPresenceOfACreditCard1(string creditCardNumber) : base((int)BusinessCase.CreditCard, 
			(int)CreditCardService.RequestPresenceOfACreditCard, 1)
		{
			// The number is sent as the caller gives it. No format check or masking happens here.
			this.creditCardNumber = creditCardNumber;
		}
	}

	/// <summary>
	/// Internal Message regarding presence of a credit card in a Weblink system. (TorvoZo.Parking.Weblink.Sdk)
	/// </summary>
	[Serializable]
	class PresenceOfACreditCard1 : MessageData
	{
		// Member fields
		private string creditCardNumber;
		/// <summary>
		/// False means the number was not found. The reply echoes creditCardNumber so that it can
		/// be matched to its request.
		/// </summary>
		private bool present;

		/// <summary>
		/// Reply message that only deserialization fills.
		/// </summary>
		internal PresenceOfACreditCard1()
			: base((int)BusinessCase.CreditCard,
			(int)CreditCardService.PresenceOfACreditCard, 1)
		{
		}

		/// <summary>
		/// Gets the credit card number.
		/// </summary>
		public string CreditCardNumber
		{
			get { return creditCardNumber; }
		}

		/// <summary>
		/// Gets a value indicating whether credit card is found.
		/// </summary>
		public bool Present
		{
			get { return present; }
		}
	}

	/// <summary>
	/// Internal Message to trigger a manual exit with override of a credit card in a TorvoZo Weblink system. (TorvoZo.Parking.Weblink.Sdk)
	/// </summary>
	[Serializable]
	class ManualExitOverrideOfACreditCard1 : MessageData
	{
		// Member fields
		private string creditCardNumber;

		internal ManualExitOverrideOfACreditCard1()
			: base((int)BusinessCase.CreditCard,
			( int )CreditCardService.ManualExitOverrideOfACreditCard, 1)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="creditCardNumber">The credit card number.</param>
		public ManualExitOverrideOfACreditCard1(string creditCardNumber)
			: base((int)BusinessCase.CreditCard, 
			(int)CreditCardService.ManualExitOverrideOfACreditCard, 1)
		{
			// Only the card number identifies the exit to trigger. No carpark or device is part of
			// the message.
			this.creditCardNumber = creditCardNumber;
		}
	}

	/// <summary>
	/// Internal Message that creates a reserved space (5.35.15.1) (deprecated).
	/// </summary>
	[Serializable]
	class CreateReservation1 : MessageData
	{
		// Member fields
		private int facilityId;
		/// <summary>
		/// The key identifies the reservation for later update and delete messages, which must
		/// carry an equivalent key of the same version type.
		/// </summary>
		private IReservationKey1 reservationKey;
		private DateTime validUntil;
		private bool reserveParkingSpace;
		private bool useValidation;
		private ReservationValidationType validationType;
		/// <summary>
		/// How this value is read depends on validationType, and it only matters when useValidation
		/// is true.
		/// </summary>
		private decimal validationValue;
		private decimal prepaidFee;
		private string currency;
		/// <summary>
		/// Zero makes the reservation available in all carparks, per the
		/// UpdateReservation1.CarParkId doc.
		/// </summary>
		private int carParkId;
		/// <summary>
		/// Card number and expiry are stored in clear form in the message and go out in every
		/// serialization.
		/// </summary>
		private string ccNumber;
		private DateTime ccExpDate;
		private string lastName;
		private string firstName;
		/// <summary>
		/// The misspelled field name is part of the serialized form, so correcting it changes the
		/// wire format. The same applies to the matching parameter and property names.
		/// </summary>
		private string reservationSouce;
		private string reservationId;
		private string remarks;
		/// <summary>
		/// endOfReservationTime is only used when this flag is true. The time is sent either way.
		/// </summary>
		private bool useEndOfReservation;
		private DateTime endOfReservationTime;
		private ReservationOvertimeValidationType overtimeValidationType;
		/// <summary>
		/// Read according to overtimeValidationType.
		/// </summary>
		private decimal overtimeValidationValue;

		internal CreateReservation1() : base((int)BusinessCase.Reservation, 
			(int)ReservationService.CreateReservation, 1)
		{
		}
		
		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="facilityId">The facility id.</param>
		/// <param name="reservationKey">The reservation key object.</param>
		/// <param name="validUntil">The time when the reservation validity expires.</param>
		/// <param name="reserveParkingSpace">Reserve parking space for this vehicle.</param>
		/// <param name="useValidation">Enable validation for this reservation.</param>
		/// <param name="validationType">Enum value for the reservation validation type.</param>
		/// <param name="validationValue">The validation value.</param>
		/// <param name="prepaidFee">The prepaid amount.</param>
		/// <param name="currency">The currency of the prepaid amount.</param>
		/// <param name="carParkId">The identification number of the carpark in which to apply the prepaid amount.</param>
		/// <param name="ccNumber">The number of the customer's credit card.</param>
		/// <param name="ccExpDate">The expiration date of the customer's credit card.</param>
		/// <param name="lastName">The last name of the customer.</param>
		/// <param name="firstName">The first name of the customer.</param>
		/// <param name="reservationSouce">The source of the reservation.</param>
		/// <param name="reservationId">The ID-number of the reservation.</param>
		/// <param name="remarks">A comment on the reservation.</param>
		/// <param name="useEndOfReservation">Enable use of endOfReservationTime.</param>
		/// <param name="endOfReservationTime">Value for end of reservation date and time.</param>
		/// <param name="overtimeValidationType">Enum value for the overtime validation type.</param>
		/// <param name="overtimeValidationValue">Overtime validation value.</param>
		public CreateReservation1(
			int facilityId,
			IReservationKey1 reservationKey,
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
			string reservationId,	// ID-NR der Reservierung
			string remarks,
			bool useEndOfReservation,
			DateTime endOfReservationTime,
			ReservationOvertimeValidationType overtimeValidationType,
			decimal overtimeValidationValue)
			: base((int)BusinessCase.Reservation,
			(int)ReservationService.CreateReservation, 1)
		{
			// Plain copy of all arguments. Every value is sent even when the matching use-flag is
			// false.
			this.facilityId = facilityId;
			this.reservationKey = reservationKey;
			this.validUntil = validUntil;
			this.reserveParkingSpace = reserveParkingSpace;
			this.useValidation = useValidation;
			this.validationType = validationType;
			this.validationValue = validationValue;
			this.prepaidFee = prepaidFee;
			this.currency = currency;
			this.carParkId = carParkId;
			this.ccNumber = ccNumber;
			this.ccExpDate = ccExpDate;
			this.lastName = lastName;
			this.firstName = firstName;
			this.reservationSouce = reservationSouce;
			this.reservationId = reservationId;
			this.remarks = remarks;
			this.useEndOfReservation = useEndOfReservation;
			this.endOfReservationTime = endOfReservationTime;
			this.overtimeValidationType = overtimeValidationType;
			this.overtimeValidationValue = overtimeValidationValue;
		}
	}

	/// <summary>
	/// Internal Message that updates a reserved space (5.35.15.2) (deprecated).
	/// </summary>
	[Serializable]
	class UpdateReservation1 : MessageData
	{
		private int facilityId;
		private IReservationKey1 reservationKey;
		/// <summary>
		/// Null means "leave unchanged". Only the values set through the setters are sent as
		/// changes, while facilityId and reservationKey always identify the target.
		/// </summary>
		private object validUntil = null;
		private object reserveParkingSpace = null;
		private object useValidation = null;
		private object validationType = null;
		private object validationValue = null;
		private object prepaidFee = null;
		private object currency = null;
		private object carParkId = null;
		private object ccNumber = null;
		private object ccExpDate = null;
		private object lastName = null;
		private object firstName = null;
		private object reservationSouce = null;
		private object reservationId = null;
		private object remarks = null;
		private object useEndOfReservation = null;
		private object endOfReservationTime = null;
		private object overtimeValidationType = null;
		private object overtimeValidationValue = null;

		internal UpdateReservation1() : base((int)BusinessCase.Reservation, 
			(int)ReservationService.UpdateReservation, 1)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="facilityId">The facility id.</param>
		/// <param name="reservationKey">The reservation key object.</param>
		public UpdateReservation1( 
			int facilityId,
			IReservationKey1 reservationKey) 
			: base((int)BusinessCase.Reservation,
			(int)ReservationService.UpdateReservation, 1)
		{
			this.facilityId = facilityId;
			this.reservationKey = reservationKey;
		}

		/// <summary>
		/// The time when the reservation validity expires.
		/// </summary>
		public DateTime ValidUntil
		{
			// Write-only. Boxing the value makes it a change, and it cannot be reset to unchanged
			// afterward.
			set { this.validUntil = value; }
		}

		/// <summary>
		/// Reserve parking space for this vehicle.
		/// </summary>
		public bool ReserveParkingSpace
		{
			set { this.reserveParkingSpace = value; }
		}

		/// <summary>
		/// Flag, if the validation will be used
		/// <seealso cref="ReservationValidationType"/>
		/// </summary>
		public bool UseValidation
		{
			set
			{
				this.useValidation = value;
			}
		}

		/// <summary>
		/// Enum value for the reservation validation type.
		/// </summary>
		public ReservationValidationType ValidationType
		{
			set
			{
				this.validationType = value;
			}
		}

		/// <summary>
		/// The validation value.
		/// </summary>
		public decimal ValidationValue
		{
			set
			{
				this.validationValue = value;
			}
		}

		/// <summary>
		/// The prepaid amount.
		/// </summary>
		public decimal PrepaidFee
		{
			set
			{
				this.prepaidFee = value;
			}
		}

		/// <summary>
		/// The currency of the prepaid amount.
		/// </summary>
		public string Currency
		{
			set
			{
				this.currency = value;
			}
		}

		/// <summary>
		/// The identification number of the carpark in which to apply the prepaid amount. (0 if reservation should be available in all desks).
		/// </summary>
		public int CarParkId
		{
			set
			{
				// Setting 0 is a change to "all carparks", not "unchanged".
				this.carParkId = value;
			}
		}

		/// <summary>
		/// The number of the customer's credit card.
		/// </summary>
		public string CcNumber
		{
			set
			{
				// Assigning a null string leaves the field unchanged. An empty string clears the
				// value.
				this.ccNumber = value;
			}
		}
		
		/// <summary>
		/// The expiration date of the customer's credit card.
		/// </summary>
		public DateTime CcExpDate
		{
			set
			{
				this.ccExpDate = value;
			}
		}

		/// <summary>
		/// The last name of the customer.
		/// </summary>
		public string LastName
		{
			set
			{
				this.lastName = value;
			}
		}

		/// <summary>
		/// The first name of the customer.
		/// </summary>
		public string FirstName
		{
			set
			{
				this.firstName = value;
			}
		}

		/// <summary>
		/// The source of the reservation (can be anything you wish, example "Video Desk No. 1").
		/// </summary>
		public string ReservationSouce
		{
			set
			{
				this.reservationSouce = value;
			}
		}

		/// <summary>
		/// The ID-number of the reservation (can be anything you wish, example "Zip-Code+CC-Number+CustomerName...").
		/// </summary>
		public string ReservationId
		{
			set
			{
				this.reservationId = value;
			}
		}

		/// <summary>
		/// A comment on the reservation.
		/// </summary>
		public string Remarks
		{
			set
			{
				this.remarks = value;
			}
		}

		/// <summary>
		/// Enable use of endOfReservationTime.
		/// </summary>
		public bool UseEndOfReservation
		{
			// Independent of EndOfReservationTime. Each is changed only if its own setter is
			// called.
			set { this.useEndOfReservation = value; }
		}
		/// <summary>
		/// Value for end of reservation date and time.
		/// </summary>
		public DateTime EndOfReservationTime
		{
			set { this.endOfReservationTime = value; }
		}
		/// <summary>
		/// Enum value for the overtime validation type <see cref="ReservationOvertimeValidationType"/>.
		/// </summary>
		public ReservationOvertimeValidationType OvertimeValidationType
		{
			set
			{
				// Stored boxed as the enum type. The receiver has to unbox it with that exact
				// type.
				this.overtimeValidationType = value;
			}
		}
		/// <summary>
		/// Overtime validation value.
		/// </summary>
		public decimal OvertimeValidationValue
		{
			set
			{
				this.overtimeValidationValue = value;
			}
		}
	}
	
	/// <summary>
	/// Internal Message that deletes a reserved space (5.35.15.3) (deprecated).
	/// </summary>
	[Serializable]
	class DeleteReservation1 : MessageData
	{
		private IReservationKey1 reservationKey;

		internal DeleteReservation1()
			: base((int)BusinessCase.Reservation, 
			(int)ReservationService.DeleteReservation, 1)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="reservationKey">The reservation key object.</param>
		public DeleteReservation1(IReservationKey1 reservationKey)
			: base((int)BusinessCase.Reservation,
			(int)ReservationService.DeleteReservation, 1)
		{
			// The key alone selects the reservation. No facility id is sent for a delete.
			this.reservationKey = reservationKey;
		}
	}

	/// <summary>
	/// Internal Message to request the number of reserved spaces (5.35.15.4) (deprecated).
	/// </summary>
	[Serializable]
	class RequestReservedSpaces1 : MessageData
	{
		private int carParkId;

		internal RequestReservedSpaces1() : base((int)BusinessCase.Reservation,
			(int)ReservationService.RequestReservedSpaces, 1)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="carParkId">The identification number of the carpark. 0 if general reservation.</param>
		public RequestReservedSpaces1(int carParkId) : 
			base((int)BusinessCase.Reservation,
			(int)ReservationService.RequestReservedSpaces, 1)
		{
			// Zero asks for the general reservations, not those of a particular carpark.
			this.carParkId = carParkId;
		}
	}

	/// <summary>
	/// Internal Message that notifies about the number of reserved spaces (5.35.15.5) (deprecated).
	/// </summary>
	[Serializable]
	class ReservedSpacesData1 : MessageData
	{
		// Member fields
		private int carParkId;
		/// <summary>
		/// Filled by deserialization. carParkId echoes the request so that the count can be matched
		/// to it.
		/// </summary>
		private int reservedSpaces;

		internal ReservedSpacesData1() : base((int)BusinessCase.Reservation, 
			(int)ReservationService.ReservedSpacesData, 1)
		{
		}

		/// <summary>
		/// The carpark id.
		/// </summary>
		public int CarParkId
		{
			get
			{
				return carParkId;
			}
		}

		/// <summary>
		/// The number of reserved spaces.
		/// </summary>
		public int ReservedSpaces
		{
			get
			{
				return reservedSpaces;
			}
		}
	}

	/// <summary>
	/// Internal Message that creates a reserved space. (5.51.7.1)
	/// </summary>
	[Serializable]
	class CreateReservation2 : MessageData
	{
		// Member fields
		private int facilityId;
		/// <summary>
		/// Version 2 differs from CreateReservation1 only in the key type and the version argument.
		/// The receiver tells them apart by the version.
		/// </summary>
		private IReservationKey2 reservationKey;
		private DateTime validUntil;
		private bool reserveParkingSpace;
		private bool useValidation;
		private ReservationValidationType validationType;
		private decimal validationValue;
		private decimal prepaidFee;
		private string currency;
		private int carParkId;
		private string ccNumber;
		private DateTime ccExpDate;
		private string lastName;
		private string firstName;
		/// <summary>
		/// Misspelled name kept, as in version 1, because the serialized field name depends on it.
		/// </summary>
		private string reservationSouce;
		private string reservationId;
		private string remarks;
		private bool useEndOfReservation;
		private DateTime endOfReservationTime;
		private ReservationOvertimeValidationType overtimeValidationType;
		private decimal overtimeValidationValue;

		internal CreateReservation2() : base((int)BusinessCase.Reservation, 
			(int)ReservationService.CreateReservation, 2)
		{
		}
		
		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="facilityId">The facility id.</param>
		/// <param name="reservationKey">The reservation key object.</param>
		/// <param name="validUntil">The time when the reservation validity expires.</param>
		/// <param name="reserveParkingSpace">Reserve parking space for this vehicle.</param>
		/// <param name="useValidation">Enable validation for this reservation.</param>
		/// <param name="validationType">Enum value for the reservation validation type.</param>
		/// <param name="validationValue">The validation value.</param>
		/// <param name="prepaidFee">The prepaid amount.</param>
		/// <param name="currency">The currency of the prepaid amount.</param>
		/// <param name="carParkId">The identification number of the carpark in which to apply the prepaid amount.</param>
		/// <param name="ccNumber">The number of the customer's credit card.</param>
		/// <param name="ccExpDate">The expiration date of the customer's credit card.</param>
		/// <param name="lastName">The last name of the customer.</param>
		/// <param name="firstName">The first name of the customer.</param>
		/// <param name="reservationSouce">The source of the reservation.</param>
		/// <param name="reservationId">The ID-number of the reservation.</param>
		/// <param name="remarks">A comment on the reservation.</param>
		/// <param name="useEndOfReservation">Enable use of endOfReservationTime.</param>
		/// <param name="endOfReservationTime">Value for end of reservation date and time.</param>
		/// <param name="overtimeValidationType">Enum value for the overtime validation type.</param>
		/// <param name="overtimeValidationValue">Overtime validation value.</param>
		public CreateReservation2(
			int facilityId,
			IReservationKey2 reservationKey,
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
			string reservationId,	// ID-NR der Reservierung
			string remarks,
			bool useEndOfReservation,
			DateTime endOfReservationTime,
			ReservationOvertimeValidationType overtimeValidationType,
			decimal overtimeValidationValue)
			: base((int)BusinessCase.Reservation,
			(int)ReservationService.CreateReservation, 2)
		{
			// Plain copy. Every value is sent, whether or not its use-flag enables it.
			this.facilityId = facilityId;
			this.reservationKey = reservationKey;
			this.validUntil = validUntil;
			this.reserveParkingSpace = reserveParkingSpace;
			this.useValidation = useValidation;
			this.validationType = validationType;
			this.validationValue = validationValue;
			this.prepaidFee = prepaidFee;
			this.currency = currency;
			this.carParkId = carParkId;
			this.ccNumber = ccNumber;
			this.ccExpDate = ccExpDate;
			this.lastName = lastName;
			this.firstName = firstName;
			this.reservationSouce = reservationSouce;
			this.reservationId = reservationId;
			this.remarks = remarks;
			this.useEndOfReservation = useEndOfReservation;
			this.endOfReservationTime = endOfReservationTime;
			this.overtimeValidationType = overtimeValidationType;
			this.overtimeValidationValue = overtimeValidationValue;
		}
	}
}
