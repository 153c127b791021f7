/*
 * Builds a serializable customer-creation message. Both constructors pass the CUSTOMER group, the
 * CREATECUSTOMER type and version 5 to the MessageData base. The public constructor copies each of
 * its thirty arguments into the matching private field. The class declares no properties or
 * methods, so nothing here reads the fields back after construction.
 */
using System;

namespace TorvoZo.Parking.Hci
{
	#region Datamessages

	/// <summary>
	/// Neuer Kunde
	/// </summary>
	[Serializable]
	internal class CreateCustomer5: MessageData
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
		private string nationality;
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
		/// This flag and terminationDate are stored side by side without any cross-check, so a
		/// caller can send terminated false with any date, or true with DateTime.MinValue.
		/// </summary>
		private bool terminated;
		private DateTime terminationDate;
		/// <summary>
		/// decimal keeps the deposit exact in base ten, so an amount such as 12.50 is stored
		/// without binary rounding.
		/// </summary>
		private decimal deposit;
		private bool trackMaxLevelPerCarPark;
		private Int32 maxLevelTotal;
		private bool entryAllowedIfMaxLevel;
		private bool ticketReturnAllowed;
		private bool groupCounting; 
		/// <summary>
		/// Blocked and blockedSince are likewise copied as given, and the constructor does not tie
		/// one to the other.
		/// </summary>
		private bool blocked;
		private DateTime blockedSince;
		private DateTime recordModificationDate;
		#endregion

		/// <summary>
		/// Sets only the group, type and version, leaving every field at its default: null strings,
		/// false flags, zero numbers and DateTime.MinValue dates.
		/// </summary>
		internal CreateCustomer5(): base(MessageGroups.CUSTOMER, MessageTypes.CREATECUSTOMER, 5) {}

		/// <summary>
		/// Message konstruieren
		/// </summary>
		public CreateCustomer5(Int32 customerId,
			string title,
			string lastName,
			string firstName,
			string street,
			string pCode,
			string city,
			string country,
			string nationality,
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
			bool terminated,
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
			): base(MessageGroups.CUSTOMER, MessageTypes.CREATECUSTOMER, 5)
		{
			// Assigns each argument unchanged, with no null, range or ordering checks; a beginDate
			// later than terminationDate, for example, is kept as passed.
			this.customerId = customerId;
			this.title = title;
			this.lastName = lastName;
			this.firstName = firstName;
			this.street = street;
			this.pCode = pCode;
			this.city = city;
			this.country = country;
			this.nationality = nationality;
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
			this.terminated = terminated;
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

	#endregion
}
