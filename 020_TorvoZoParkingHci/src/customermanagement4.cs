/*
 * Sends the version 4 customer management requests: create, update, delete and read a customer,
 * and set maximum and current levels. It can also fetch a new customer number and the customer's
 * current level, both overall and per car park. Records are still Customer3, so create and update
 * send the same fields as version 3. GetCustomer maps a CustomerData4 reply through Customer3's
 * CustomerData4 constructor. Every operation is one Dialog on this group run with Execute(10000).
 * The three extra queries cast the response directly, so a reply of an unexpected type throws
 * InvalidCastException instead of yielding null.
 */
namespace TorvoZo.Parking.Hci {
using System;
using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)] 
	[Guid("356101D4-1C4E-4771-9BD7-D3FAD37BD259")]
	[ComVisible(false)]
	public sealed class CustomerManagement4 : MessageGroup, ICustomerManagement4 {
		private readonly ParameterRanges4 check = ParameterRanges4.Ranges;

		/// <summary>
		/// Registers the group as the CustomerManagement type with the number 4.
		/// </summary>
		internal CustomerManagement4(Facility facility) : base(facility, MessageGroupType.CustomerManagement, 4) {
		}

		/// <summary>
		/// Returns a Customer3, the same record type that CustomerManagement3 uses.
		/// </summary>
		public ICustomer3 NewCustomer(int customerId, string lastName, string zipCode, string city, string contractId) {
			return ( new Customer3(customerId, lastName, zipCode, city, contractId) );
		}

		public ICustomer3 NewBlankCustomer(int customerId) {
			return ( new Customer3(customerId) );
		}

		public void CreateCustomer(ICustomer3 customer) {
			// The customer must be a Customer3. Any other ICustomer3 makes c null, and the next
			// line throws.
			Customer3 c = customer as Customer3;
			// Same defaults as version 3: empty strings, zero, false, the current time for the
			// begin date, end-of-2049 for the end and end-of-2016 for the blocked-since date.
			Dialog d = new Dialog(this, new CreateCustomer4(c.CustomerId, ( (c.title == null) ? string.Empty : customer.Title ), c.LastName,
				( (c.firstName == null) ? string.Empty : customer.FirstName ), ( (c.Street == null) ? string.Empty : customer.Street ),
				c.ZipCode, c.City, ( (c.country == null) ? string.Empty : customer.Country ), ( (c.taxId == null) ? string.Empty : customer.TaxId ),
				( (c.idDocumentNumber == null) ? string.Empty : customer.IdDocumentNumber ), ( (c.tel == null) ? string.Empty : customer.Tel ),
				( (c.eMail == null) ? string.Empty : customer.EMail ), ( (c.department == null) ? string.Empty : customer.Department ),
				c.ContractId, ( (c.remarks == null) ? string.Empty : customer.Remarks ), ( (c.remarks2 == null) ? string.Empty : customer.Remarks2 ),
				( (c.remarks3 == null) ? string.Empty : customer.Remarks3 ), ( (c.contractBeginDate == null) ? DateTime.Now : customer.ContractBeginDate ),
				( (c.contractEndDate == null) ? new DateTime(2049, 12, 31) : customer.ContractEndDate ), ( (c.deposit == null) ? Decimal.Zero : customer.Deposit ),
				( ( c.trackMaxLevelPerCarPark != null ) && customer.TrackMaxLevelPerCarPark ),
				( (c.maxLevelTotal == null) ? 0 : customer.TotalMaxLevel ), ( ( c.entryAllowedOnMaxLevelReached != null ) && customer.EntryAllowedOnMaxLevelReached ),
				( ( c.ticketReturnAllowed != null ) && customer.TicketReturnAllowed ), ( ( c.groupCounting != null ) && customer.GroupCounting ),
				( ( c.blocked != null ) && customer.Blocked ), ( (c.blockedSince == null) ? new DateTime(2016, 12, 31) : customer.BlockedSince ),
				c.RecordModificationDate ) );
			d.Execute(10000);
		}

		public void UpdateCustomer(ICustomer3 customer) {
			Customer3 c = customer as Customer3;
			// Only non-null fields are copied into the request, and the id and modification date
			// are always included. For example, a customer with only remarks2 and blocked set
			// sends just those two besides the id and the date.
			UpdateCustomer4 request = new UpdateCustomer4(customer.CustomerId, customer.RecordModificationDate);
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
			// The id is range-checked with ParameterRanges4 before the delete message is built.
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new DeleteCustomer4(customerId));
			d.Execute(10000);
		}

		public ICustomer3 GetCustomer(int customerId) {
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new RequestCustomerData4(customerId));
			d.Execute(10000);
			// The as cast gives null for any other reply type, and the CustomerData4 constructor
			// of Customer3 then throws on data.CustomerId.
			CustomerData4 reply = d.Response as CustomerData4;
			Customer3 c = new Customer3(reply);
			return c;
		}

		/// <summary>
		/// Checks the customer, the car park and the level, in that order, before sending.
		/// </summary>
		public void SetMaxLevelForCarPark(int customerId, int carParkId, int level) {
			check.CustomerId(customerId);
			check.CarParkId(carParkId);
			check.LevelInCarPark(level);
			Dialog d = new Dialog(this, new SetCustomerMaxLevelForCarPark4(customerId, carParkId, level));
			d.Execute(10000);
		}

		/// <summary>
		/// Public forwarder to MessageGroup.Dispose.
		/// </summary>
		public new void Dispose() {
			base.Dispose();
		}

		/// <summary>
		/// Sets the customer's level without a car park. The overload below sets it for one car
		/// park.
		/// </summary>
		public void SetCurrentLevel(int customerId, int newLevel) {
			check.CustomerId(customerId);
			check.CustomerCarParkLevel(newLevel);
			Dialog d = new Dialog(this, new SetCustomerCurrentLevel4(customerId, newLevel));
			d.Execute(10000);
		}

		/// <summary>
		/// Runs the same checks as above plus the car park id, then sends the car-park-specific
		/// version 4 message.
		/// </summary>
		public void SetCurrentLevel(int customerId, int carParkId, int newLevel) {
			check.CustomerId(customerId);
			check.CustomerCarParkLevel(newLevel);
			check.CarParkId(carParkId);
			Dialog d = new Dialog(this, new SetCustomerCurrentLevelForCarPark4(customerId, carParkId, newLevel));
			d.Execute(10000);
		}

		/// <summary>
		/// Asks the host for the next customer number. Nothing is checked here, and the number is
		/// returned exactly as it arrives in the reply.
		/// </summary>
		public int GetNewCustomerId() {
			Dialog d = new Dialog(this, new RequestNextCustomerNumber4());
			d.Execute(10000);
			return ( (NextCustomerNumber4)d.Response ).CustomerNumber;
		}

		/// <summary>
		/// Reads the customer's current level as a single number. The per-car-park breakdown comes
		/// from GetCurrentLevelPerCarpark.
		/// </summary>
		public int GetCurrentLevel(int customerId) {
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new RequestCustomerCurrentLevel4(customerId));
			d.Execute(10000);
			return ( (CustomerCurrentLevel4)d.Response ).Level;
		}

		/// <summary>
		/// After the id check, returns the array built by the reply's LevelsPerCarPark method.
		/// </summary>
		public ILevelInCarPark[] GetCurrentLevelPerCarpark(int customerId) {
			check.CustomerId(customerId);
			Dialog d = new Dialog(this, new RequestCustomerCurrentLevelPerCarPark4(customerId));
			d.Execute(10000);
			return ( (CustomerCurrentLevelPerCarPark4)d.Response ).LevelsPerCarPark();
		}
	}
}
