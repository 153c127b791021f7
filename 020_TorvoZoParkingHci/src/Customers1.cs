/*
 * Defines the family-1 serializable customer messages: create, update, delete, set a per-car-park
 * maximum, request, and the customer-data reply. All of them pass 11 as the first base-constructor
 * argument and 0 to 5 as the second. CreateCustomer1 and CustomerData1 hold every customer field
 * with its concrete type. UpdateCustomer1 holds most fields as object, and each one stays null
 * until its setter is called. The create message is filled at construction and the update message
 * through write-only setters, while the reply offers read-only getters plus a method that copies
 * its per-car-park level array.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	
	
	[Serializable]
	internal class CreateCustomer1 : MessageData
	{	
		/// <summary>
		/// The private field names, teminationDate included as spelled, are what the [Serializable]
		/// runtime serializer records, so renaming one changes the serialized form.
		/// </summary>
		private int customerId;
		private string title;
		private string lastName;
		private string firstName;
		private string street;
		private string pCode;
		private string city;
		private string country;
		private string taxNumber;
		private string idDocumentNumber;
		private string telephone;
		private string rentalAgreementNumber;
		private string remarks;
		private DateTime beginDate;
		private DateTime teminationDate;
		private decimal deposit;
		private bool trackMaxLevelPerCarPark;
		private int maxLevelTotal;
		private bool entryAllowedIfMaxLevel;
		private bool ticketReturnAllowed;
		private bool groupCounting;
		private bool blocked;
		private DateTime blockedSince;
		private DateTime recordModificationDate;
		internal CreateCustomer1() : base( 11, 0, 1 )
		{
		}
		/// <summary>
		/// Copies all 24 arguments one-to-one into fields with no checks: null strings stay null,
		/// and blockedSince is stored as given even when blocked is false.
		/// </summary>
		public CreateCustomer1( int customerId, string title, string lastName,
								string firstName, string street, string pCode, 
								string city, string country, string taxNumber,
								string idDocumentNumber, string telephone, 
								string rentalAgreementNumber, string remarks,
								DateTime beginDate, DateTime teminationDate,
								decimal deposit, bool trackMaxLevelPerCarPark,
								int maxLevelTotal, bool entryAllowedIfMaxLevel,
								bool ticketReturnAllowed, bool groupCounting,
								bool blocked, DateTime blockedSince,
								DateTime recordModificationDate)
					: base( 11, 0, 1 )
		{
			this.customerId = customerId;
			this.title = title;
			this.lastName = lastName;
			this.firstName = firstName;
			this.street = street;
			this.pCode = pCode;
			this.city = city;
			this.country = country;
			this.taxNumber = taxNumber;
			this.idDocumentNumber = idDocumentNumber;
			this.telephone = telephone;
			this.rentalAgreementNumber = rentalAgreementNumber;
			this.remarks = remarks;
			this.beginDate = beginDate;
			this.teminationDate = teminationDate;
			this.deposit = deposit;
			this.trackMaxLevelPerCarPark = trackMaxLevelPerCarPark;
			this.maxLevelTotal = maxLevelTotal;
			this.entryAllowedIfMaxLevel = entryAllowedIfMaxLevel;
			this.ticketReturnAllowed = ticketReturnAllowed;
			this.groupCounting = groupCounting;
			this.blocked = blocked;
			this.blockedSince = blockedSince;
			this.recordModificationDate = recordModificationDate;
		}
		
	}		

	[Serializable]
	internal class UpdateCustomer1 : MessageData
	{
		private int customerId;
		/// <summary>
		/// Each optional field is object: null until its setter runs, otherwise a string or a boxed
		/// DateTime, decimal, bool or int, so an unset bool stays distinguishable from one set to
		/// false.
		/// </summary>
		private object title;
		private object lastName;
		private object firstName;
		private object street;
		private object pCode;
		private object city;
		private object country;
		private object taxNumber;
		private object idDocumentNumber;
		private object telephone;
		private object rentalAgreementNumber;
		private object remarks;
		private object beginDate;
		private object teminationDate;
		private object deposit;
		private object trackMaxLevelPerCarPark;
		private object maxLevelTotal;
		private object entryAllowedIfMaxLevel;
		private object ticketReturnAllowed;
		private object groupCounting;
		private object blocked;
		private object blockedSince;
		/// <summary>
		/// Unlike the optional fields, recordModificationDate and customerId are typed and are set
		/// only by the public constructor.
		/// </summary>
		private DateTime recordModificationDate;
		internal UpdateCustomer1() : base( 11, 1, 1 )
		{
		}
		/// <summary>
		/// Takes only the key and recordModificationDate. Every optional field is still null when
		/// the constructor returns and gets a value only through its setter afterwards.
		/// </summary>
		public UpdateCustomer1( int customerId, DateTime recordModificationDate )
					: base( 11, 1, 1 )
		{
			this.customerId = customerId;
			this.title = title;
			this.lastName = lastName;
			this.firstName = firstName;
			this.street = street;
			this.pCode = pCode;
			this.city = city;
			this.country = country;
			this.taxNumber = taxNumber;
			this.idDocumentNumber = idDocumentNumber;
			this.telephone = telephone;
			this.rentalAgreementNumber = rentalAgreementNumber;
			this.remarks = remarks;
			this.beginDate = beginDate;
			this.teminationDate = teminationDate;
			this.deposit = deposit;
			this.trackMaxLevelPerCarPark = trackMaxLevelPerCarPark;
			this.maxLevelTotal = maxLevelTotal;
			this.entryAllowedIfMaxLevel = entryAllowedIfMaxLevel;
			this.ticketReturnAllowed = ticketReturnAllowed;
			this.groupCounting = groupCounting;
			this.blocked = blocked;
			this.blockedSince = blockedSince;
			this.recordModificationDate = recordModificationDate;
		}
		/// <summary>
		/// Write-only: the value cannot be read back through this class, and setting null leaves
		/// the field looking exactly as if it had never been set.
		/// </summary>
		public string Title
		{
			set
			{
				title = value;
			}
		}
		public string LastName
		{
			set
			{
				lastName = value;
			}
		}
		public string FirstName
		{
			set
			{
				firstName = value;
			}
		}
		public string Street
		{
			set
			{
				street = value;
			}
		}
		public string PCode
		{
			set
			{
				pCode = value;
			}
		}
		public string City
		{
			set
			{
				city = value;
			}
		}
		public string Country
		{
			set
			{
				country = value;
			}
		}
		public string TaxNumber
		{
			set
			{
				taxNumber = value;
			}
		}
		public string IdDocumentNumber
		{
			set
			{
				idDocumentNumber = value;
			}
		}
		public string Telephone
		{
			set
			{
				telephone = value;
			}
		}
		public string RentalAgreementNumber
		{
			set
			{
				rentalAgreementNumber = value;
			}
		}
		public string Remarks
		{
			set
			{
				remarks = value;
			}
		}
		/// <summary>
		/// Boxes the DateTime into the object field, so beginDate becomes non-null even when the
		/// value is DateTime.MinValue.
		/// </summary>
		public DateTime BeginDate
		{
			set
			{
				beginDate = value;
			}
		}
		public DateTime TeminationDate
		{
			set
			{
				teminationDate = value;
			}
		}
		/// <summary>
		/// Stores a boxed decimal, so a deposit of 0 is still held as a value, unlike a field left
		/// null.
		/// </summary>
		public decimal Deposit
		{
			set
			{
				deposit = value;
			}
		}
		public bool TrackMaxLevelPerCarPark
		{
			set
			{
				trackMaxLevelPerCarPark = value;
			}
		}
		public int MaxLevelTotal
		{
			set
			{
				maxLevelTotal = value;
			}
		}
		public bool EntryAllowedIfMaxLevel
		{
			set
			{
				entryAllowedIfMaxLevel = value;
			}
		}
		public bool TicketReturnAllowed
		{
			set
			{
				ticketReturnAllowed = value;
			}
		}
		public bool GroupCounting
		{
			set
			{
				groupCounting = value;
			}
		}
		/// <summary>
		/// Blocked and BlockedSince are set independently; nothing here requires one when the other
		/// is given.
		/// </summary>
		public bool Blocked
		{
			set
			{
				blocked = value;
			}
		}
		public DateTime BlockedSince
		{
			set
			{
				blockedSince = value;
			}
		}
	}

	[Serializable]
	internal class DeleteCustomer1 : MessageData
	{
		private int customerId;
		internal DeleteCustomer1() : base( 11, 2, 1 )
		{
		}
		/// <summary>
		/// Carries only the customer key; the parameterless constructor leaves it 0.
		/// </summary>
		public DeleteCustomer1( int customerId )
					: base( 11, 2, 1 )
		{
			this.customerId = customerId;
		}
	}

	[Serializable]
	internal class SetCustomerMaxLevelForCarPark1 : MessageData
	{
		private int customerId;
		private int carParkId;
		private int maxLevel;
		internal SetCustomerMaxLevelForCarPark1() : base( 11, 3, 1 )
		{
		}
		/// <summary>
		/// Stores the three values unchecked, so a maxLevel of 0 or below is kept as given.
		/// </summary>
		public SetCustomerMaxLevelForCarPark1( int customerId, int carParkId,
												int maxLevel )
					: base( 11, 3, 1 )
		{
			this.customerId = customerId;
			this.carParkId = carParkId;
			this.maxLevel = maxLevel;
		}
	}

	[Serializable]
	internal class RequestCustomerData1 : MessageData
	{
		private int customerId;
		internal RequestCustomerData1() : base( 11, 4, 1 )
		{
		}
		public RequestCustomerData1( int customerId )
					: base( 11, 4, 1 )
		{
			this.customerId = customerId;
		}
	}
	
	/// <summary>
	/// Holds the CreateCustomer1 fields plus maxLevelsPerCarPark and uses 5 as the second base
	/// argument. Its only constructor assigns no fields, so a newly constructed instance holds
	/// default values.
	/// </summary>
	[Serializable]
	internal class CustomerData1 : MessageData
	{
		private int customerId;
		private string title;
		private string lastName;
		private string firstName;
		private string street;
		private string pCode;
		private string city;
		private string country;
		private string taxNumber;
		private string idDocumentNumber;
		private string telephone;
		private string rentalAgreementNumber;
		private string remarks;
		private DateTime beginDate;
		private DateTime teminationDate;
		private	decimal deposit;
		private bool trackMaxLevelPerCarPark;
		private int maxLevelTotal;
		/// <summary>
		/// Per-car-park maxima, readable only through MaxLevelsPerCarPark, which returns a copy.
		/// </summary>
		private ILevelInCarPark[] maxLevelsPerCarPark;
		private bool entryAllowedIfMaxLevel;
		private bool ticketReturnAllowed;
		private bool groupCounting;
		private bool blocked;
		private DateTime blockedSince;
		private DateTime recordModificationDate;
		internal CustomerData1() : base( 11, 5, 1 )
		{
		}
		public int CustomerId
		{
			get
			{
				return this.customerId;
			}
		}
		public string Title
		{
			get
			{
				return this.title;
			}
		}
		public string LastName
		{
			get
			{
				return this.lastName;
			}
		}
		public string FirstName
		{
			get
			{
				return this.firstName;
			}
		}
		public string Street
		{
			get
			{
				return this.street;
			}
		}
		public string PCode
		{
			get
			{
				return this.pCode;
			}
		}
		public string City
		{
			get
			{
				return this.city;
			}
		}
		public string Country
		{
			get
			{
				return this.country;
			}
		}
		public string TaxNumber
		{
			get
			{
				return this.taxNumber;
			}
		}
		public string IdDocumentNumber
		{
			get
			{
				return this.idDocumentNumber;
			}
		}
		public string Telephone
		{
			get
			{
				return this.telephone;
			}
		}
		public string RentalAgreementNumber
		{
			get
			{
				return this.rentalAgreementNumber;
			}
		}
		public string Remarks
		{
			get
			{
				return this.remarks;
			}
		}
		public DateTime BeginDate
		{
			get
			{
				return this.beginDate;
			}
		}
		public DateTime TeminationDate
		{
			get
			{
				return this.teminationDate;
			}
		}
		public decimal Deposit
		{
			get
			{
				return this.deposit;
			}
		}
		public bool TrackMaxLevelPerCarPark
		{
			get
			{
				return this.trackMaxLevelPerCarPark;
			}
		}
		public int MaxLevelTotal
		{
			get
			{
				return this.maxLevelTotal;
			}
		}
		/// <summary>
		/// Returns Array.Clone, a shallow copy: callers can replace or reorder entries without
		/// touching this message, but the elements are shared, and a null field makes the Clone
		/// call throw NullReferenceException.
		/// </summary>
		public ILevelInCarPark[] MaxLevelsPerCarPark()
		{
			return (ILevelInCarPark[])this.maxLevelsPerCarPark.Clone();
		}
		public bool EntryAllowedIfMaxLevel
		{
			get
			{
				return this.entryAllowedIfMaxLevel;
			}
		}
		public bool TicketReturnAllowed
		{
			get
			{
				return this.ticketReturnAllowed;
			}
		}
		public bool GroupCounting
		{
			get
			{
				return this.groupCounting;
			}
		}
		public bool Blocked
		{
			get
			{
				return this.blocked;
			}
		}
		public DateTime BlockedSince
		{
			get
			{
				return this.blockedSince;
			}
		}
		public DateTime RecordModificationDate
		{
			get
			{
				return this.recordModificationDate;
			}
		}
	}
}
