/*
 * Sends the version 2 customer management requests and turns read replies into Customer2 objects.
 * Each operation builds one request object, wraps it in a Dialog bound to this group and calls
 * Execute(10000), so each call is one request and reply. Nothing is kept between calls.
 * NewCustomer and NewBlankCustomer only build local objects. CreateCustomer and UpdateCustomer
 * then send such an object, reading its internal fields to tell unset (null) values from set ones.
 * ParameterRanges2 checks id, car park and level arguments before a message is built. Create and
 * update do not call it.
 */
namespace TorvoZo.Parking.Hci {
using System;
using System.Runtime.InteropServices;

	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)] 
	[Guid("367501AE-FBEB-4810-AB42-7618A1454DC2")]
	public sealed class CustomerManagement2 : MessageGroup, ICustomerManagement2 {
		private readonly ParameterRanges2 check = ParameterRanges2.Ranges;

		/// <summary>
		/// Registers the group with MessageGroup as the CustomerManagement type with the number 2.
		/// </summary>
		internal CustomerManagement2(Facility facility) : base(facility, MessageGroupType.CustomerManagement, 2) {
		}

		/// <summary>
		/// Builds a local object only. Nothing is sent until it is passed to CreateCustomer or
		/// UpdateCustomer.
		/// </summary>
		public ICustomer2 NewCustomer(int customerId, string lastName, string zipCode, string city, string contractId) {
			return (new Customer2(customerId, lastName, zipCode, city, contractId));
		}

		public ICustomer2 NewBlankCustomer(int customerId) {
			return (new Customer2(customerId));
		}

		public void CreateCustomer(ICustomer2 customer) {
			// The customer must be a Customer2 or a subclass of it. Any other ICustomer2 makes c
			// null, and the first member access then throws NullReferenceException.
			Customer2 c = customer as Customer2;
			// Fields left unset (null) are sent as fallbacks: empty strings, zero deposit and
			// level, false flags, the current local time for the begin date, the last
			// date the host takes (end of 2049) for the end and a fixed end-of-2016 date for blocked-since. LastName, ZipCode, City and ContractId
			// are sent as they stand, with no fallback.
			Dialog d = new Dialog(this, new CreateCustomer2(c.CustomerId, ( (c.title == null) ? string.Empty : customer.Title ), c.LastName, ( (c.firstName == null) ? string.Empty : customer.FirstName ),
				( (c.Street == null) ? string.Empty : customer.Street ), c.ZipCode, c.City, ( (c.country == null) ? string.Empty : customer.Country ),
				( (c.taxId == null) ? string.Empty : customer.TaxId ), ( (c.idDocumentNumber == null) ? string.Empty : customer.IdDocumentNumber ),
				( (c.tel == null) ? string.Empty : customer.Tel ), c.ContractId, ( (c.remarks == null) ? string.Empty : customer.Remarks ),
				( (c.contractBeginDate == null) ? DateTime.Now : customer.ContractBeginDate ), ( (c.contractEndDate == null) ? new DateTime(2049, 12, 31) : customer.ContractEndDate ),
				( (c.deposit == null) ? Decimal.Zero : customer.Deposit ), ( ( c.trackMaxLevelPerCarPark != null ) && customer.TrackMaxLevelPerCarPark ),
				( (c.maxLevelTotal == null) ? 0 : customer.TotalMaxLevel ), ( ( c.entryAllowedOnMaxLevelReached != null ) && customer.EntryAllowedOnMaxLevelReached ),
				( ( c.ticketReturnAllowed != null ) && customer.TicketReturnAllowed ), ( ( c.groupCounting != null ) && customer.GroupCounting ), ( ( c.blocked != null ) && customer.Blocked ),
				( (c.blockedSince == null) ? new DateTime(2016, 12, 31) : customer.BlockedSince ), c.RecordModificationDate ) );
			d.Execute(10000);
		}

		public void UpdateCustomer(ICustomer2 customer) {
			Customer2 c = customer as Customer2;
			// The id and RecordModificationDate are always sent. Every other field is set on the
			// request only when its backing field is non-null, so unset values are left out rather
			// than replaced by defaults. For example, a customer whose only set field is tel
			// yields a request carrying just the id, the modification date and Telephone.
			UpdateCustomer2 request = new UpdateCustomer2(customer.CustomerId, customer.RecordModificationDate);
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
			if (c.contractId != null) { request.RentalAgreementNumber = customer.ContractId; }
			if (c.remarks != null) { request.Remarks = customer.Remarks; }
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
			// The id goes through the range check before the delete message is built.
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new DeleteCustomer2(customerId));
			d.Execute(10000);
		}

		public ICustomer2 GetCustomer(int customerId) {
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new RequestCustomerData2(customerId));
			d.Execute(10000);
			// If the reply is not a CustomerData2, the as cast yields null, and that null is what
			// gets passed to the Customer2 constructor.
			CustomerData2 reply = d.Response as CustomerData2;
			Customer2 c = new Customer2(reply);
			return c;
		}

		/// <summary>
		/// Checks the customer, the car park and then the level before building the message.
		/// </summary>
		public void SetMaxLevelForCarPark(int customerId, int carParkId, int level) {
			check.CustomerId(customerId);
			check.CarParkId(carParkId);
			check.LevelInCarPark(level);
			Dialog d = new Dialog(this, new SetCustomerMaxLevelForCarPark2(customerId, carParkId, level));
			d.Execute(10000);
		}

		/// <summary>
		/// Hides MessageGroup.Dispose with a public method that only forwards to it.
		/// </summary>
		public new void Dispose() {
			base.Dispose();
		}

		/// <summary>
		/// Sets one level for the customer without naming a car park, after checking the id and the
		/// level.
		/// </summary>
		public void SetCurrentLevel(int customerId, int newLevel) {
			check.CustomerId(customerId);
			check.CustomerCarParkLevel(newLevel);
			Dialog d = new Dialog(this, new SetCustomerCurrentLevel2(customerId, newLevel));
			d.Execute(10000);
		}

		/// <summary>
		/// This car park variant checks the id, the level and then the car park id, and sends the
		/// car-park-specific message.
		/// </summary>
		public void SetCurrentLevel(int customerId, int carParkId, int newLevel) {
			check.CustomerId(customerId);
			check.CustomerCarParkLevel(newLevel);
			check.CarParkId(carParkId);
			Dialog d = new Dialog(this, new SetCustomerCurrentLevelForCarPark2(customerId, carParkId, newLevel));
			d.Execute(10000);
		}
	}
}
