using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Each versioned interface has its own GUID, and the member order of a dual interface fixes
	/// its vtable slots. Add members only in a new interface with a new GUID, and never reorder or
	/// remove the members of this one.
	/// </summary>
	[ComVisible(false)]
	[Guid("AF6726F4-3C11-4f5e-9BD9-1A6AB590BDD5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFacilityManagement5 : IMessageGroup  // IID_IFacilityManagement5
	{
		/// <summary>
		/// This method is used to retrieve the system version of the Parking System.
		/// </summary>
		/// <returns> Returns the <see cref="SystemVersion">system version</see> of the Parking System.</returns>
		ISystemVersion SystemVersion();
		/// <summary>
		/// This method is used to query the <see cref="CarPark">car parks</see> configured in the Parking System.
		/// </summary>
		/// <returns> Returns an <see cref="ICarpark">interface pointer</see> to <see cref="CarPark">CarPark</see> objects</returns>
		ICarPark5[] CarParks();
		/// One of the <see cref="ICarPark5">ICarPark5</see>objects
		ICarPark5 CarPark(
			int carParkId	// ID of the CarPark
			);
		
		/// <summary>
		/// This method is used to query all devices of the Parking System.
		/// </summary>
		/// <returns>Array of device objects</returns>
		IDevice5[] Devices();
		/// <summary>
		/// Overload of Devices() limited to one car park. If the interface is exported to COM,
		/// overloaded names are renamed with a numeric suffix, so their declaration order is part
		/// of the contract.
		/// </summary>
		IDevice5[] Devices(
			int carParkId   // ID of the CarPark
			);
		/// <returns>Device object</returns>
		IDevice5 Device(
			int deviceId  // Id of the device
			);

		/// <summary>
		/// This method is used to query the <see cref="CountingCategoryDefinition">counting category definitions</see>
		/// </summary>
		/// <returns> Returns an array of <see cref="CountingCategoryDefinition">CountingCategoryDefinition</see> objects </returns>
		ICountingCategoryDefinition[] CountingCategoryDefinitions();
		/// <summary>
		/// Same as the parameterless overload, but filtered by car park.
		/// </summary>
		ICountingCategoryDefinition[] CountingCategoryDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Counting category IDs are looked up together with a car park ID, so the same category ID
		/// may be used in more than one car park.
		/// </summary>
		ICountingCategoryDefinition CountingCategoryDefinition(
			int carParkId,		// ID of the CarPark
			int countingCategoryId   // ID of the counting cetegory.
			);

		/// <summary>
		/// This method is used to query the <see cref="CountingAreaDefinition">counting area definitions</see>
		/// </summary>
		/// <returns> Returns an array of <see cref="CountingAreaDefinition">CountingAreaDefinition</see> objects </returns>
		ICountingAreaDefinition[] CountingAreaDefinitions();
		/// <summary>
		/// Same as the parameterless overload, but filtered by car park.
		/// </summary>
		ICountingAreaDefinition[] CountingAreaDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Counting area IDs are looked up together with a car park ID, like counting categories.
		/// </summary>
		ICountingAreaDefinition CountingAreaDefinition(
			int carParkId,		// ID of the CarPark
			int countingAreaId   // ID of the counting area.
			);


		/// <summary>
		/// This method is used to query the <see cref="ArticleDefinition">article definitions</see>
		/// </summary>
		/// <returns> Returns an array of <see cref="ArticleDefinition">ArticleDefinition</see> objects </returns>
		IArticleDefinition[] ArticleDefinitions();
		/// <summary>
		/// Article IDs are looked up without a car park ID, unlike counting categories and areas.
		/// </summary>
		IArticleDefinition ArticleDefinition(
			int articleId   // ID of the article.
			);

		/// <returns>Array of DeviceComponentList objects</returns>
		IDeviceComponentList[] DeviceComponentList(
				int deviceId	// Device id of the component group
			);

		/// <summary>
		/// Update the CountingCategory's current capacity in Hci.
		/// </summary>
		/// <param name="carParkId">Id of the CarPark</param>
		/// <param name="countingCategoryId">Id of the CountingCategory</param>
		/// <param name="level">Level in cars.</param>
		void SetCountCatCapacity(
			int carParkId, 
			int countingCategoryId, 
			int level);

		/// <summary>
		/// Update the CountingCategory's occupancy limit in Hci.
		/// </summary>
		/// <param name="carParkId">Id of the CarPark</param>
		/// <param name="countingCategoryId">Id of the CountingCategory</param>
		/// <param name="level">Level in cars</param>
		void SetCountCatOccupancyLimit(
			int carParkId, 
			int countingCategoryId, 
			int level);

		/// <summary>
		/// Update the CountingCategory's free limit in Hci.
		/// </summary>
		/// <param name="carParkId">Id of the CarPark</param>
		/// <param name="countingCategoryId">Id of the CountingCategory</param>
		/// <param name="level">Level in cars.</param>
		void SetCountCatFreeLimit(
			int carParkId, 
			int countingCategoryId, 
			int level);

	}

	/// <summary>
	/// Cash level contract for a pay station, extending ICashLevel. Its amounts are marshalled as
	/// OLE Currency: a 64-bit integer scaled by 10,000, so four decimal places.
	/// </summary>
	[ComVisible(false)]
	[Guid("A2A9E271-AD1A-47b5-B0E2-9913810C02CA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayStationCashLevel3 : ICashLevel
	{
		/// <summary>
		/// A decimal with more than four decimal places is rounded when converted to Currency. A
		/// value outside about ±922 trillion cannot be converted.
		/// </summary>
		decimal AmountCash { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Marshalled as Currency like AmountCash, with the same precision and range limits.
		/// </summary>
		decimal AmountCheck { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Per-currency breakdown, kept separate from the two totals above.
		/// </summary>
		ICurrencyAmount[] Currencies();
	}


	/// <summary>
	///  Pay station cash level interface version 4
	/// </summary>
	[ComVisible(false)]
	[Guid("1900166A-DCCC-4a9f-9468-3BE912E0378B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayStationCashLevel4 : ICashLevel
	{
		/// <summary>
		/// Version 4 holds two sets of cash, check and currency figures, each marked with suffix 1
		/// or 2. It does not extend version 3, so a caller has to query each version separately.
		/// </summary>
		decimal AmountCash1 { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal AmountCheck1 { [return: MarshalAs(UnmanagedType.Currency)] get; }
		ICurrencyAmount[] Currencies1();
		
		/// <summary>
		/// Second set, with the same Currency marshalling as the first.
		/// </summary>
		decimal AmountCash2 { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal AmountCheck2 { [return: MarshalAs(UnmanagedType.Currency)] get; }
		ICurrencyAmount[] Currencies2();
	}


	/// <summary>
	/// Shift report for a pay station. All money members are Currency-marshalled decimals and all
	/// counts are int.
	/// </summary>
	[ComVisible(false)]
	[Guid("EA2677F7-2687-4a87-AD15-00A4F322A73A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayStationShiftReport : IShiftReport
	{
		/// <summary>
		/// Currency marshalling, four decimal places.
		/// </summary>
		decimal AmountCash { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal AmountCheck { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// A count, not an amount, so it is not Currency-marshalled.
		/// </summary>
		int NumberChecks { get; }
		/// <summary>
		/// Whether the shift is still open, which tells the caller if the totals can still change.
		/// </summary>
		bool ShiftRunning { get; }
		/// <summary>
		/// ID of the person the shift belongs to.
		/// </summary>
		int PersonalId { get; }
		/// <summary>
		/// A DateTime crosses COM as an OLE date.
		/// </summary>
		DateTime BeginOfShift { get; }
		/// <summary>
		/// Counters follow. Each is an int, not a Currency value.
		/// </summary>
		int NumberOfCancelledTransactions { get; }
		int NumberAmountCancellations { get; }
		int NumberNilTicketsForces { get; }
		int NumberNewTickets { get; }
		int NumberTicketsProduced { get; }
		/// <summary>
		/// Turnover and payment figures follow, all marshalled as Currency.
		/// </summary>
		decimal CashTurnover { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal AmountPaymentReceived { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal AmountPaymentGiven { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal AmountDifferenceAdjustments { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Invoice turnover is reported apart from cash turnover.
		/// </summary>
		decimal InvoiceTurnover { [return: MarshalAs(UnmanagedType.Currency)] get; }
		int NumberInvoiceRequests { get; }
		/// <summary>
		/// Credit card turnover is reported apart from cash and invoice turnover.
		/// </summary>
		decimal CreditCardTurnover { [return: MarshalAs(UnmanagedType.Currency)] get; }
	}


	/// <summary>
	/// A licence plate as separate fields. The same fields appear read-only in
	/// IParkingTransactionTicket1.
	/// </summary>
	[ComVisible(false)]
	[Guid("CD2A246A-1E60-4bc2-BE4D-2EE6B0B56CB3")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ILicensePlate1
	{
		/// <summary>
		/// Used in the Country-Province-Number order that the reservation IdValue format uses.
		/// </summary>
		string Country { get; set; }
		string Province { get; set; }
		/// <summary>
		/// Plate type as a plain int. No enum is bound to it here.
		/// </summary>
		int Type { get; set; }
		string Number { get; set; }
		/// <summary>
		/// Vehicle text, which has no counterpart in the ticket's plate fields.
		/// </summary>
		string Vehicle { get; set; }
	}


	/// <summary>
	/// Read-only view of a parking transaction ticket.
	/// </summary>
	[ComVisible(false)]
	[Guid("64B4967B-32A3-4f2d-BA6A-24C33D9B9C49")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IParkingTransactionTicket1
	{
		/// <summary>
		/// Gets type of the ticket.
		/// </summary>
		TicketType1 TicketType { get; }
		/// <summary>
		/// Gets unical ticket id
		/// </summary>
		string Key { get; }
		/// <summary>
		/// Transaction ID, kept separate from the ticket Key.
		/// </summary>
		string TransactionId { get; }
		/// <summary>
		/// The car park the ticket belongs to.
		/// </summary>
		int CarParkId { get; }
		/// <summary>
		/// The entry and exit devices are each paired with a time.
		/// </summary>
		int DeviceIdEntry { get; }
		DateTime TimeOfEntry { get; }
		int DeviceIdExit { get; }
		DateTime TimeOfExit { get; }
		/// <summary>
		/// The time of the last payment and the end of the paid rate can differ.
		/// </summary>
		DateTime TimeOfLastPayment { get; }
		DateTime TimeOfRateEnd { get; }
		/// <summary>
		/// Transaction type, not the ticket type.
		/// </summary>
		TransactionType TransactionType { get; }
		/// <summary>
		/// The plate fields are repeated here flat instead of as an ILicensePlate1 object.
		/// </summary>
		string Country { get; }
		string Province { get; }
		int Type { get; }
		string Number { get; }
		/// <summary>
		/// Link to a reservation, version 3 of the key interface.
		/// </summary>
		IReservationKey3 ReservationKey { get; }
	}


	/// <summary>
	/// Rate calculation result for a ticket, with gross and net prices and turnover.
	/// </summary>
	[ComVisible(false)]
	[Guid("8BD38711-42DD-4780-80AD-25199124B657")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRateParkingTransaction1
	{
		/// <summary>
		/// Gets type of the ticket.
		/// </summary>
		TicketType1 TicketType { get; }
		/// <summary>
		/// Gets unical ticket id
		/// </summary>
		string Key { get; }
		/// <summary>
		/// calculated price for whole parking time
		/// </summary>
		decimal Price { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// calculated price for whole parking time
		/// </summary>
		decimal NetPrice { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// amount of money already paid
		/// </summary>
		decimal Turnover { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// amount of money already paid
		/// </summary>
		decimal NetTurnover { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Number of the rate used for the calculation.
		/// </summary>
		int RateNumber { get; }	
		/// <summary>
		/// Grace period that applies to the result.
		/// </summary>
		GracePeriod GracePeriod { get; }
		/// <summary>
		/// Two end times are exposed, EndOf and EndOfRate.
		/// </summary>
		DateTime EndOf { get; }
		/// <summary>
		/// End of the current rate period.
		/// </summary>
		DateTime EndOfRate { get; }
	}


	/// <summary>
	/// Remote control of event messaging.
	/// </summary>
	[ComVisible(false)]
	[Guid("BFC9E0CF-EA6C-4a7a-B49C-6E264A337113")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRemoteEventMessaging1 : IMessageGroup
	{
		/// <summary>
		/// Duration is an int, and its unit is not given in this interface.
		/// </summary>
		void Deactivate(int duration);
		/// <summary>
		/// Switches back to automatic handling and takes no arguments.
		/// </summary>
		void Automatic();
		/// <summary>
		/// Manual mode for a duration, directed to one receiver ID.
		/// </summary>
		void Manual(int duration, int receiver);
	}


	/// <summary>
	/// Base of every message group. It extends IDisposable, so the caller owns each group it
	/// receives and must dispose of it.
	/// </summary>
	[ComVisible(false)]
	[Guid("EFC5CB05-D364-4639-AD64-DCE119F4EDA1")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessageGroup : IDisposable  // IID_IMessageGroup 
	{
		/// <summary>
		/// Type of the message group
		/// </summary>
		MessageGroupType Type { get; }
		/// <summary>
		/// Version of the message group
		/// </summary>
		int Version { get; }
	}


	/// <summary>
	/// Payments message group, version 1.
	/// </summary>
	[ComVisible(false)]
	[Guid("320582EA-DED3-43ad-BE57-0AAC4D65F774")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayments1 : IMessageGroup  // IID_IPayments1
	{
		/// <summary>
		/// Each flag switches on one class of payment event raised through Paid.
		/// </summary>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods
			);
		/// <summary>
		/// Same flags, limited to one car park's events.
		/// </summary>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods,
			int carParkId  // Carpark Id for EnableEvents
			);

		/// <summary>
		/// Posted if an payment occour
		/// </summary>
		event Payment1EventHandler Paid;
	}


	/// <summary>
	/// Version 2 has the same EnableEvents shape but a different event handler type, so its Paid
	/// events are not compatible with version 1.
	/// </summary>
	[ComVisible(false)]
	[Guid("F9798309-5EB6-4150-878B-A94E0BFBBEBF")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayments2 : IMessageGroup  // IID_IPayments2
	{
		/// <param name="parkingPayments"> Recieve parkingpayments.</param>
		/// <param name="salesPayments"> Recieve salespayments.</param>
		/// <param name="otherPayments"> Recieve otherpayments.</param>
		/// <param name="paymentMethods"> Recieve paymentmethods.</param>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods
			);
		/// <summary>
		/// Car-park-filtered overload.
		/// </summary>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods,
			int carParkId  // Carpark id from witch to receive these messages.
			);

		/// <summary>
		/// Event for payment events
		/// </summary>
		event Payment2EventHandler Paid;
	}


	/// <summary>
	/// Version 3 differs from version 2 only in the Paid handler type.
	/// </summary>
	[ComVisible(false)]
	[Guid("2AFE7287-5B1C-4e7a-9109-82F389DBB587")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayments3 : IMessageGroup  // IID_IPayments3
	{
		/// <param name="parkingPayments"> Recieve parkingpayments.</param>
		/// <param name="salesPayments"> Recieve salespayments.</param>
		/// <param name="otherPayments"> Recieve otherpayments.</param>
		/// <param name="paymentMethods"> Recieve paymentmethods.</param>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods
			);
		/// <summary>
		/// Car-park-filtered overload.
		/// </summary>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods,
			int carParkId  // Carpark id from witch to receive these messages.
			);

		/// <summary>
		/// Event for payment events
		/// </summary>
		event Payment3EventHandler Paid;
	}


	/// <summary>
	/// Version 4 differs only in the Paid handler type.
	/// </summary>
	[ComVisible(false)]
	[Guid("AA4BC12E-A0CD-4d25-86D6-27BEC6BB6747")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPayments4 : IMessageGroup  // IID_IPayments4
	{
		/// <param name="parkingPayments"> Recieve parkingpayments.</param>
		/// <param name="salesPayments"> Recieve salespayments.</param>
		/// <param name="otherPayments"> Recieve otherpayments.</param>
		/// <param name="paymentMethods"> Recieve paymentmethods.</param>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods
			);
		/// <summary>
		/// Car-park-filtered overload.
		/// </summary>
		void EnableEvents  // configurate event handlers
			(
			bool parkingPayments,
			bool salesPayments,
			bool otherPayments,
			bool paymentMethods,
			int carParkId  // Carpark id from witch to receive these messages.
			);

		/// <summary>
		/// Event for payment events
		/// </summary>
		event Payment4EventHandler Paid;
	}


	/// <summary>
	/// Key to identify a reservation
	/// </summary>
	[ComVisible(false)]
	[Guid("21AC84D7-D0C0-4356-B5E6-7D3A5E50F94B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReservation1
	{
		/// <summary>
		/// Type of the second identifier of a reservation.
		/// </summary>
		/// <remarks>LicensePlate is allowed only if the value of <see cref="ReserveSpace"/> is false. If the value is true then <see cref="CarParkId"/> must have a specific value.</remarks>
		ReservationIdentifierType1 IdType { get; set; }
		/// <summary>
		/// Second identifier of a reservation
		/// </summary>
		/// <remarks>If the value of <see cref="IdType"/> is LicensePlate then the value must be in the format CountryCode-Province-LicensePlate. 
		/// CountryCode, Province and LicensePlate are defined in the CarPark(car park key) which will be reserved.</remarks>
		string IdValue { get; set; }
		/// <summary>
		/// Start of the reserved period.
		/// </summary>
		DateTime ReservedFrom { get; set; }
		/// <summary>
		/// End of the reserved period.
		/// </summary>
		DateTime ReservedUntil { get; set; }
		/// <summary>
		/// Must be false when IdType is LicensePlate. When true, CarParkId must have a specific
		/// value.
		/// </summary>
		bool ReserveSpace { get; set; }
		/// <summary>
		/// UseValidation and ValidationType are read-only. Set them through Validation().
		/// </summary>
		bool UseValidation { get; }
		ReservationValidationType ValidationType { get; }
		/// <summary>
		/// Currency marshalling in both directions, four decimal places.
		/// </summary>
		decimal ValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; [param:MarshalAs(UnmanagedType.Currency)]set; }
		/// <summary>
		/// Sets the validation type and value together.
		/// </summary>
		void Validation(ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
		/// <summary>
		/// The card number and expiry are set together here and read back through CCNumber and
		/// CCExpDate.
		/// </summary>
		void CreditCard(string ccNumber, DateTime ccExpirationDate);
		/// <summary>
		/// Prepaid fee, Currency-marshalled in both directions.
		/// </summary>
		decimal PrepaidFee { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		/// <summary>
		/// Currency code given as a string.
		/// </summary>
		string Currency { get; set; }
		/// <summary>
		/// Must be specific when ReserveSpace is true.
		/// </summary>
		int CarParkId { get; set; }
		/// <summary>
		/// Read-only. It is set only through CreditCard().
		/// </summary>
		string CCNumber { get; }
		/// <summary>
		/// Read-only. It is set only through CreditCard().
		/// </summary>
		DateTime CCExpDate { get; }
		string LastName { get; set; }
		string FirstName { get; set; }
		
		/// <summary>
		/// Source of the reservation, given as text.
		/// </summary>
		string ReservationSource { get; set; }
		string ReservationId { get; set; }
		string Remarks { get; set; }

		/// <summary>
		/// Gets true or false if the "Use Overtime" checkbox should be checked or not.
		/// </summary>
		bool UseOvertime { get; }
		/// <summary>
		/// Gets the overtime.
		/// </summary>
		DateTime OvertimeBeginsAt { get; }
		/// <summary>
		/// The overtime members are read-only. Set them through Overtime().
		/// </summary>
		ReservationOvertimeValidationType OvertimeValidationType { get; }
		/// <summary>
		/// Currency-marshalled, read-only.
		/// </summary>
		decimal OvertimeValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Sets the overtime start, type and value at once. The validationType parameter uses
		/// ReservationValidationType, not the overtime enum.
		/// </summary>
		void Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
	}


	[ComVisible(false)]
	[Guid("664A14FC-5743-4087-BF9E-CF64BA3A3B5F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReservation2
	{
		/// <summary>
		/// Type of the second identifier of a reservation.
		/// </summary>
		ReservationIdentifierType2 IdType { get; set; }
		/// <summary>
		/// Second identifier of a reservation
		/// </summary>
		/// <remarks>If the value of <see cref="IdType"/> is LicensePlate then the value must be in the format CountryCode-Province-LicensePlate.</remarks>
		string IdValue { get; set; }
		/// <summary>
		/// Version 2 uses ReservationIdentifierType2. It does not restate the version 1 rule that
		/// ties the plate type to ReserveSpace.
		/// </summary>
		DateTime ReservedFrom { get; set; }
		DateTime ReservedUntil { get; set; }
		bool ReserveSpace { get; set; }
		bool UseValidation { get; }
		ReservationValidationType ValidationType { get; }
		/// <summary>
		/// Currency marshalling in both directions.
		/// </summary>
		decimal ValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		void Validation(ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
		/// <summary>
		/// Write-only entry for the card details, which are read back through CCNumber and
		/// CCExpDate.
		/// </summary>
		void CreditCard(string ccNumber, DateTime ccExpirationDate);
		decimal PrepaidFee { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		string Currency { get; set; }
		int CarParkId { get; set; }
		string CCNumber { get; }
		DateTime CCExpDate { get; }
		string LastName { get; set; }
		string FirstName { get; set; }

		string ReservationSource { get; set; }
		string ReservationId { get; set; }
		string Remarks { get; set; }
		
		/// <summary>
		/// Gets true or false if the "Use Overtime" checkbox should be checked or not.
		/// </summary>
		bool UseOvertime { get; }
		/// <summary>
		/// Gets the overtime.
		/// </summary>
		DateTime OvertimeBeginsAt { get; }
		/// <summary>
		/// Overtime values are read-only. Set them through Overtime().
		/// </summary>
		ReservationOvertimeValidationType OvertimeValidationType { get; }
		decimal OvertimeValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Sets all overtime values at once.
		/// </summary>
		void Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
	}


	[ComVisible(false)]
	[Guid("2097BDF1-4BFB-4576-B30D-5F18E76B3896")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReservation3
	{
		/// <summary>
		/// Type of the second identifier of a reservation.
		/// </summary>
		ReservationIdentifierType2 IdType { get; set; }
		/// <summary>
		/// Second identifier of a reservation
		/// </summary>
		/// <remarks>If the value of <see cref="IdType"/> is LicensePlate then the value must be in the format CountryCode-Province-LicensePlate.</remarks>
		string IdValue { get; set; }
		/// <summary>
		/// Version 3 has the same member list as version 2 but its own GUID.
		/// </summary>
		DateTime ReservedFrom { get; set; }
		DateTime ReservedUntil { get; set; }
		bool ReserveSpace { get; set; }
		bool UseValidation { get; }
		ReservationValidationType ValidationType { get; }
		/// <summary>
		/// Currency marshalling in both directions.
		/// </summary>
		decimal ValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		void Validation(ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
		/// <summary>
		/// Write-only entry for the card details.
		/// </summary>
		void CreditCard(string ccNumber, DateTime ccExpirationDate);
		decimal PrepaidFee { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		string Currency { get; set; }
		int CarParkId { get; set; }
		string CCNumber { get; }
		DateTime CCExpDate { get; }
		string LastName { get; set; }
		string FirstName { get; set; }

		string ReservationSource { get; set; }
		string ReservationId { get; set; }
		string Remarks { get; set; }

		/// <summary>
		/// Gets true or false if the "Use Overtime" checkbox should be checked or not.
		/// </summary>
		bool UseOvertime { get; }
		/// <summary>
		/// Gets the overtime.
		/// </summary>
		DateTime OvertimeBeginsAt { get; }
		/// <summary>
		/// Overtime values are read-only. Set them through Overtime().
		/// </summary>
		ReservationOvertimeValidationType OvertimeValidationType { get; }
		decimal OvertimeValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Sets all overtime values at once.
		/// </summary>
		void Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
	}


	[ComVisible(false)]
	[Guid("2308FAE0-37AB-4477-9118-F8F8724CE778")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReservation4
	{
		/// <summary>
		/// Type of the second identifier of a reservation.
		/// </summary>
		ReservationIdentifierType2 IdType { get; set; }
		/// <summary>
		/// Second identifier of a reservation
		/// </summary>
		/// <remarks>If the value of <see cref="IdType"/> is LicensePlate then the value must be in the format CountryCode-Province-LicensePlate.</remarks>
		string IdValue { get; set; }
		/// <summary>
		/// Version 4 adds contact, remark and display text fields.
		/// </summary>
		DateTime ReservedFrom { get; set; }
		DateTime ReservedUntil { get; set; }
		bool ReserveSpace { get; set; }
		bool UseValidation { get; }
		ReservationValidationType ValidationType { get; }
		/// <summary>
		/// Currency marshalling in both directions.
		/// </summary>
		decimal ValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		void Validation(ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
		/// <summary>
		/// Write-only entry for the card details.
		/// </summary>
		void CreditCard(string ccNumber, DateTime ccExpirationDate);
		decimal PrepaidFee { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		string Currency { get; set; }
		int CarParkId { get; set; }
		string CCNumber { get; }
		DateTime CCExpDate { get; }
		string LastName { get; set; }
		string FirstName { get; set; }
		/// <summary>
		/// Contact fields added in version 4.
		/// </summary>
		string Telephone { get; set; }
		string EMail { get; set; }
		string ReservationSource { get; set; }
		string ReservationId { get; set; }
		string Remarks { get; set; }
		/// <summary>
		/// Extra remark fields added in version 4.
		/// </summary>
		string Remarks2 { get; set; }
		string Remarks3 { get; set; }
		/// <summary>
		/// Display text fields added in version 4.
		/// </summary>
		string Displaytext1 { get; set; }
		string Displaytext2 { get; set; }
		
		/// <summary>
		/// Gets true or false if the "Use Overtime" checkbox should be checked or not.
		/// </summary>
		bool UseOvertime { get; }
		/// <summary>
		/// Gets the overtime.
		/// </summary>
		DateTime OvertimeBeginsAt { get; }
		/// <summary>
		/// Overtime values are read-only. Set them through Overtime().
		/// </summary>
		ReservationOvertimeValidationType OvertimeValidationType { get; }
		decimal OvertimeValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; }
		/// <summary>
		/// Sets all overtime values at once.
		/// </summary>
		void Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType,
			[MarshalAs(UnmanagedType.Currency)] decimal validationValue);
	}


	/// <summary>
	/// Facility management, version 2. It returns ICarPark2 and IDevice2 objects.
	/// </summary>
	[ComVisible(false)]
	[Guid("68984EDF-D80E-4643-8277-70ECB3C31CB8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFacilityManagement2 : IMessageGroup  // IID_IFacilityManagement2
	{
		/// <summary>
		/// This method is used to retrieve the system version of the Parking System.
		/// </summary>
		/// <returns> Returns the <see cref="SystemVersion">system version</see> of the Parking System.</returns>
		ISystemVersion SystemVersion();
		/// <summary>
		/// This method is used to query the <see cref="CarPark">car parks</see> configured in the Parking System.
		/// </summary>
		/// <returns> Returns an <see cref="ICarpark">interface pointer</see> to <see cref="CarPark">CarPark</see> objects</returns>
		ICarPark2[] CarParks();
		/// One of the <see cref="ICarPark2">ICarPark2</see>objects
		ICarPark2 CarPark(
			int carParkId	// ID of the CarPark
			);
		/// <summary>
		/// This method is used to query all devices of the Parking System.
		/// </summary>
		/// <returns>Array of device objects</returns>
		IDevice2[] Devices();
		/// <summary>
		/// Devices filtered by car park.
		/// </summary>
		IDevice2[] Devices(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Single device by ID.
		/// </summary>
		IDevice2 Device(
			int deviceId  // Id of the device
			);

		/// <summary>
		/// This method is used to query the <see cref="CountingCategoryDefinition">counting category definitions</see>
		/// </summary>
		/// <returns> Returns an array of <see cref="CountingCategoryDefinition">CountingCategoryDefinition</see> objects </returns>
		ICountingCategoryDefinition[] CountingCategoryDefinitions();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		ICountingCategoryDefinition[] CountingCategoryDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Looked up with both the car park ID and the category ID.
		/// </summary>
		ICountingCategoryDefinition CountingCategoryDefinition(
			int carParkId,		// ID of the CarPark
			int countingCategoryId   // ID of the counting cetegory.
			);

		/// <summary>
		/// This method is used to query the <see cref="CountingAreaDefinition">counting area definitions</see>
		/// </summary>
		/// <returns> Returns an array of <see cref="CountingAreaDefinition">CountingAreaDefinition</see> objects </returns>
		ICountingAreaDefinition[] CountingAreaDefinitions();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		ICountingAreaDefinition[] CountingAreaDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Looked up with both the car park ID and the area ID.
		/// </summary>
		ICountingAreaDefinition CountingAreaDefinition(
			int carParkId,		// ID of the CarPark
			int countingAreaId   // ID of the counting area.
			);


		/// <summary>
		/// This method is used to query the <see cref="ArticleDefinition">article definitions</see>
		/// </summary>
		/// <returns> Returns an array of <see cref="ArticleDefinition">ArticleDefinition</see> objects </returns>
		IArticleDefinition[] ArticleDefinitions();
		/// <summary>
		/// Article IDs need no car park ID.
		/// </summary>
		IArticleDefinition ArticleDefinition(
			int articleId   // ID of the article.
			);
	}


	/// <summary>
	/// Version 3. It returns ICarPark3 and IDevice3 objects and otherwise matches version 2.
	/// </summary>
	[ComVisible(false)]
	[Guid("22986BC2-7D31-4848-BD58-03E397B357C2")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFacilityManagement3 : IMessageGroup  // IID_IFacilityManagement3
	{
		/// <summary>
		/// Retrieves the system version of the Parking System.
		/// </summary>
		ISystemVersion SystemVersion();
		/// <summary>
		/// Queries the car parks configured in the Parking System.
		/// </summary>
		ICarPark3[] CarParks();
		/// <summary>
		/// Single car park by ID.
		/// </summary>
		ICarPark3 CarPark(
			int carParkId	// ID of the CarPark
			);
		/// <summary>
		/// Queries all devices of the Parking System.
		/// </summary>
		IDevice3[] Devices();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		IDevice3[] Devices(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Single device by ID.
		/// </summary>
		IDevice3 Device(
			int deviceId  // Id of the device
			);

		/// <summary>
		/// Queries the counting category definitions.
		/// </summary>
		ICountingCategoryDefinition[] CountingCategoryDefinitions();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		ICountingCategoryDefinition[] CountingCategoryDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Looked up with both the car park ID and the category ID.
		/// </summary>
		ICountingCategoryDefinition CountingCategoryDefinition(
			int carParkId,		// ID of the CarPark
			int countingCategoryId   // ID of the counting category.
			);

		/// <summary>
		/// Queries the counting area definitions.
		/// </summary>
		ICountingAreaDefinition[] CountingAreaDefinitions();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		ICountingAreaDefinition[] CountingAreaDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Looked up with both the car park ID and the area ID.
		/// </summary>
		ICountingAreaDefinition CountingAreaDefinition(
			int carParkId,		// ID of the CarPark
			int countingAreaId   // ID of the counting area.
			);

		/// <summary>
		/// Queries the article definitions.
		/// </summary>
		IArticleDefinition[] ArticleDefinitions();
		/// <summary>
		/// Looked up by article ID alone.
		/// </summary>
		IArticleDefinition ArticleDefinition(
			int articleId   // ID of the article.
			);
	}


	/// <summary>
	/// Version 4 adds DeviceComponentList. It uses its own GUID, separate from version 3.
	/// </summary>
	[ComVisible(false)]
	[Guid("22986BC2-7D41-4848-BD58-04E497B457C2")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFacilityManagement4 : IMessageGroup  // IID_IFacilityManagement4
	{
		/// <summary>
		/// Retrieves the system version of the Parking System.
		/// </summary>
		ISystemVersion SystemVersion();
		/// <summary>
		/// Queries the car parks configured in the Parking System.
		/// </summary>
		ICarPark4[] CarParks();
		/// <summary>
		/// Single car park by ID.
		/// </summary>
		ICarPark4 CarPark(
			int carParkId	// ID of the CarPark
			);
		/// <summary>
		/// Queries all devices of the Parking System.
		/// </summary>
		IDevice4[] Devices();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		IDevice4[] Devices(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Single device by ID.
		/// </summary>
		IDevice4 Device(
			int deviceId  // Id of the device
			);

		/// <summary>
		/// Queries the counting category definitions.
		/// </summary>
		ICountingCategoryDefinition[] CountingCategoryDefinitions();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		ICountingCategoryDefinition[] CountingCategoryDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Looked up with both the car park ID and the category ID.
		/// </summary>
		ICountingCategoryDefinition CountingCategoryDefinition(
			int carParkId,		// ID of the CarPark
			int countingCategoryId   // ID of the counting category.
			);

		/// <summary>
		/// Queries the counting area definitions.
		/// </summary>
		ICountingAreaDefinition[] CountingAreaDefinitions();
		/// <summary>
		/// Filtered by car park.
		/// </summary>
		ICountingAreaDefinition[] CountingAreaDefinitions(
			int carParkId   // ID of the CarPark
			);
		/// <summary>
		/// Looked up with both the car park ID and the area ID.
		/// </summary>
		ICountingAreaDefinition CountingAreaDefinition(
			int carParkId,		// ID of the CarPark
			int countingAreaId   // ID of the counting area.
			);

		/// <summary>
		/// Queries the article definitions.
		/// </summary>
		IArticleDefinition[] ArticleDefinitions();
		/// <summary>
		/// Looked up by article ID alone.
		/// </summary>
		IArticleDefinition ArticleDefinition(
			int articleId   // ID of the article.
			);

		/// <returns>Array of DeviceComponentList objects</returns>
		IDeviceComponentList[] DeviceComponentList(
				int deviceId	// Device id of the component group
			);
	}


	/// <summary>
	/// interface to the facility status
	/// IID_IFacilityStatus
	/// </summary>
	[ComVisible(false)]
	[Guid("7417A03C-9D7C-4b61-9DEF-C9C1F9D24C50")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFacilityStatus1 : IMessageGroup  // IID_IFacilityStatus1
	{
		/// <summary>
		/// Switches DBStateChanged events on or off.
		/// </summary>
		void EnableDBEvents(
		bool enable
		);
		/// <summary>
		/// Polling alternative to the DBStateChanged event.
		/// </summary>
		bool IsDBOffline();

		/// <summary>
		/// Event for status events.
		/// </summary>
		event FacilityDBStatus1EventHandler DBStateChanged;
	}


	/// <summary>
	/// Intercom and video between two points. Each point is given as a type and an ID pair.
	/// </summary>
	[ComVisible(false)]
	[Guid("3F42E5E8-4817-4263-B959-924F2462DDDA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIntercomVideo1 : IMessageGroup  // IID_IIntercomVideo1 
	{
		/// <summary>
		/// Connects point 1 to point 2.
		/// </summary>
		void ActivateIntercomCall(
			IntercomPointType intercomType1,
			int intercomId1,
			IntercomPointType intercomType2,
			int intercomId2
			);
		/// <summary>
		/// Takes the same pair of points as the matching Activate call.
		/// </summary>
		void EndIntercomCall(
			IntercomPointType intercomType1,
			int intercomId1,
			IntercomPointType intercomType2,
			int intercomId2
			);
		/// <summary>
		/// Video monitoring between the two points.
		/// </summary>
		void ActivateVideoMonitoring(
			IntercomPointType intercomType1,
			int intercomId1,
			IntercomPointType intercomType2,
			int intercomId2
			);
		/// <summary>
		/// Takes the same points as ActivateVideoMonitoring.
		/// </summary>
		void EndVideoMonitoring(
			IntercomPointType intercomType1,
			int intercomId1,
			IntercomPointType intercomType2,
			int intercomId2
			);
	}


	/// <summary>
	/// Version 2 adds a monitor ID to the video calls. The parameter position changes, so version 1
	/// callers are not compatible.
	/// </summary>
	[ComVisible(false)]
	[Guid("6D2C3511-0642-4ef4-94D9-9833C95DE0A7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIntercomVideo2  : IMessageGroup // IID_IIntercomVideo2 
	{
		/// <summary>
		/// The intercom call is unchanged from version 1.
		/// </summary>
		void ActivateIntercomCall(
			IntercomPointType intercomType1,
			int intercomId1,
			IntercomPointType intercomType2,
			int intercomId2
			);
		/// <summary>
		/// Takes the same points as ActivateIntercomCall.
		/// </summary>
		void EndIntercomCall(
			IntercomPointType intercomType1,
			int intercomId1,
			IntercomPointType intercomType2,
			int intercomId2
			);
		/// <summary>
		/// monitorId sits between point 1 and point 2.
		/// </summary>
		void ActivateVideoMonitoring(
			IntercomPointType intercomType1,
			int intercomId1,
			int monitorId,
			IntercomPointType intercomType2,
			int intercomId2
			);
		/// <summary>
		/// Must match the points and monitor used when activating.
		/// </summary>
		void EndVideoMonitoring(
			IntercomPointType intercomType1,
			int intercomId1,
			int monitorId,
			IntercomPointType intercomType2,
			int intercomId2
			);
	}
}
