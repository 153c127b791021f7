/*
 * Carries a reservation update, a delete by key, a reserved-space request for one car park and the
 * reply to it, each as a serializable MessageData subclass keyed where needed by IReservationKey2.
 * Every class passes one fixed triple to the MessageData constructor, the same from each
 * constructor it has. The update takes the facility and key through its constructor and every
 * other change through write-only setters. The reply exposes read-only getters over fields that no
 * code here assigns.
 */
using System;

namespace TorvoZo.Parking.Hci
{
	//	UpdateReservation2 Message
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class UpdateReservation2 : MessageData
	{
		private int					facilityId;
		private IReservationKey2	reservationKey;
		/// <summary>
		/// Optional fields are typed object. One whose setter is never called stays null, while a
		/// set bool, DateTime, decimal, enum or int is stored boxed, so null stands apart from a
		/// set false, 0 or DateTime.MinValue.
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

		/// <summary>
		/// Passes the same (15,1,2) triple as the public constructor, so instances from either path
		/// carry the same base values; change both together.
		/// </summary>
		internal UpdateReservation2() : base (15,1,2) {}

		//Konstruktor
		public UpdateReservation2	(int facilityId,
										IReservationKey2 reservationKey)
									: base (15,1,2)
		{
			// Only facilityId and reservationKey take caller values. Every optional field below
			// still holds null when the constructor returns.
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
			// Write-only setters box their value into the matching object field, and a later call
			// replaces the earlier value. Nothing in this class reads the fields back.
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

	//	DeleteReservation2 Message
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class DeleteReservation2 : MessageData
	{
		private	IReservationKey2 reservationKey;

		internal DeleteReservation2() : base (15,2,2) {}

		//Konstruktor
		public DeleteReservation2	(IReservationKey2 reservationKey)
									: base (15,2,2)
		{
			this.reservationKey = reservationKey;
		}
	}

	//	RequestReservedSpaces2 Message
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class RequestReservedSpaces2 : MessageData
	{
		/// <summary>
		/// The request carries this single id, stored as given with no range check.
		/// </summary>
		private	int	carParkId;

		internal RequestReservedSpaces2() : base (15,3,2) {}

		//Konstruktor
		public RequestReservedSpaces2	(int carParkId)
										: base (15,3,2)
		{
			this.carParkId = carParkId;
		}
	}

	//	ReservedSpacesData2 Message
	//	(Reservation -> Reservation)

	[Serializable()]
	internal class ReservedSpacesData2 : MessageData
	{
		/// <summary>
		/// No code in this class assigns these fields, so an instance made by the constructor below
		/// reads 0 from both getters.
		/// </summary>
		private	int	carParkId;
		private	int	reservedSpaces;

		//Properties
		public int		CarParkId
		{
			get { return this.carParkId; }
		}

		public int		ReservedSpaces
		{
			get { return this.reservedSpaces; }
		}

		internal ReservedSpacesData2() : base (15,4,2) {}
	}
}
