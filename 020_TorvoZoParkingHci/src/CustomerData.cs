using System;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Daten eines Customers
	/// </summary>
	[Serializable]
	internal class CustomerData2: MessageData
	{
		#region Variablen
		/// <summary>
		/// Under [Serializable], the private field names and types are the serialized shape of the
		/// message. Renaming, retyping or removing any of them breaks exchange with peers that
		/// still use this shape.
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
		private string rentalAgreementNumber;
		private string remarks;
		private DateTime beginDate;
		/// <summary>
		/// The spelling "teminationDate" is part of the serialized field name and must stay as it
		/// is, even though the create messages use "terminationDate".
		/// </summary>
		private DateTime teminationDate;
		private decimal deposit;
		private bool trackMaxLevelPerCarPark;
		private int maxLevelTotal;
		/// <summary>
		/// This array is not filled anywhere in this class, so it is only set when an instance is
		/// deserialized.
		/// </summary>
		private ILevelInCarPark[] maxLevelsPerCarPark;
		private bool entryAllowedIfMaxLevel;
		private bool ticketReturnAllowed;
		private bool groupCounting;
		private bool blocked;
		private DateTime blockedSince;
		private DateTime recordModificationDate;
		#endregion
		// Construction
		internal CustomerData2() : base(MessageGroups.CUSTOMER, MessageTypes.CUSTOMERDATA, 2) {}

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
		/// Abo-Nummer
		/// </summary>
		public string RentalAgreementNumber { get { return rentalAgreementNumber; } }

		/// <summary>
		/// Bemerkungen
		/// </summary>
		public string Remarks { get { return remarks; } }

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
		public int MaxLevelTotal { get { return maxLevelTotal; } }

		/// <summary>
		/// Gibt das Array mit den maximalen Levels für die jeweiligen Anlagen zurück
		/// </summary>
		/// <returns></returns>
		public ILevelInCarPark[] MaxLevelsPerCarPark()
		{
			// Returns a shallow copy, so callers can reorder or replace entries without touching
			// the message, but the ILevelInCarPark elements are still shared. If the array was
			// never filled, Clone is called on null and throws NullReferenceException.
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
	internal class SetCustomerCurrentLevel2: MessageData
	{
		#region Variablen
		/// <summary>
		/// Customer and level values are stored unchanged. Nothing here checks for negative or
		/// out-of-range values, so the receiver must validate them.
		/// </summary>
		private Int32 customerId;
		private Int32 currentLevel;
		#endregion
		/// <summary>
		/// The parameterless constructor only sets group, type and version 2, leaving every field
		/// at its default. The sending side uses the public constructor instead.
		/// </summary>
		internal SetCustomerCurrentLevel2() : base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVEL, 2) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		/// <param name="customerId">die Kundennummer</param>
		/// <param name="currentLevel"></param>
		public SetCustomerCurrentLevel2(Int32 customerId, Int32 currentLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVEL, 2)
		{
			// Unlike the per-car-park variant, this message has no car park id, so the level
			// applies to the customer as a whole.
			this.customerId = customerId;
			this.currentLevel = currentLevel;

		}
	}

	/// <summary>
	/// Setzt das Kundenlevel für eine Anlage
	/// </summary>
	[Serializable]
	internal class SetCustomerCurrentLevelForCarPark2: MessageData
	{
		#region Variablen
		/// <summary>
		/// A car park id is carried together with the level, so one message changes the level in
		/// exactly one car park.
		/// </summary>
		private Int32 customerId;
		private Int32 carParkId;
		private Int32 currentLevel;
		#endregion
		/// <summary>
		/// The version is the only difference from SetCustomerCurrentLevel3 and 4, which share the
		/// same group and type. Changing it changes which message shape a peer expects.
		/// </summary>
		internal SetCustomerCurrentLevelForCarPark2() : base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVELFORCARPARK, 2) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		/// <param name="customerId">die Kundennummer</param>
		/// <param name="carParkId">die Anlage</param>
		/// <param name="currentLevel">das Level für Anlage carParkId</param>
		public SetCustomerCurrentLevelForCarPark2(Int32 customerId, Int32 carParkId, Int32 currentLevel): base(MessageGroups.CUSTOMER, MessageTypes.SETCUSTOMERCURRENTLEVELFORCARPARK, 2)
		{
			this.customerId = customerId;
			this.carParkId = carParkId;
			this.currentLevel = currentLevel;
		}
	}
}
