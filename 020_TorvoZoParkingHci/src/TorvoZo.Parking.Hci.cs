/*
 * Wraps parking-facility operations as typed methods that each send one request message and, for
 * queries, read one typed response. Every public method follows the same path: check some of its
 * arguments through a ParameterRanges object, wrap a new request message together with this
 * MessageGroup in a Dialog, call Execute(10000), and for queries cast dialog.Response to the
 * expected response class. TicketManagement1 to 3 and CarParkCommands1 to 3 are numbered variants
 * of two message groups; later numbers add parameters or methods. Each constructor passes its
 * Facility, the group type and its own suffix number to MessageGroup, and no state is kept between
 * calls apart from the check field.
 */
namespace TorvoZo.Parking.Hci {
    using System;

    using System.Xml.Schema;
    using System.Xml.Serialization;

    using System.Net.Sockets;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this type out of COM type export, ClassInterfaceType.None stops a
    /// class interface being generated so only implemented interfaces would be exposed, and the
    /// Guid fixes the class identifier.
    /// </summary>
    [ComVisibleAttribute(false), ClassInterface(ClassInterfaceType.None), Guid("59C1BD98-FA07-4b5c-AF8E-8DEBB4F078C7")]
    public sealed class TicketManagement1 : MessageGroup, ITicketManagement1 {
	
		/// <summary>
		/// Range-check helper taken from ParameterRanges4.Ranges when the instance is created;
		/// every method calls it before building a message, so whatever its checks raise happens
		/// before any Dialog exists.
		/// </summary>
		ParameterRanges4 check = ParameterRanges4.Ranges;

		/// <summary>
		/// Internal, so only code in this assembly can create the group; the third base argument is
		/// the same number as the class suffix and pairs with the *1 message classes used below.
		/// </summary>
		internal TicketManagement1(Facility facility) : base(facility, MessageGroupType.TicketManagement, 1) { }

		/// <summary>
		/// Asks whether a ticket of the given type and key is present and returns the IsPresent
		/// flag from the reply, cross-checking the echoed identity first.
		/// </summary>
		public bool TicketPresent(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestPresenceOfATicket1(ticketType, key));

		    // Response is read only after Execute returns; each method here passes the same value
		    // 10000.
		    dialog.Execute(10000);

			// The echoed key and type are compared only for a positive answer; a reply with
			// IsPresent false is returned as false without looking at them.
			if ((dialog.Response as PresenceOfATicket1).IsPresent) {
				// String != compares values, so a reply for any other key, even one differing only
				// in case, raises HciInternalException rather than returning true.
				if ((dialog.Response as PresenceOfATicket1).Key != key) throw new HciInternalException();
				if ((dialog.Response as PresenceOfATicket1).TicketType != ticketType) throw new HciInternalException();
			}

			// Each as cast is evaluated again here; if Response is not a PresenceOfATicket1 the
			// cast yields null and the property access throws NullReferenceException.
			return (dialog.Response as PresenceOfATicket1).IsPresent;
		}

        /// <summary>
        /// Returns the transaction object carried in the reply as is, after checking only the key.
        /// </summary>
        public IParkingTransactionTicket1 TransactionTicket(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestParkingTransactionOfATicket1(ticketType, key));

		    dialog.Execute(10000);

			// The as cast gives null for any other response type, so reading
			// ParkingTransactionTicket1 then throws NullReferenceException.
			return (dialog.Response as ParkingTransactionOfATicket1).ParkingTransactionTicket1;
		}

        /// <summary>
        /// Same request/response shape as TransactionTicket, but the reply class is
        /// CalculateRateOfATicket1 and the returned value is its RateParkingTransaction1.
        /// </summary>
        public IRateParkingTransaction1 RateTransactionTicket(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestCalculateRateOfATicket1(ticketType, key));

		    dialog.Execute(10000);

			return (dialog.Response as CalculateRateOfATicket1).RateParkingTransaction1;
		}

        /// <summary>
        /// Both the key and the category number are checked before the message is built; the reply,
        /// if any, is not read.
        /// </summary>
        public void SetCountingCategory(TicketType1 ticketType, string key, int countingCategoryNumber) {
		    
            check.TicketKey(key);
		    check.ContingCategory(countingCategoryNumber);

		    Dialog dialog = new Dialog(this, new SetCountingCategory1(ticketType, key, countingCategoryNumber));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Takes TicketType2 rather than TicketType1, so the set of ticket types accepted here is
        /// whatever that enum allows.
        /// </summary>
        public void SetPaymentMode(TicketType2 ticketType, string key, PaymentMode paymentMode) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new SetPaymentMode1(ticketType, key, paymentMode));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// No ticket key is involved, so only the explanation goes through the checker; the ticket
        /// id, car park id and entry time are forwarded to the message as given.
        /// </summary>
        public void ManualEntryTorvoZoTicket(string torvozoTicketId, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfATorvoZoTicket1(torvozoTicketId, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Same pattern as the other manual entries, with card number and expiry date taken in
        /// place of a ticket id.
        /// </summary>
        public void ManualEntryCreditCard(string creditCardNumber, DateTime creditCardExpDate, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfACreditCard1(creditCardNumber, creditCardExpDate, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// The purse number and company strings are passed through without a range check; only
        /// explanation is checked.
        /// </summary>
        public void ManualEntryElectronicPurse(string elpNumber, string elpCompany, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfAElectronicPurse1(elpNumber, elpCompany, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Sends the card system serial and article code as given; only explanation goes through
        /// the checker before sending.
        /// </summary>
        public void ManualEntryExternalCardSystemTicket(string cardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfAExternalCardSystemTicket1(cardSystemAndSerialNumber, cardSystemArticleCode, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Uses TicketType3 and checks both key and explanation before the close message is built.
        /// </summary>
        public void CloseParkingTransaction(TicketType3 ticketType, string key, DateTime timeOfExit, string explanation) {

		    check.TicketKey(key);
		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new CloseParkingTransaction1(ticketType, key, timeOfExit, explanation));

		    dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Version 2 of ticket management: the same calls as TicketManagement1 built on the *2 message
	/// classes, plus SpecialSale and SpecialSaleCancel.
	/// </summary>
	[ComVisibleAttribute(false), Guid("4D8597BB-CBDB-4031-A88A-A9EBE9F9DC3F"), ClassInterface(ClassInterfaceType.None)]
    public sealed class TicketManagement2 : MessageGroup, ITicketManagement2 {
	
		ParameterRanges4 check = ParameterRanges4.Ranges;

		/// <summary>
		/// Passes 2 as the group number, matching the *2 request and response classes used in every
		/// method.
		/// </summary>
		internal TicketManagement2(Facility facility) : base(facility, MessageGroupType.TicketManagement, 2) { }

		public bool TicketPresent(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestPresenceOfATicket2(ticketType, key));

		    dialog.Execute(10000);

			// As in version 1, the echoed key and ticket type are compared only when the ticket is
			// reported present, and a mismatch raises HciInternalException.
			if ((dialog.Response as PresenceOfATicket2).IsPresent) {
				if ((dialog.Response as PresenceOfATicket2).Key != key) throw new HciInternalException();
				if ((dialog.Response as PresenceOfATicket2).TicketType != ticketType) throw new HciInternalException();
			}

			return (dialog.Response as PresenceOfATicket2).IsPresent;
		}

        public IParkingTransactionTicket1 TransactionTicket(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestParkingTransactionOfATicket2(ticketType, key));

		    dialog.Execute(10000);

			return (dialog.Response as ParkingTransactionOfATicket2).ParkingTransactionTicket1;
		}

        public IRateParkingTransaction1 RateTransactionTicket(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestCalculateRateOfATicket2(ticketType, key));

		    dialog.Execute(10000);

			return (dialog.Response as CalculateRateOfATicket2).RateParkingTransaction1;
		}

        public void SetCountingCategory(TicketType1 ticketType, string key, int countingCategoryNumber) {
		
            check.TicketKey(key);
		    check.ContingCategory(countingCategoryNumber);

		    Dialog dialog = new Dialog(this, new SetCountingCategory2(ticketType, key, countingCategoryNumber));

		    dialog.Execute(10000);
		}

        public void SetPaymentMode(TicketType2 ticketType, string key, PaymentMode paymentMode) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new SetPaymentMode2(ticketType, key, paymentMode));

		    dialog.Execute(10000);
		}

        public void ManualEntryTorvoZoTicket(string torvozoTicketId, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfATorvoZoTicket2(torvozoTicketId, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        public void ManualEntryCreditCard(string creditCardNumber, DateTime creditCardExpDate, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfACreditCard2(creditCardNumber, creditCardExpDate, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        public void ManualEntryElectronicPurse(string elpNumber, string elpCompany, int carParkId, DateTime timeOfEntry, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfAElectronicPurse2(elpNumber, elpCompany, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        public void ManualEntryExternalCardSystemTicket(string cardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, DateTime timeOfEntry, string explanation) {

		    // Here carParkId is range checked before explanation, so a bad car park id is reported
		    // first.
		    check.CarParkId(carParkId);
		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfAExternalCardSystemTicket2(cardSystemAndSerialNumber, cardSystemArticleCode, carParkId, timeOfEntry, explanation));

		    dialog.Execute(10000);
		}

        public void CloseParkingTransaction(TicketType3 ticketType, string key, DateTime timeOfExit, string explanation) {

		    check.TicketKey(key);
		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new CloseParkingTransaction2(ticketType, key, timeOfExit, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Only key and text are checked; article number, item count, price source and price are
        /// forwarded to SpecialSale2 unchanged.
        /// </summary>
        public void SpecialSale(TicketType1 ticketType, string key, DateTime timeOfSale, int articleNumber, int numberItems, PriceFrom2 priceFrom, decimal price, string text) {

		    check.TicketKey(key);
		    check.Text(text);

		    Dialog dialog = new Dialog(this, new SpecialSale2(ticketType, key, timeOfSale, articleNumber, numberItems, priceFrom, price, text));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// The sale to cancel is named by ticket type, key and time of sale, so timeOfSale must
        /// carry the same value the sale was sent with.
        /// </summary>
        public void SpecialSaleCancel(TicketType1 ticketType, string key, DateTime timeOfSale) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new SpecialSaleCancel2(ticketType, key, timeOfSale));

		    dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Version 3 of ticket management: manual entries and closing also carry a device id and a
	/// supressCounting value, both forwarded without a range check here.
	/// </summary>
	[ComVisibleAttribute(false), Guid("53F39621-51C3-4230-A8CE-193624507AD3"), ClassInterface(ClassInterfaceType.None)]
    public sealed class TicketManagement3 : MessageGroup, ITicketManagement3 {
	
		ParameterRanges4 check = ParameterRanges4.Ranges;

		/// <summary>
		/// Passes 3 as the group number, pairing this instance with the *3 message classes.
		/// </summary>
		internal TicketManagement3(Facility facility) : base(facility, MessageGroupType.TicketManagement, 3) { }

		public bool TicketPresent(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestPresenceOfATicket3(ticketType, key));

		    dialog.Execute(10000);

			// Same echo check as earlier versions, now against PresenceOfATicket3.
			if ((dialog.Response as PresenceOfATicket3).IsPresent) {
				if ((dialog.Response as PresenceOfATicket3).Key != key) throw new HciInternalException();
				if ((dialog.Response as PresenceOfATicket3).TicketType != ticketType) throw new HciInternalException();
			}

			return (dialog.Response as PresenceOfATicket3).IsPresent;
		}

        public IParkingTransactionTicket1 TransactionTicket(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestParkingTransactionOfATicket3(ticketType, key));

		    dialog.Execute(10000);

			return (dialog.Response as ParkingTransactionOfATicket3).ParkingTransactionTicket1;
		}

        public IRateParkingTransaction1 RateTransactionTicket(TicketType1 ticketType, string key) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new RequestCalculateRateOfATicket3(ticketType, key));

		    dialog.Execute(10000);

			return (dialog.Response as CalculateRateOfATicket3).RateParkingTransaction1;
		}

        public void SetCountingCategory(TicketType1 ticketType, string key, int countingCategoryNumber) {

		    check.TicketKey(key);
		    check.ContingCategory(countingCategoryNumber);

		    Dialog dialog = new Dialog(this, new SetCountingCategory3(ticketType, key, countingCategoryNumber));

		    dialog.Execute(10000);
		}

        public void SetPaymentMode(TicketType2 ticketType, string key, PaymentMode paymentMode) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new SetPaymentMode3(ticketType, key, paymentMode));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// entryDeviceId and supressCounting are new in this version and reach the message
        /// unchanged; only explanation is checked.
        /// </summary>
        public void ManualEntryTorvoZoTicket(string torvozoTicketId, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfATorvoZoTicket3(torvozoTicketId, carParkId, entryDeviceId, timeOfEntry, supressCounting, explanation));

		    dialog.Execute(10000);
		}

        public void ManualEntryCreditCard(string creditCardNumber, DateTime creditCardExpDate, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfACreditCard3(creditCardNumber, creditCardExpDate, carParkId, entryDeviceId, timeOfEntry, supressCounting, explanation));

		    dialog.Execute(10000);
		}

        public void ManualEntryElectronicPurse(string elpNumber, string elpCompany, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation) {

		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfAElectronicPurse3(elpNumber, elpCompany, carParkId, entryDeviceId, timeOfEntry, supressCounting, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Checks carParkId and explanation; the new device and counting values go through as
        /// given.
        /// </summary>
        public void ManualEntryExternalCardSystemTicket(string cardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, int entryDeviceId, DateTime timeOfEntry, int supressCounting, string explanation) {

		    check.CarParkId(carParkId);
		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new ManualEntryOfAExternalCardSystemTicket3(cardSystemAndSerialNumber, cardSystemArticleCode, carParkId, entryDeviceId, timeOfEntry, supressCounting, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Adds an exit device id and supressCounting to the close message; key and explanation are
        /// the only checked inputs.
        /// </summary>
        public void CloseParkingTransaction(TicketType3 ticketType, string key, int exitDeviceID, DateTime timeOfExit, int supressCounting, string explanation) {

		    check.TicketKey(key);
		    check.Explanation(explanation);

		    Dialog dialog = new Dialog(this, new CloseParkingTransaction3(ticketType, key, exitDeviceID, timeOfExit, supressCounting,explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Same as the version 2 SpecialSale except that the message class is SpecialSale3.
        /// </summary>
        public void SpecialSale(TicketType1 ticketType, string key, DateTime timeOfSale, int articleNumber, int numberItems, PriceFrom2 priceFrom, decimal price, string text) {

		    check.TicketKey(key);
		    check.Text(text);

		    Dialog dialog = new Dialog(this, new SpecialSale3(ticketType, key, timeOfSale, articleNumber, numberItems, priceFrom, price, text));

		    dialog.Execute(10000);
		}

        public void SpecialSaleCancel(TicketType1 ticketType, string key, DateTime timeOfSale) {

		    check.TicketKey(key);

		    Dialog dialog = new Dialog(this, new SpecialSaleCancel3(ticketType, key, timeOfSale));

		    dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Car park commands, version 1: each command switches a car park mode on or off, or triggers a
	/// single action, by sending one message per call.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(false), Guid("598796CE-CF4F-4831-9A62-4199EB921AD1")]
	public sealed class CarParkCommands1: MessageGroup, ICarParkCommands1 {
	
		/// <summary>
		/// Readonly ParameterRanges1 instance, so car park ids here are checked against that
		/// class's limits rather than ParameterRanges4.
		/// </summary>
		readonly ParameterRanges1 check = ParameterRanges1.Ranges;

		internal CarParkCommands1(Facility facility) : base(facility, MessageGroupType.CarParkCommands, 1) { }

        public void KeepOpen(int carParkId, bool activate) {

		    check.CarParkId(carParkId);

		    // The conditional operator needs one type for both branches; casting the second branch
		    // to MessageData gives it one, so either the activate or the deactivate message is
		    // sent, never both.
		    Dialog dialog = new Dialog(this, activate ? new CPKeepOpenActivate1(carParkId) : (MessageData)new CPKeepOpenDeactivate1(carParkId));

		    dialog.Execute(10000);
		}

        public void AutomaticOpen(int carParkId, bool activate) {

		    check.CarParkId(carParkId);

		    Dialog dialog = new Dialog(this, activate ? new CPAutomaticOpenActivate1(carParkId) : (MessageData)new CPAutomaticOpenDeactivate1(carParkId));

		    dialog.Execute(10000);
		}

        public void KeepClosed(int carParkId, bool activate) {

		    check.CarParkId(carParkId);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepClosedActivate1(carParkId) : (MessageData)new CPKeepClosedDeactivate1(carParkId));

		    dialog.Execute(10000);
		}

        public void KeepLocked(int carParkId, bool activate) {

		    check.CarParkId(carParkId);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepLockedActivate1(carParkId) : (MessageData)new CPKeepLockedDeactivate1(carParkId));

		    dialog.Execute(10000);
		}

        public void FireDeptKeepLocked(int carParkId, bool activate) {

		    check.CarParkId(carParkId);

		    Dialog dialog = new Dialog(this, activate ? new CPFireDepartmentKeepLockedActivate1(carParkId) : (MessageData)new CPFireDepartmentKeepLockedDeactivate1(carParkId));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// No activate flag: one call sends one CPTransactionNeutral1 message for the car park.
        /// </summary>
        public void TransactionNeutral(int carParkId) {

		    check.CarParkId(carParkId);
		    
            Dialog dialog = new Dialog(this, new CPTransactionNeutral1(carParkId));

		    dialog.Execute(10000);
		}

        public void SectionTransactionNeutral(int carParkId) {

		    check.CarParkId(carParkId);

		    Dialog dialog = new Dialog(this, new CPSectionTransactionNeutral1(carParkId));

		    dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Version 2 adds an explanation string to every command and checks car park ids through
	/// ParameterRanges2.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(false), Guid("71B2EB98-8900-497e-9122-6C8CA4A57040")]
    public sealed class CarParkCommands2 : MessageGroup, ICarParkCommands2 {
	
		readonly ParameterRanges2 check = ParameterRanges2.Ranges;

		internal CarParkCommands2(Facility facility) : base(facility, MessageGroupType.CarParkCommands, 2) { }

        public void KeepOpen(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    // The explanation is checked under the name "explanation" with bounds 0 and 25 before
		    // the message is built.
		    check.Check("explanation",explanation,0,25);

		    // The same explanation travels with both the activate and the deactivate message.
		    Dialog dialog = new Dialog(this, activate ? new CPKeepOpenActivate2(carParkId,explanation) : (MessageData)new CPKeepOpenDeactivate2(carParkId,explanation));

		    dialog.Execute(10000);
		}

        public void AutomaticOpen(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation",explanation,0,25);

		    Dialog dialog = new Dialog(this, activate ? new CPAutomaticOpenActivate2(carParkId,explanation) : (MessageData)new CPAutomaticOpenDeactivate2(carParkId,explanation));

		    dialog.Execute(10000);
		}

        public void KeepClosed(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation",explanation,0,25);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepClosedActivate2(carParkId,explanation) : (MessageData)new CPKeepClosedDeactivate2(carParkId,explanation));

		    dialog.Execute(10000);
		}

        public void KeepLocked(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation",explanation,0,25);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepLockedActivate2(carParkId,explanation) : (MessageData)new CPKeepLockedDeactivate2(carParkId,explanation));

		    dialog.Execute(10000);
		}

        public void FireDeptKeepLocked(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation",explanation,0,25);

		    Dialog dialog = new Dialog(this, activate ? new CPFireDepartmentKeepLockedActivate2(carParkId,explanation) : (MessageData)new CPFireDepartmentKeepLockedDeactivate2(carParkId,explanation));

		    dialog.Execute(10000);
		}

        public void TransactionNeutral(int carParkId, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation",explanation,0,25);

		    Dialog dialog = new Dialog(this, new CPTransactionNeutral2(carParkId,explanation));

		    dialog.Execute(10000);
		}

        public void SectionTransactionNeutral(int carParkId, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation",explanation,0,25);

		    Dialog dialog = new Dialog(this, new CPSectionTransactionNeutral2(carParkId,explanation));

		    dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Version 3 keeps the version 2 commands on *3 message classes and adds activation and
	/// deactivation of an extended exit grace period.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(false), Guid("3B02655F-B89F-4512-9AA8-39D760521D54")]
    public sealed class CarParkCommands3 : MessageGroup, ICarParkCommands3 {
	
		readonly ParameterRanges2 check = ParameterRanges2.Ranges;

		internal CarParkCommands3(Facility facility) : base(facility, MessageGroupType.CarParkCommands, 3) { }

        public void KeepOpen(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepOpenActivate3(carParkId, explanation) : (MessageData)new CPKeepOpenDeactivate3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        public void AutomaticOpen(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, activate ? new CPAutomaticOpenActivate3(carParkId, explanation) : (MessageData)new CPAutomaticOpenDeactivate3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        public void KeepClosed(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepClosedActivate3(carParkId, explanation) : (MessageData)new CPKeepClosedDeactivate3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        public void KeepLocked(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, activate ? new CPKeepLockedActivate3(carParkId, explanation) : (MessageData)new CPKeepLockedDeactivate3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        public void FireDeptKeepLocked(int carParkId, bool activate, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, activate ? new CPFireDepartmentKeepLockedActivate3(carParkId, explanation) : (MessageData)new CPFireDepartmentKeepLockedDeactivate3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        public void TransactionNeutral(int carParkId, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, new CPTransactionNeutral3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        public void SectionTransactionNeutral(int carParkId, string explanation) {

		    check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);

		    Dialog dialog = new Dialog(this, new CPSectionTransactionNeutral3(carParkId, explanation));

		    dialog.Execute(10000);
		}

        /// <summary>
        /// Checks all four inputs before sending, in the order car park id, explanation, control
        /// type, grace period.
        /// </summary>
        public void ActivateExtExitGracePeriod(int carParkId, string explanation, int controlType, int gracePeriod) {
            
      check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);
            // controlType is held to the bounds 0 and 1, and the message receives it unchanged.
            check.Check("controlType", controlType, 0, 1);
            check.Check("gracePeriod", gracePeriod, 0, 10080); // minutes per week

		    Dialog dialog = new Dialog(this, new CPActivateExtExitGracePeriod3(carParkId, explanation, controlType, gracePeriod));

		    dialog.Execute(10000);
        }

        /// <summary>
        /// Deactivation carries no control type or grace period, so only the car park id and
        /// explanation are checked and sent.
        /// </summary>
        public void DeactivateExtExitGracePeriod(int carParkId, string explanation) {
            
      check.CarParkId(carParkId);
		    check.Check("explanation", explanation, 0, 25);


            Dialog dialog = new Dialog(this, new CPDeactivateExtExitGracePeriod3(carParkId, explanation));

		    dialog.Execute(10000);
        }
	
	}
}
