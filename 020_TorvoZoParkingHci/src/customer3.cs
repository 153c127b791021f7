/*
 * Holds one customer record: the Customer2 fields plus e-mail, department and two extra remarks
 * fields, for use by CustomerManagement3 and CustomerManagement4. An instance is built either from
 * a CustomerData3 or CustomerData4 reply, which fills every field directly, or from a customer id,
 * which leaves this class's fields null. A null backing field marks a value as unset. The
 * management classes read these internal fields to choose defaults on create and to leave values
 * out of an update.
 */
namespace TorvoZo.Parking.Hci {
using System;
using System.Runtime.InteropServices;

	[Guid("B4416F40-CC5E-4a61-83D2-838729060557")]
	[ClassInterface(ClassInterfaceType.None)]
	public class Customer3 : Customer2, ICustomer3 {
		/// <summary>
		/// These fields are internal so the management classes can test them for null. Null means
		/// the value was never assigned, which differs from an empty string.
		/// </summary>
		internal string eMail;
		internal string department;
		internal string remarks2;
		internal string remarks3;

		/// <summary>
		/// Each setter stores what the shared range checker returns for the value, not the argument
		/// itself.
		/// </summary>
		public string EMail {
			get { return eMail; }
			set { eMail = check.CustomerEMail (value); }
		}

		public string Department {
			get { return department; }
			set { department = check.CustomerDepartment (value); }
		}

		public string Remarks2 {
			get { return remarks2; }
			set { remarks2 = check.CustomerRemarks2 (value); }
		}

		public string Remarks3 {
			get { return remarks3; }
			set { remarks3 = check.CustomerRemarks3 (value); }
		}

		/// <summary>
		/// This is the shared ParameterRanges3.Ranges instance that the four setters above use.
		/// </summary>
		private readonly ParameterRanges3 check = ParameterRanges3.Ranges;

		/// <summary>
		/// Copies a CustomerData4 reply field by field into the backing fields, so the setters'
		/// range checks are not run. The per-car-park levels come from calling the reply's
		/// MaxLevelsPerCarPark method.
		/// </summary>
		internal Customer3(CustomerData4 data) : base(data.CustomerId) {
            title = data.Title;
            lastName = data.LastName;
            firstName = data.FirstName;
            street = data.Street;
            zipCode = data.PCode;
            city = data.City;
            country = data.Country;
            taxId = data.TaxNumber;
            idDocumentNumber = data.IdDocumentNumber;
            tel = data.Telephone;
            eMail = data.EMail;
            department = data.Department;
            contractId = data.RentalAgreementNumber;
            remarks = data.Remarks;
            remarks2 = data.Remarks2;
            remarks3 = data.Remarks3;
            contractBeginDate = data.BeginDate;
            contractEndDate = data.TeminationDate;
            deposit = data.Deposit;
            trackMaxLevelPerCarPark = data.TrackMaxLevelPerCarPark;
            maxLevelTotal = data.MaxLevelTotal;
            maxLevelPerCarPark = data.MaxLevelsPerCarPark();
            entryAllowedOnMaxLevelReached = data.EntryAllowedIfMaxLevel;
            ticketReturnAllowed = data.TicketReturnAllowed;
            groupCounting = data.GroupCounting;
            blocked = data.Blocked;
            blockedSince = data.BlockedSince;
            recordModificationDate = data.RecordModificationDate;
		}

        /// <summary>
        /// Uses the same mapping as the CustomerData4 constructor, reading a CustomerData3 reply
        /// instead.
        /// </summary>
        internal Customer3(CustomerData3 data) : base(data.CustomerId) {
            title = data.Title;
            lastName = data.LastName;
            firstName = data.FirstName;
            street = data.Street;
            zipCode = data.PCode;
            city = data.City;
            country = data.Country;
            taxId = data.TaxNumber;
            idDocumentNumber = data.IdDocumentNumber;
            tel = data.Telephone;
            eMail = data.EMail;
            department = data.Department;
            contractId = data.RentalAgreementNumber;
            remarks = data.Remarks;
            remarks2 = data.Remarks2;
            remarks3 = data.Remarks3;
            contractBeginDate = data.BeginDate;
            contractEndDate = data.TeminationDate;
            deposit = data.Deposit;
            trackMaxLevelPerCarPark = data.TrackMaxLevelPerCarPark;
            maxLevelTotal = data.MaxLevelTotal;
            maxLevelPerCarPark = data.MaxLevelsPerCarPark();
            entryAllowedOnMaxLevelReached = data.EntryAllowedIfMaxLevel;
            ticketReturnAllowed = data.TicketReturnAllowed;
            groupCounting = data.GroupCounting;
            blocked = data.Blocked;
            blockedSince = data.BlockedSince;
            recordModificationDate = data.RecordModificationDate;
        }

		/// <summary>
		/// Passes the id and the four values to the base. E-mail, department and the two extra
		/// remarks fields stay null.
		/// </summary>
		internal Customer3(int customerId, string lastName, string zipCode, string city, string contractId) : 
			base(customerId, lastName, zipCode, city, contractId) {
		}

		/// <summary>
		/// Passes only the id on, so the four fields declared here stay null.
		/// </summary>
		internal Customer3(int customerId) : base(customerId) {
		}
	}
}
