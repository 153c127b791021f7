/*
 * Follows the same request and reply pattern as CustomerManagement2, using the version 3 messages
 * and the Customer3 record. This adds e-mail, department and the two extra remarks fields to what
 * is sent and read. Each operation runs one version 3 request through a Dialog bound to this group
 * with Execute(10000). GetCustomer maps the CustomerData3 reply into a new Customer3. Null backing
 * fields on the customer decide the defaults on create and the omissions on update.
 * ParameterRanges3 checks ids and levels before those messages are built.
 */
namespace TorvoZo.Parking.Hci {
using System;
using System.Runtime.InteropServices;

	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)] 
	[Guid("3B0A17CF-D08B-48a3-8BB9-719E4F014F39")]
	public sealed class CustomerManagement3 : MessageGroup, ICustomerManagement3 {
		private readonly ParameterRanges3 check = ParameterRanges3.Ranges;

		/// <summary>
		/// Registers the group as the CustomerManagement type with the number 3.
		/// </summary>
		internal CustomerManagement3(Facility facility) : base(facility, MessageGroupType.CustomerManagement, 3) {
		}

		/// <summary>
		/// Builds a local object only. Its e-mail, department and extra remarks fields start null.
		/// </summary>
		public ICustomer3 NewCustomer(int customerId, string lastName, string zipCode, string city, string contractId) {
			return (new Customer3(customerId, lastName, zipCode, city, contractId));
		}

		public ICustomer3 NewBlankCustomer(int customerId) {
            return (new Customer3(customerId));
		}

		public void CreateCustomer(ICustomer3 customer) {
			// The customer must be a Customer3, because the null tests read its internal fields.
			// Any other ICustomer3 implementation makes c null, and the next line throws.
			Customer3 c = customer as Customer3;
			// Like version 2 but with e-mail, department and two remarks fields added, all
			// defaulting to empty strings when unset; the date defaults are the same current time,
			// end-of-2049 and end-of-2016 values.
			Dialog d = new Dialog(this, new CreateCustomer3(c.CustomerId, ( (c.title == null) ? string.Empty : customer.Title ), c.LastName,
				( (c.firstName == null) ? string.Empty : customer.FirstName ), ( (c.Street == null) ? string.Empty : customer.Street ),
				c.ZipCode, c.City, ( (c.country == null) ? string.Empty : customer.Country ), ( (c.taxId == null) ? string.Empty : customer.TaxId ),
				( (c.idDocumentNumber == null) ? string.Empty : customer.IdDocumentNumber ), ( (c.tel == null) ? string.Empty : customer.Tel ),
				( (c.eMail == null) ? string.Empty : customer.EMail ), ( (c.department == null) ? string.Empty : customer.Department ), 
				c.ContractId, ( (c.remarks == null) ? string.Empty : customer.Remarks ), ( (c.remarks2 == null) ? string.Empty : customer.Remarks2 ), 
				( (c.remarks3 == null) ? string.Empty : customer.Remarks3 ), ( (c.contractBeginDate == null) ? DateTime.Now : customer.ContractBeginDate ), 
				( (c.contractEndDate == null) ? new DateTime(2049,12,31) : customer.ContractEndDate ), ( (c.deposit == null) ? Decimal.Zero : customer.Deposit ), 
				( ( c.trackMaxLevelPerCarPark != null ) && customer.TrackMaxLevelPerCarPark ),
				( (c.maxLevelTotal == null) ? 0 : customer.TotalMaxLevel ), ( ( c.entryAllowedOnMaxLevelReached != null ) && customer.EntryAllowedOnMaxLevelReached ),
				( ( c.ticketReturnAllowed != null ) && customer.TicketReturnAllowed ), ( ( c.groupCounting != null ) && customer.GroupCounting ), 
				( ( c.blocked != null ) && customer.Blocked ), ( (c.blockedSince == null) ? new DateTime(2016,12,31) : customer.BlockedSince ), 
				c.RecordModificationDate ) );
			d.Execute(10000);
		}

		public void UpdateCustomer(ICustomer3 customer) {
			Customer3 c = customer as Customer3;
			// Partial update: the id and the modification date always go out, and every other
			// field only when its backing field is non-null. Setting Department to an empty string
			// sends an empty Department, while leaving it null sends none, so the two mean
			// different things here.
			UpdateCustomer3 request = new UpdateCustomer3(customer.CustomerId, customer.RecordModificationDate);
			if (c.title != null) { request.Title = customer.Title; }
			if (c.lastName != null) { request.LastName = customer.LastName; }
			if (c.firstName != null) { request.FirstName = customer.FirstName; }
			if (c.street != null) { request.Street = customer.Street; }
			if (c.zipCode != null) { request.PCode = customer.ZipCode; }
			if (c.city != null) { request.City = customer.City; }
			if (c.country != null) { request.Country = customer.Country; }
			if (c.taxId != null) { request.TaxNumber = customer.TaxId; }
			if (c.idDocumentNumber != null) { request.IdDocumentNumber = customer.IdDocumentNumber; }
			if (c.tel != null) { request.Telephone = customer.Tel; }
			if (c.eMail != null) { request.EMail = customer.EMail; }
			if (c.department != null) { request.Department = customer.Department; }
			if (c.contractId != null) { request.RentalAgreementNumber = customer.ContractId; }
			if (c.remarks != null) { request.Remarks = customer.Remarks; }
			if (c.remarks2 != null) { request.Remarks2 = customer.Remarks2; }
			if (c.remarks3 != null) { request.Remarks3 = customer.Remarks3; }
			if (c.contractBeginDate != null) { request.BeginDate = customer.ContractBeginDate; }
			if (c.contractEndDate != null) { request.TeminationDate = customer.ContractEndDate; }
			if (c.deposit != null) { request.Deposit = customer.Deposit; }
			if (c.trackMaxLevelPerCarPark != null) { request.TrackMaxLevelPerCarPark = customer.TrackMaxLevelPerCarPark; }
			if (c.maxLevelTotal != null) { request.MaxLevelTotal = customer.TotalMaxLevel; }
			if (c.entryAllowedOnMaxLevelReached != null) { request.EntryAllowedIfMaxLevel = customer.EntryAllowedOnMaxLevelReached; }
			if (c.ticketReturnAllowed != null) { request.TicketReturnAllowed = customer.TicketReturnAllowed; }
			if (c.groupCounting != null) { request.GroupCounting = customer.GroupCounting; }
			if (c.blocked != null) { request.Blocked = customer.Blocked; }
			if (c.blockedSince != null) { request.BlockedSince = customer.BlockedSince; }

			Dialog d = new Dialog(this, request);
			d.Execute(10000);
		}

		public void DeleteCustomer(int customerId) {
			// The id is range-checked with ParameterRanges3 before the delete message is built.
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new DeleteCustomer3(customerId) );
			d.Execute(10000);
		}

		public ICustomer3 GetCustomer(int customerId) {
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new RequestCustomerData3(customerId));
			d.Execute(10000);
			// A reply of another type makes reply null, and the Customer3 constructor then throws
			// when it reads data.CustomerId.
			CustomerData3 reply = d.Response as CustomerData3;
			Customer3 c = new Customer3(reply);
			return c;
		}

		/// <summary>
		/// Checks the customer, the car park and the level, in that order, before sending the
		/// per-car-park maximum.
		/// </summary>
		public void SetMaxLevelForCarPark(int customerId, int carParkId, int level) {
			check.CustomerId(customerId);
			check.CarParkId(carParkId);
			check.LevelInCarPark(level);
			Dialog d = new Dialog(this, new SetCustomerMaxLevelForCarPark3(customerId, carParkId, level));
			d.Execute(10000);
		}

		/// <summary>
		/// Only forwards to MessageGroup.Dispose, exposed as a public member of this class.
		/// </summary>
		public new void Dispose() {
			base.Dispose();
		}

		/// <summary>
		/// Sets the level for the customer as a whole. The overload below targets one car park.
		/// </summary>
		public void SetCurrentLevel(int customerId, int newLevel) {
			check.CustomerId(customerId);
			check.CustomerCarParkLevel(newLevel);
			Dialog d = new Dialog(this, new SetCustomerCurrentLevel3(customerId, newLevel));
			d.Execute(10000);
		}

		/// <summary>
		/// Checks the id, the level and the car park id, then sends the version 3 car park level
		/// message.
		/// </summary>
		public void SetCurrentLevel(int customerId, int carParkId, int newLevel) {
			check.CustomerId(customerId);
			check.CustomerCarParkLevel(newLevel);
			check.CarParkId(carParkId);
			Dialog d = new Dialog(this, new SetCustomerCurrentLevelForCarPark3(customerId, carParkId, newLevel));
			d.Execute(10000);
		}
	}
}
