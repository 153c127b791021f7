using System;

namespace TorvoZo.Parking.Hci
{
	#region Datamessages

	/// <summary>
	/// Neuer Kunde
	/// </summary>
	[Serializable]
    internal class CreateCustomer4: MessageData
	{
		#region Variablen
		/// <summary>
		/// The fields are identical to CreateCustomer3. Only the version passed to the base class
		/// (4) differs, so peers must agree on the version, not just the field layout.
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
        /// Sets version 4 for the same group and type as CreateCustomer3. Both classes can exist
        /// side by side, and the version decides which one is meant.
        /// </summary>
        internal CreateCustomer4() : base(MessageGroups.CUSTOMER, MessageTypes.CREATECUSTOMER, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public CreateCustomer4(Int32 customerId,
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
			): base(MessageGroups.CUSTOMER, MessageTypes.CREATECUSTOMER, 4)
		{
			// The assignments mirror the parameter list one to one. A swapped argument of the same
			// type, such as remarks2 and remarks3, would not be caught by the compiler.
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
	internal class UpdateCustomer4: MessageData
	{

		#region Variablen
		/// <summary>
		/// As in UpdateCustomer3, a null field means "leave unchanged" and a non-null field means
		/// "overwrite".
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
		private DateTime recordModificationDate;
		#endregion

        /// <summary>
        /// Version 4 of the update message. The field set and null convention are unchanged from
        /// version 3.
        /// </summary>
        internal UpdateCustomer4() : base(MessageGroups.CUSTOMER, MessageTypes.UPDATECUSTOMER, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public UpdateCustomer4(Int32 customerId, DateTime recordModificationDate): base(MessageGroups.CUSTOMER, MessageTypes.UPDATECUSTOMER, 4)
		{
			// Every other field is left null here and is only set through the write-only
			// properties.
			this.customerId = customerId;
			this.recordModificationDate = recordModificationDate;
		}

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
		/// The boxed DateTime marks the field as changed even when DateTime.MinValue is assigned.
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
			set { deposit = value; }
		}
		public bool TrackMaxLevelPerCarPark
		{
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
	internal class DeleteCustomer4: MessageData
	{
		#region Variablen
		/// <summary>
		/// Deletion is keyed by customerId alone, with no modification date check.
		/// </summary>
		private Int32 customerId;
		#endregion

        internal DeleteCustomer4() : base(MessageGroups.CUSTOMER, MessageTypes.DELETECUSTOMER, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public DeleteCustomer4(Int32 customerId): base(MessageGroups.CUSTOMER, MessageTypes.DELETECUSTOMER, 4)
		{
			this.customerId = customerId;
		}
	}
	
	/// <summary>
	/// Setzt das maximal zulässige Kundenlevel für eine Anlage
	/// </summary>
	[Serializable]
	internal class SetCustomerMaxLevelForCarPark4: MessageData
	{
		#region Variablen
		/// <summary>
		/// Carries one car park's maximum. MaxLevelTotal is not touched by this message.
		/// </summary>
		private Int32 customerId;
		private Int32 carParkId;
		private Int32 maxLevel;
		#endregion

        internal SetCustomerMaxLevelForCarPark4() : base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERMAXLEVELFORCARPARK, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public SetCustomerMaxLevelForCarPark4(Int32 customerId, Int32 carParkId, Int32 maxLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERMAXLEVELFORCARPARK, 4)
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
	internal class RequestCustomerData4: MessageData
	{
		#region Variablen
		/// <summary>
		/// Asks for the full record of one customer. The reply has the form of CustomerData4.
		/// </summary>
		private Int32 customerId;
		#endregion

        internal RequestCustomerData4() : base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERDATA, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public RequestCustomerData4(Int32 customerId): base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERDATA, 4)
		{
			this.customerId = customerId;
		}
	}

	/// <summary>
	/// Daten eines Customers
	/// </summary>
	[Serializable]
    internal class CustomerData4: MessageData
	{
		#region Variablen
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
		/// Filled only by deserialization. A locally constructed instance leaves this null, and
		/// MaxLevelsPerCarPark then throws.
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
        /// The only constructor, so all content comes from deserialization.
        /// </summary>
        internal CustomerData4() : base(MessageGroups.CUSTOMER, MessageTypes.CUSTOMERDATA, 4) {}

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
			// A shallow copy of the array: replacing entries does not affect the message, but
			// changing a shared element does.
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
    internal class SetCustomerCurrentLevel4: MessageData
	{
		#region Variablen
		/// <summary>
		/// The level applies to the customer as a whole, with no car park id.
		/// </summary>
		private Int32 customerId;
		private Int32 currentLevel;
		#endregion

        internal SetCustomerCurrentLevel4() : base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVEL, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		/// <param name="customerId">die Kundennummer</param>
		/// <param name="currentLevel"></param>
		public SetCustomerCurrentLevel4(Int32 customerId, Int32 currentLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVEL, 4)
		{
			this.customerId = customerId;
			this.currentLevel = currentLevel;
		}
	}

	/// <summary>
	/// Setzt das Kundenlevel für eine Anlage
	/// </summary>
	[Serializable]
    internal class SetCustomerCurrentLevelForCarPark4: MessageData
	{
		#region Variablen
		/// <summary>
		/// Targets one car park. For the level as a whole, use SetCustomerCurrentLevel4.
		/// </summary>
		private Int32 customerId;
		private Int32 carParkId;
		private Int32 currentLevel;
		#endregion

        internal SetCustomerCurrentLevelForCarPark4() : base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVELFORCARPARK, 4) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		/// <param name="customerId">die Kundennummer</param>
		/// <param name="carParkId">die Anlage</param>
		/// <param name="currentLevel">das Level für Anlage carParkId</param>
		public SetCustomerCurrentLevelForCarPark4(Int32 customerId, Int32 carParkId, Int32 currentLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVELFORCARPARK, 4)
		{
			this.customerId = customerId;
			this.carParkId = carParkId;
			this.currentLevel = currentLevel;
		}
	}

	/// <summary>
	/// Fordert eine neue Kundennummer an.
	/// </summary>
	[Serializable]
    internal class RequestNextCustomerNumber4: MessageData
    {
        /// <summary>
        /// Carries no data. The group, type and version alone identify the request, and the answer
        /// has the form of NextCustomerNumber4.
        /// </summary>
        internal RequestNextCustomerNumber4() : base(MessageGroups.CUSTOMER, MessageTypes.REQUESTNEXTCUSTOMERNUMBER, 4) { }
    }

    /// <summary>
    /// Die nächste freie Kundennummer wird zurückgegeben.
    /// </summary>
    [Serializable]
    internal class NextCustomerNumber4 : MessageData
    {
        #region Variablen
        /// <summary>
        /// Only set by deserialization. A locally constructed instance reports 0.
        /// </summary>
        private Int32 customerNumber;
        #endregion

        internal NextCustomerNumber4() : base(MessageGroups.CUSTOMER, MessageTypes.NEXTCUSTOMERNUMBER, 4) { }

        /// <summary>
        /// Read-only, since the value comes from the replying side.
        /// </summary>
        public Int32 CustomerNumber { get { return customerNumber; } }
    }

    /// <summary>
    /// Fordert das Level für einen Kunden an.
    /// </summary>
    [Serializable]
    internal class RequestCustomerCurrentLevel4 : MessageData
    {
        #region Variablen
        /// <summary>
        /// Named customerNumber rather than customerId as in the other request messages. The
        /// serialized name is what matters, so it must stay as it is.
        /// </summary>
        private Int32 customerNumber;
        #endregion

        internal RequestCustomerCurrentLevel4() : base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERCURRENTLEVEL, 4) { }

        /// <summary>
        /// Message konstruieren
        /// </summary>
        public RequestCustomerCurrentLevel4(Int32 customerNumber)
            : base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERCURRENTLEVEL, 4)
        {
            // The number is stored without checking. Whether it exists is left to the receiver.
            this.customerNumber = customerNumber;
        }
    }

    /// <summary>
    /// Liefert das aktuelle Level des Kunden,
    /// wobei das Level dabei auf alle Anlagen gesetzt
    /// ist.
    /// </summary>
    [Serializable]
    internal class CustomerCurrentLevel4 : MessageData
    {
        #region Variablen
        /// <summary>
        /// Both values are set only through deserialization. A locally built instance returns 0 for
        /// each.
        /// </summary>
        private Int32 customerNumber;
        private Int32 level;
        #endregion

        internal CustomerCurrentLevel4() : base(MessageGroups.CUSTOMER, MessageTypes.CUSTOMERCURRENTLEVEL, 4) { }

        public Int32 CustomerNumber { get { return customerNumber; } }
        /// <summary>
        /// A single overall level, not split per car park. For the split, use
        /// CustomerCurrentLevelPerCarPark4.
        /// </summary>
        public Int32 Level { get { return level; } }
    }

    /// <summary>
    /// Kunden-Level entsprechend der Anlage anfordern
    /// </summary>
    [Serializable]
    internal class RequestCustomerCurrentLevelPerCarPark4 : MessageData
    {
        #region Variablen
        private Int32 customerNumber;
        #endregion

        /// <summary>
        /// Same request data as RequestCustomerCurrentLevel4; only the message type differs, and
        /// that type selects the per-car-park reply.
        /// </summary>
        internal RequestCustomerCurrentLevelPerCarPark4() : base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERCURRENTLEVELPERCARPARK, 4) { }

        /// <summary>
        /// Message konstruieren
        /// </summary>
        public RequestCustomerCurrentLevelPerCarPark4(Int32 customerNumber)
            : base(MessageGroups.CUSTOMER, MessageTypes.REQUESTCUSTOMERCURRENTLEVELPERCARPARK, 4)
        {
            this.customerNumber = customerNumber;
        }
    }

    /// <summary>
    /// Liefert das Kunden-Level für alle Anlagen
    /// </summary>
    [Serializable]
    internal class CustomerCurrentLevelPerCarPark4 : MessageData
    {
        #region Variablen
        private Int32 customerNumber;
        /// <summary>
        /// Filled only by deserialization. It is null on a locally constructed instance.
        /// </summary>
        private ILevelInCarPark[] levelsPerCarPark;
        #endregion

        internal CustomerCurrentLevelPerCarPark4() : base(MessageGroups.CUSTOMER, MessageTypes.CUSTOMERCURRENTLEVELPERCARPARK, 4) { }

        public Int32 CustomerNumber { get { return customerNumber; } }
        /// <summary>
        /// Liefert LevelInCarPark Einträge mit dem aktuellen Zählerstand pro Anlage zurück.
        /// </summary>
        /// <returns></returns>
        public ILevelInCarPark[] LevelsPerCarPark()
        {
            // A shallow copy of the array. It throws NullReferenceException if the array was never
            // filled.
            return (ILevelInCarPark[])levelsPerCarPark.Clone();
        }
    }

	#endregion
}
