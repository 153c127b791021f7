/*
 * Extends the Customer3 record with a nationality and a contract-terminated flag. Both are filled
 * from a CustomerData5 reply, or left unset when the record is built from a customer id.
 */
namespace TorvoZo.Parking.Hci {
using System;
using System.Runtime.InteropServices;

	[Guid("B4416F40-CC5E-4a61-83D2-838729060557")]
	[ClassInterface(ClassInterfaceType.None)]
	public class Customer5 : Customer3, ICustomer5 {
		/// <summary>
		/// The flag is held as an object so that null can mark it unset. The getter unboxes it, so
		/// reading ContractIsEndDate before it is assigned throws.
		/// </summary>
		internal object contractIsEndDate; //if count is ended or only postponed
		public bool ContractIsEndDate {
			get {
				return (bool)contractIsEndDate; 
			}
			set {
				contractIsEndDate = value; 
			} 
		}

		internal string nationality;
		/// <summary>
		/// Nationality is stored as given, without the range check that the Customer3 string
		/// setters apply.
		/// </summary>
		public string Nationality {
			get {
				return nationality;
			}
			set {
				nationality = value;
			}
		}

		private readonly ParameterRanges4 check = ParameterRanges4.Ranges;

        /// <summary>
        /// Maps the reply the same way as the Customer3 constructors, plus Nationality and
        /// Terminated. After this constructor ContractIsEndDate can be read.
        /// </summary>
        internal Customer5(CustomerData5 data) : base(data.CustomerId) {
            title = data.Title;
            lastName = data.LastName;
            firstName = data.FirstName;
            street = data.Street;
            zipCode = data.PCode;
            city = data.City;
            country = data.Country;
            nationality = data.Nationality;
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
            contractIsEndDate = data.Terminated;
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
		/// Leaves nationality and the terminated flag null, so ContractIsEndDate must be assigned
		/// before it is read.
		/// </summary>
		internal Customer5(int customerId, string lastName, string zipCode, string city, string contractId) : 
			base(customerId, lastName, zipCode, city, contractId) {
		}

		/// <summary>
		/// Only the id is set, and both fields declared in this class stay null.
		/// </summary>
		internal Customer5(int customerId) : base(customerId) {
		}
	}
}
