/*
 * Sends customer-management requests to a facility as message group version 5. Most methods check
 * their arguments against the shared ParameterRanges4 ranges, build one request message, wrap it
 * in a Dialog tied to this group and call Execute(10000); the query methods then cast
 * dialog.Response to the reply type they expect. CreateCustomer sends every field and fills unset
 * ones with defaults, whereas UpdateCustomer sends only the fields that are set. Customers passed
 * in must be Customer5 objects, such as those from NewCustomer or NewBlankCustomer, because the
 * code reads their internal fields.
 */
using System;
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ClassInterface(ClassInterfaceType.None)] 
	[Guid("750D876D-68D9-4a4e-A3CE-2F5B68E378B3")]
	[ComVisible(false)]
	public sealed class CustomerManagement5 : MessageGroup, ICustomerManagement5
	{
		/// <summary>
		/// Range checks from ParameterRanges4.Ranges, run before a message is built.
		/// </summary>
		private readonly ParameterRanges4 check = ParameterRanges4.Ranges;

		/// <summary>
		/// Internal, so only this library creates it; it hands MessageGroup the facility, the
		/// CustomerManagement group type and version 5.
		/// </summary>
		internal CustomerManagement5(Facility facility) 
			: base(facility, MessageGroupType.CustomerManagement, 5)
		{
		}

		/// <summary>
		/// Builds a local Customer5 from the five values; nothing reaches the facility until
		/// CreateCustomer is called.
		/// </summary>
		public ICustomer5 NewCustomer(int customerId, string lastName, string zipCode, string city, string contractId)
		{
			return new Customer5(customerId, lastName, zipCode, city, contractId);
		}

		/// <summary>
		/// Builds a local Customer5 from the id alone; nothing is sent.
		/// </summary>
		public ICustomer5 NewBlankCustomer(int customerId)
		{
			return new Customer5(customerId);
		}

		public void CreateCustomer(ICustomer5 customer)
		{
			
			// For an ICustomer5 that is not a Customer5, the cast gives null and the first field
			// access below throws NullReferenceException.
			Customer5 customer5 = customer as Customer5;

            // Each unset field gets a default, mostly tested on the backing field but read through
            // the property: text becomes String.Empty, the begin date becomes DateTime.Now, the
            // end date and the blocked-since date become one fixed far-future date, deposit and
            // total max level become 0, and each flag becomes false. LastName, ZipCode, City,
            // ContractId and RecordModificationDate are passed as they are. For a NewCustomer
            // object with nothing else set, the message carries empty strings in the other text
            // fields and contractIsEndDate is false.
            Dialog dialog = new Dialog(this, new CreateCustomer5(
                customer5.CustomerId,
                customer5.title == null ? String.Empty : customer.Title,
                customer5.LastName,
                customer5.firstName == null ? String.Empty : customer.FirstName,
                customer5.Street == null ? String.Empty : customer.Street,
                customer5.ZipCode,
                customer5.City,
                customer5.country == null ? String.Empty : customer.Country,
                customer5.Nationality == null ? String.Empty : customer.Nationality,
                customer5.taxId == null ? String.Empty : customer.TaxId,
                customer5.idDocumentNumber == null ? String.Empty : customer.IdDocumentNumber,
                customer5.tel == null ? String.Empty : customer.Tel, 
                customer5.eMail == null ? String.Empty : customer.EMail, 
                customer5.department == null ? String.Empty : customer.Department,
                customer5.ContractId,
                customer5.remarks == null ? String.Empty : customer.Remarks, 
                customer5.remarks2 == null ? String.Empty : customer.Remarks2, 
                customer5.remarks3 == null ? String.Empty : customer.Remarks3, 
                customer5.contractBeginDate == null ? DateTime.Now : customer.ContractBeginDate, 
                customer5.contractIsEndDate != null && customer.ContractIsEndDate, 
                customer5.contractEndDate == null ? new DateTime(2049, 12, 31) : customer.ContractEndDate, 
                customer5.deposit == null ? (decimal)0 : customer.Deposit, 
                customer5.trackMaxLevelPerCarPark != null && customer.TrackMaxLevelPerCarPark, 
                customer5.maxLevelTotal == null ? 0 : customer.TotalMaxLevel, 
                customer5.entryAllowedOnMaxLevelReached != null && customer.EntryAllowedOnMaxLevelReached, 
                customer5.ticketReturnAllowed != null && customer.TicketReturnAllowed, 
                customer5.groupCounting != null && customer.GroupCounting, customer5.blocked != null && customer.Blocked, 
                customer5.blockedSince == null ? new DateTime(2049, 12, 31) : customer.BlockedSince,
                customer5.RecordModificationDate));
			
			// No reply is read; the method returns once Execute returns.
			dialog.Execute(10000);
		}

		/// <summary>
		/// Sends a partial update: only properties whose Customer5 backing field is non-null are
		/// copied, so unset values are left out rather than defaulted as in CreateCustomer. For
		/// example, if only tel is set, the message holds the id, the modification date and
		/// Telephone.
		/// </summary>
		public void UpdateCustomer(ICustomer5 customer)
		{
			Customer5 customer5 = customer as Customer5;
			// Id and RecordModificationDate go into the constructor, so every update carries them.
			UpdateCustomer5 msg = new UpdateCustomer5(customer.CustomerId, customer.RecordModificationDate);

			if (customer5.title != null)
				msg.Title = customer.Title;

            if (customer5.lastName != null)
				msg.LastName = customer.LastName;

            if (customer5.firstName != null)
				msg.FirstName = customer.FirstName;

            if (customer5.street != null)
				msg.Street = customer.Street;

            // Several message properties have different names: ZipCode goes to PCode, TaxId to
            // TaxNumber and Tel to Telephone.
            if (customer5.zipCode != null)
				msg.PCode = customer.ZipCode;

            if (customer5.city != null)
				msg.City = customer.City;

            if (customer5.country != null)
				msg.Country = customer.Country;

            // Nationality is tested through its property, not through a backing field as the
            // others are.
            if (customer5.Nationality != null)
				msg.Nationality = customer.Nationality;

            if (customer5.taxId != null)
				msg.TaxNumber = customer.TaxId;

            if (customer5.idDocumentNumber != null)
				msg.IdDocumentNumber = customer.IdDocumentNumber;

            if (customer5.tel != null)
				msg.Telephone = customer.Tel;

            if (customer5.eMail != null)
				msg.EMail = customer.EMail;

            if (customer5.department != null)
				msg.Department = customer.Department;

            // ContractId is sent as RentalAgreementNumber.
            if (customer5.contractId != null)
				msg.RentalAgreementNumber = customer.ContractId;

            if (customer5.remarks != null)
				msg.Remarks = customer.Remarks;

            if (customer5.remarks2 != null)
				msg.Remarks2 = customer.Remarks2;

            if (customer5.remarks3 != null)
				msg.Remarks3 = customer.Remarks3;

            if (customer5.contractBeginDate != null)
				msg.BeginDate = customer.ContractBeginDate;

            // ContractIsEndDate maps to Terminated, and ContractEndDate maps to TeminationDate
            // below.
            if (customer5.contractIsEndDate != null)
				msg.Terminated = customer.ContractIsEndDate;

            if (customer5.contractEndDate != null)
				msg.TeminationDate = customer.ContractEndDate;

			if (customer5.deposit != null)
				msg.Deposit = customer.Deposit;

            if (customer5.trackMaxLevelPerCarPark != null)
				msg.TrackMaxLevelPerCarPark = customer.TrackMaxLevelPerCarPark;

            if (customer5.maxLevelTotal != null)
				msg.MaxLevelTotal = customer.TotalMaxLevel;

            if (customer5.entryAllowedOnMaxLevelReached != null)
				msg.EntryAllowedIfMaxLevel = customer.EntryAllowedOnMaxLevelReached;

            if (customer5.ticketReturnAllowed != null)
				msg.TicketReturnAllowed = customer.TicketReturnAllowed;

            if (customer5.groupCounting != null)
				msg.GroupCounting = customer.GroupCounting;

            if (customer5.blocked != null)
				msg.Blocked = customer.Blocked;

            if (customer5.blockedSince != null)
				msg.BlockedSince = customer.BlockedSince;

			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
		}

		/// <summary>
		/// Checks the id range, then sends DeleteCustomer5; no reply is read.
		/// </summary>
		public void DeleteCustomer(int customerId)
		{
			check.CustomerId(customerId);
			
			DeleteCustomer5 msg = new DeleteCustomer5(customerId);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
		}

		public ICustomer5 GetCustomer(int customerId)
		{
			check.CustomerId(customerId);
			
			RequestCustomerData5 msg = new RequestCustomerData5(customerId);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
			
			// The as cast gives null for any other reply type, and that null goes to the Customer5
			// constructor.
			CustomerData5 customerData5 = dialog.Response as CustomerData5;

		    var customer5 = new Customer5(customerData5);
			
			return customer5;
		}

		public void SetMaxLevelForCarPark(int customerId, int carParkId, int level)
		{
			// Customer id, car park id and level are checked in that order before sending.
			check.CustomerId(customerId);
			check.CarParkId(carParkId);
			check.LevelInCarPark(level);
			SetCustomerMaxLevelForCarPark5 msg = new SetCustomerMaxLevelForCarPark5(customerId, carParkId, level);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
		}

		/// <summary>
		/// Defers wholly to MessageGroup.Dispose.
		/// </summary>
		public void Dispose()
		{
			base.Dispose();
		}

		public void SetCurrentLevel(int customerId, int newLevel)
		{
			check.CustomerId(customerId);
			// Uses the same CustomerCarParkLevel range as the per-car-park overload below.
			check.CustomerCarParkLevel(newLevel);
			
			SetCustomerCurrentLevel5 msg =new SetCustomerCurrentLevel5(customerId, newLevel);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
		}

		public void SetCurrentLevel(int customerId, int carParkId, int newLevel)
		{
			check.CustomerId(customerId);
			// Here the level is checked before the car park id.
			check.CustomerCarParkLevel(newLevel);
			check.CarParkId(carParkId);
			
			SetCustomerCurrentLevelForCarPark5 msg = new SetCustomerCurrentLevelForCarPark5(customerId, carParkId, newLevel);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
		}
		
		public int GetNewCustomerId()
		{
			RequestNextCustomerNumber5 msg = new RequestNextCustomerNumber5();
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
			
			// Direct cast: a reply of another type throws InvalidCastException rather than giving
			// null.
			NextCustomerNumber5 customerNumber = (NextCustomerNumber5)dialog.Response;
			
			return customerNumber.CustomerNumber;
		}

		public int GetCurrentLevel(int customerId)
		{
			check.CustomerId(customerId);
			
			RequestCustomerCurrentLevel5 msg = new RequestCustomerCurrentLevel5(customerId);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
			
			// Direct cast, as in GetNewCustomerId; returns the reply's Level.
			CustomerCurrentLevel5 customerCurrentLevel = (CustomerCurrentLevel5)dialog.Response;
			
			return customerCurrentLevel.Level;
		}

		public ILevelInCarPark[] GetCurrentLevelPerCarpark(int customerId)
		{
			check.CustomerId(customerId);
			
			RequestCustomerCurrentLevelPerCarPark5 msg = new RequestCustomerCurrentLevelPerCarPark5(customerId);
			
			Dialog dialog = new Dialog(this, msg);
			
			dialog.Execute(10000);
			
			CustomerCurrentLevelPerCarPark5 customerCurrentLevelPerCarPark = (CustomerCurrentLevelPerCarPark5) dialog.Response;
			
			// The array comes from the reply's LevelsPerCarPark.
			return customerCurrentLevelPerCarPark.LevelsPerCarPark();
		}
	}
}
