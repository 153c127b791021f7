using System;

namespace TorvoZo.Parking.Hci
{
	#region Datamessages

	/// <summary>
	/// Neuer Kunde
	/// </summary>
	[Serializable]
	internal class CreateCustomer3: MessageData
	{
		#region Variablen
		/// <summary>
		/// Version 3 adds eMail, department, remarks2 and remarks3 compared with CustomerData2.
		/// Peers on version 2 do not have these fields.
		/// </summary>
		private Int32 customerId;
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
		private string eMail;
		private string department;
		private string rentalAgreementNumber;
		private string remarks;
		private string remarks2;
		private string remarks3;
		private DateTime beginDate;
		/// <summary>
		/// Named "terminationDate" here, but the update and data messages of this version use
		/// "teminationDate". Each name is serialized as written, so they cannot be unified without
		/// breaking the wire shape.
		/// </summary>
		private DateTime terminationDate;
		private decimal deposit;
		private bool trackMaxLevelPerCarPark;
		private Int32 maxLevelTotal;
		private bool entryAllowedIfMaxLevel;
		private bool ticketReturnAllowed;
		private bool groupCounting; 
		private bool blocked;
		private DateTime blockedSince;
		private DateTime recordModificationDate;
		#endregion

		/// <summary>
		/// Used when the message is rebuilt on the receiving side. The sender is expected to use
		/// the full constructor, which requires every field.
		/// </summary>
		internal CreateCustomer3(): base(MessageGroups.CUSTOMER, MessageTypes.CREATECUSTOMER, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public CreateCustomer3(Int32 customerId,
			string title,
			string lastName,
			string firstName,
			string street,
			string pCode,
			string city,
			string country,
			string taxNumber,
			string idDocumentNumber,
			string telephone,
			string eMail,
			string department,
			string rentalAgreementNumber,
			string remarks,
			string remarks2,
			string remarks3,
			DateTime beginDate,
			DateTime terminationDate,
			decimal deposit,
			bool trackMaxLevelPerCarPark,
			Int32 maxLevelTotal,
			bool entryAllowedIfMaxLevel,
			bool ticketReturnAllowed,
			bool groupCounting,
			bool blocked,
			DateTime blockedSince,
			DateTime recordModificationDate
			): base(MessageGroups.CUSTOMER, MessageTypes.CREATECUSTOMER, 3)
		{
			// Every field is copied as given, with no checks. Null strings and default DateTime
			// values pass through unchanged.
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
			this.eMail = eMail;
			this.department = department;
			this.rentalAgreementNumber = rentalAgreementNumber;
			this.remarks = remarks;
			this.remarks2 = remarks2;
			this.remarks3 = remarks3;
			this.beginDate = beginDate;
			this.terminationDate = terminationDate;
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

	/// <summary>
	/// Update bzw. Änderung von Kundendaten
	/// </summary>
	[Serializable]
	internal class UpdateCustomer3: MessageData
	{

		#region Variablen
		/// <summary>
		/// The fields are typed object rather than string, DateTime and so on. A field stays null
		/// until its setter is called, which lets a receiver tell an untouched field apart from one
		/// explicitly set to an empty string, false, zero or a default date.
		/// </summary>
		private Int32 customerId;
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
		private object eMail;
		private object department;
		private object rentalAgreementNumber;
		private object remarks;
		private object remarks2;
		private object remarks3;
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
		/// This is the only field besides customerId that is always set, because the constructor
		/// requires it. It is not nullable, unlike the optional fields.
		/// </summary>
		private DateTime recordModificationDate;
		#endregion

		internal UpdateCustomer3(): base(MessageGroups.CUSTOMER, MessageTypes.UPDATECUSTOMER, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public UpdateCustomer3(Int32 customerId, DateTime recordModificationDate): base(MessageGroups.CUSTOMER, MessageTypes.UPDATECUSTOMER, 3)
		{
			// Only the id and modification date are set here. Every other field remains null,
			// meaning "not changed", until its setter is used.
			this.customerId = customerId;
			this.recordModificationDate = recordModificationDate;
		}

		/// <summary>
		/// The properties are write-only. The message offers no way to read values back, so callers
		/// cannot check which fields they have already set.
		/// </summary>
		public string Title
		{
			set { title = value; }
		}
		public string LastName
		{
			set { lastName = value; }
		}
		public string FirstName
		{
			set { firstName = value; }
		}
		public string Street
		{
			set { street = value; }
		}
		public string PCode
		{
			set { pCode = value; }
		}
		public string City
		{
			set { city = value; }
		}
		public string Country
		{
			set { country = value; }
		}
		public string TaxNumber
		{
			set { taxNumber = value; }
		}
		public string IdDocumentNumber
		{
			set { idDocumentNumber = value; }
		}
		public string Telephone
		{
			set { telephone = value; }
		}
		public string EMail
		{
			set { eMail = value; }
		}
		public string Department
		{
			set { department = value; }
		}
		public string RentalAgreementNumber
		{
			set { rentalAgreementNumber = value; }
		}
		public string Remarks
		{
			set { remarks = value; }
		}
		public string Remarks2
		{
			set { remarks2 = value; }
		}
		public string Remarks3
		{
			set { remarks3 = value; }
		}
		/// <summary>
		/// Assigning a DateTime boxes it into the object field. From then on the field is non-null
		/// even if the value is DateTime.MinValue.
		/// </summary>
		public DateTime BeginDate
		{
			set { beginDate = value; }
		}
		public DateTime TeminationDate
		{
			set { teminationDate = value; }
		}
		public decimal Deposit
		{
			// The decimal is boxed. A deposit of 0 counts as set and is distinguishable from an
			// untouched field.
			set { deposit = value; }
		}
		public bool TrackMaxLevelPerCarPark
		{
			// Bool setters box the value, so setting false is still recorded as a change.
			set { trackMaxLevelPerCarPark = value; }
		}
		public Int32 MaxLevelTotal
		{
			set { maxLevelTotal = value; }
		}
		public bool EntryAllowedIfMaxLevel
		{
			set { entryAllowedIfMaxLevel = value; }
		}
		public bool TicketReturnAllowed
		{
			set { ticketReturnAllowed = value; }
		}
		public bool GroupCounting
		{
			set { groupCounting = value; }
		}
		public bool Blocked
		{
			set { blocked = value; }
		}
		public DateTime BlockedSince
		{
			set { blockedSince = value; }
		}
	}

	/// <summary>
	/// Löscht einen Kunden
	/// </summary>
	[Serializable]
	internal class DeleteCustomer3: MessageData
	{
		#region Variablen
		/// <summary>
		/// Only the customer id is carried, so deletion cannot be made conditional on a record
		/// modification date.
		/// </summary>
		private Int32 customerId;
		#endregion

		internal DeleteCustomer3(): base(MessageGroups.CUSTOMER, MessageTypes.DELETECUSTOMER, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public DeleteCustomer3(Int32 customerId): base(MessageGroups.CUSTOMER, MessageTypes.DELETECUSTOMER, 3)
		{
			this.customerId = customerId;
		}
	}
	
	/// <summary>
	/// Setzt das maximal zulässige Kundenlevel für eine Anlage
	/// </summary>
	[Serializable]
	internal class SetCustomerMaxLevelForCarPark3: MessageData
	{
		#region Variablen
		/// <summary>
		/// Sets the maximum for a single car park. The overall maximum is carried as maxLevelTotal
		/// in the create and update messages.
		/// </summary>
		private Int32 customerId;
		private Int32 carParkId;
		private Int32 maxLevel;
		#endregion

		internal SetCustomerMaxLevelForCarPark3(): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERMAXLEVELFORCARPARK, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public SetCustomerMaxLevelForCarPark3(Int32 customerId, Int32 carParkId, Int32 maxLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERMAXLEVELFORCARPARK, 3)
		{
			this.customerId = customerId;
			this.carParkId = carParkId;
			this.maxLevel = maxLevel;
		}
	}

	/// <summary>
	/// Fordert alle Kundendaten an.
	/// </summary>
	[Serializable]
	internal class RequestCustomerData3: MessageData
	{
		#region Variablen
		/// <summary>
		/// Requests the customer record for one id. The reply has the form of CustomerData3.
		/// </summary>
		private Int32 customerId;
		#endregion

		internal RequestCustomerData3(): base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERDATA, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public RequestCustomerData3(Int32 customerId): base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERDATA, 3)
		{
			this.customerId = customerId;
		}
	}

	/// <summary>
	/// Daten eines Customers
	/// </summary>
	[Serializable]
	internal class CustomerData3: MessageData
	{
		#region Variablen
		/// <summary>
		/// Same fields as CreateCustomer3, plus maxLevelsPerCarPark. The termination date field is
		/// spelled "teminationDate" here.
		/// </summary>
		private Int32 customerId;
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
		private string eMail;
		private string department;
		private string rentalAgreementNumber;
		private string remarks;
		private string remarks2;
		private string remarks3;
		private DateTime beginDate;
		private DateTime teminationDate;
		private decimal deposit;
		private bool trackMaxLevelPerCarPark; 
		private Int32 maxLevelTotal;
		/// <summary>
		/// Only set through deserialization. A locally constructed instance leaves it null.
		/// </summary>
		private ILevelInCarPark[] maxLevelsPerCarPark;
		private bool entryAllowedIfMaxLevel;
		private bool ticketReturnAllowed;
		private bool groupCounting;
		private bool blocked;
		private DateTime blockedSince;
		private DateTime recordModificationDate;
		#endregion

		/// <summary>
		/// The only constructor, so instances with content come only from deserialization. Every
		/// getter on a locally built instance returns a default value.
		/// </summary>
		internal CustomerData3(): base(MessageGroups.CUSTOMER, MessageTypes.CUSTOMERDATA, 3) {}

		/// <summary>
		/// Kundennummer
		/// </summary>
		public Int32 CustomerId { get { return customerId; } }

		/// <summary>
		/// Titel
		/// </summary>
		public string Title { get { return title; } }
		
		/// <summary>
		/// Name
		/// </summary>
		public string LastName { get { return lastName; } }
		
		/// <summary>
		/// Vorname
		/// </summary>
		public string FirstName { get { return firstName; } }
		
		/// <summary>
		/// Strasse
		/// </summary>
		public string Street { get { return street; } }
		
		/// <summary>
		/// Postleitzahl 
		/// </summary>
		public string PCode { get { return pCode; } }
		
		/// <summary>
		/// Ort
		/// </summary>
		public string City { get { return city; } }
		
		/// <summary>
		/// Land
		/// </summary>
		public string Country { get { return country; } }
		
		/// <summary>
		/// Steuernummer
		/// </summary>
		public string TaxNumber { get { return taxNumber; } }
		
		/// <summary>
		/// Ausweisnummer
		/// </summary>
		public string IdDocumentNumber { get { return idDocumentNumber; } }
		
		/// <summary>
		/// Telefon
		/// </summary>
		public string Telephone { get { return telephone; } }
		
		/// <summary>
		/// E-Mail
		/// </summary>
		public string EMail { get { return eMail; } }
		
		/// <summary>
		/// Abteilung
		/// </summary>
		public string Department { get { return department; } }
		
		/// <summary>
		/// Abo-Nummer
		/// </summary>
		public string RentalAgreementNumber { get { return rentalAgreementNumber; } }

		/// <summary>
		/// Bemerkungen
		/// </summary>
		public string Remarks { get { return remarks; } }
		
		/// <summary>
		/// Bemerkungen 2
		/// </summary>
		public string Remarks2 { get { return remarks2; } }

		/// <summary>
		/// Bemerkungen 3
		/// </summary>
		public string Remarks3 { get { return remarks3; } }

		/// <summary>
		/// Mitgliedschaft von 
		/// </summary>
		public DateTime BeginDate { get { return beginDate; } }
		
		/// <summary>
		/// Mitgliedschaft bis 
		/// </summary>
		public DateTime TeminationDate { get { return teminationDate; } }
		
		/// <summary>
		/// Kaution 
		/// </summary>
		public decimal Deposit { get { return deposit; } }
		
		/// <summary>
		/// Wurde für diesen Kunden das maximale Level für eine einzelne Anlage definiert?
		/// Falls das maximale Level für eine einzelne Anlage definiert wurde, so muss auch das maximale Level für alle Anlagen gesetzt
		/// werden. 
		/// </summary>
		public bool TrackMaxLevelPerCarPark { get { return trackMaxLevelPerCarPark; } }
		
		/// <summary>
		/// Maximales Level für alle Anlagen
		/// </summary>
		public Int32 MaxLevelTotal { get { return maxLevelTotal; } }
		
		/// <summary>
		/// Gibt das Array mit den maximalen Levels für die jeweiligen Anlagen zurück
		/// </summary>
		/// <returns></returns>
		public ILevelInCarPark[] MaxLevelsPerCarPark()
		{
			// A shallow copy: the array can be changed freely, but the elements are shared. This
			// throws if the array is null.
			return (ILevelInCarPark[])maxLevelsPerCarPark.Clone();
		}

		/// <summary>
		/// Soll die Ausfahrt nach MaxLevel erlaubt werden, so wird entsprechend der Barriere-Befehl AccessGranted gesendet.
		/// In einem solchen Fall wird der Zähler gesenkt und an SLS werden die entsprechenden Nachrichten gesendet.
		/// </summary>
		public bool EntryAllowedIfMaxLevel { get { return entryAllowedIfMaxLevel; } }
		
		/// <summary>
		/// Soll bei einer Entwertung des Tickets eine Rückerstattung des Freimonats erlaubt werden?
		/// Siehe auch: Punkt 5.4 Kundenabos
		/// </summary>
		public bool TicketReturnAllowed { get { return ticketReturnAllowed; } }
		
		/// <summary>
		/// Sollen hier bei diesem Kunden Gruppenzähler berücksichtigt werden (sowohl Personenanzahl pro Gruppe wie auch Anzahl Gruppen)?
		/// </summary>
		public bool GroupCounting { get { return groupCounting; } }
		
		/// <summary>
		/// True - der Kunde ist gesperrt
		/// </summary>
		public bool Blocked { get { return blocked; } }
		
		/// <summary>
		/// Falls Blocked = True gibt dieser Zeitpunkt an wann die Sperrung erfolgt ist
		/// </summary>
		public DateTime BlockedSince { get { return blockedSince; } }
		
		/// <summary>
		/// Datum der letzten Änderung
		/// </summary>
		public DateTime RecordModificationDate { get { return recordModificationDate; } }
	}

	/// <summary>
	/// Setzt das Kundenlevel (in allen Anlagen)
	/// </summary>
	[Serializable]
	internal class SetCustomerCurrentLevel3: MessageData
	{
		#region Variablen
		/// <summary>
		/// The id and level are stored without checking, so a negative or overflowing level is
		/// passed through to the receiver.
		/// </summary>
		private Int32 customerId;
		private Int32 currentLevel;
		#endregion

		internal SetCustomerCurrentLevel3(): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVEL, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		/// <param name="customerId">die Kundennummer</param>
		/// <param name="currentLevel"></param>
		public SetCustomerCurrentLevel3(Int32 customerId, Int32 currentLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVEL, 3)
		{
			this.customerId = customerId;
			this.currentLevel = currentLevel;
		}
	}

	/// <summary>
	/// Setzt das Kundenlevel für eine Anlage
	/// </summary>
	[Serializable]
	internal class SetCustomerCurrentLevelForCarPark3: MessageData
	{
		#region Variablen
		/// <summary>
		/// The field layout is identical to SetCustomerCurrentLevelForCarPark2. Only the version
		/// passed to the base class differs.
		/// </summary>
		private Int32 customerId;
		private Int32 carParkId;
		private Int32 currentLevel;
		#endregion

		internal SetCustomerCurrentLevelForCarPark3(): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVELFORCARPARK, 3) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		/// <param name="customerId">die Kundennummer</param>
		/// <param name="carParkId">die Anlage</param>
		/// <param name="currentLevel">das Level für Anlage carParkId</param>
		public SetCustomerCurrentLevelForCarPark3(Int32 customerId, Int32 carParkId, Int32 currentLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVELFORCARPARK, 3)
		{
			this.customerId = customerId;
			this.carParkId = carParkId;
			this.currentLevel = currentLevel;
		}
	}
	#endregion
}
