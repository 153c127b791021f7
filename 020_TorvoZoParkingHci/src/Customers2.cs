/*
 * Defines the family-2 customer messages: create, update, delete, per-car-park maximum and
 * request. They have the same fields, types and constructor behaviour as family 1 and pass 11 as
 * the first base-constructor argument, with 0 to 4 as the second. Only the third base argument
 * separates each class from its family-1 twin; for example, UpdateCustomer2 passes (11, 1, 2)
 * where UpdateCustomer1 passes (11, 1, 1).
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	
	
	[Serializable]
	internal class CreateCustomer2 : MessageData
	{	
		/// <summary>
		/// These private names, teminationDate as spelled, are what the [Serializable] runtime
		/// serializer records, so renaming or retyping one changes the serialized form.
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
		internal CreateCustomer2() : base( 11, 0, 2 )
		{
		}
		/// <summary>
		/// Assigns the 24 arguments one-to-one with no validation; for example, a teminationDate
		/// earlier than beginDate is stored as given.
		/// </summary>
		public CreateCustomer2( int customerId, string title, string lastName,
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
		: base( 11, 0, 2 )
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
	internal class UpdateCustomer2 : MessageData
	{
		private int customerId;
		/// <summary>
		/// Each optional field is object: null until its setter runs, otherwise a string or a boxed
		/// DateTime, decimal, bool or int, so a bool left unset differs from one set to false.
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
		private DateTime recordModificationDate;
		internal UpdateCustomer2() : base( 11, 1, 2 )
		{
		}
		/// <summary>
		/// Takes only customerId and recordModificationDate. Every optional field is still null
		/// after construction and gets a value only when its setter is called.
		/// </summary>
		public UpdateCustomer2( int customerId, DateTime recordModificationDate )
					: base( 11, 1, 2 )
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
		/// Write-only: nothing here reads the value back, and setting null is indistinguishable
		/// from never calling the setter.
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
		/// Boxes the DateTime, so beginDate becomes non-null even for DateTime.MinValue.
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
		/// <summary>
		/// Boxed as int, so setting 0 still marks the field as present, unlike leaving it null.
		/// </summary>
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
		/// Independent of BlockedSince; either can be set without the other.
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
	internal class DeleteCustomer2 : MessageData
	{
		private int customerId;
		internal DeleteCustomer2() : base( 11, 2, 2 )
		{
		}
		/// <summary>
		/// Carries only the customer key; the parameterless constructor leaves it 0.
		/// </summary>
		public DeleteCustomer2( int customerId )
					: base( 11, 2, 2 )
		{
			this.customerId = customerId;
		}
	}

	[Serializable]
	internal class SetCustomerMaxLevelForCarPark2 : MessageData
	{
		private int customerId;
		private int carParkId;
		private int maxLevel;
		internal SetCustomerMaxLevelForCarPark2() : base( 11, 3, 2 )
		{
		}
		/// <summary>
		/// Stores the three values as given, with no range check on maxLevel.
		/// </summary>
		public SetCustomerMaxLevelForCarPark2( int customerId, int carParkId,
												int maxLevel )
					: base( 11, 3, 2 )
		{
			this.customerId = customerId;
			this.carParkId = carParkId;
			this.maxLevel = maxLevel;
		}
	}

	[Serializable]
	internal class RequestCustomerData2 : MessageData
	{
		private int customerId;
		internal RequestCustomerData2() : base( 11, 4, 2 )
		{
		}
		/// <summary>
		/// Carries only customerId, with 4 as the second base argument; the parameterless
		/// constructor leaves it 0.
		/// </summary>
		public RequestCustomerData2( int customerId )
					: base( 11, 4, 2 )
		{
			this.customerId = customerId;
		}
	}	
}
