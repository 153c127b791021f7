using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Internal Message to to validate the data of a contract parker card (ticket). (5.43.8)
	/// </summary>
	[Serializable] 
	class ContractParkerCardData5 : MessageData
	{
		/// <summary>
		/// The fields, not the properties, are the message content: binary serialization writes
		/// each private field by name, so renaming, retyping or removing one changes what the other
		/// side reads.
		/// </summary>
		private string torvozoTicketId;
		private int userId;
		private int articleId;
		private DateTime validFrom;
		private DateTime expires;
		private DateTime suspendPeriodFrom;
		private DateTime suspendPeriodUntil;
		private bool viewText;
		private string displayText1;
		private string displayText2;
		/// <summary>
		/// The wire value is the enum's underlying number, so reordering or renumbering
		/// ContractParkerCardType changes what a stored or received value means.
		/// </summary>
		private ContractParkerCardType ticketType;
		private string subCardType;
		private string serialNumber;
		private TicketProductionState productionState;
		private ProductionReason productionReason;
		private int productionCounter;
		private int personalNumber;
		private string keyCardSerialNumber;
		/// <summary>
		/// Decimal keeps the amount exact through serialization. It is only meaningful together
		/// with currency and, per the property doc, not after the card has expired.
		/// </summary>
		private decimal residualValue;
		private string currency;
		private bool isSingleNeutral;
		private bool isNeutral;
		private bool isBlocked;
		private DateTime blockedSince;
		private bool ticketIsRetainedAtEntry;
		private bool ticketIsRetainedAtExit;
		private bool barrierStaysClosedAtEntry;
		private bool barrierStaysClosedAtExit;
		private bool useAllowedCarparks;
		/// <summary>
		/// Whether these items mean allowed or blocked entries depends on useAllowedCarparks in the
		/// same message, so the two fields must always be read together.
		/// </summary>
		private ICarparkEntryItem[] carparkEntryItems;
		private bool prodAllowed;
		private int prodFacilityNo;

		/// <summary>
		/// Parameterless and internal because this is a reply that only deserialization fills.
		/// Business case, service and version 5 together select the message kind, so copying this
		/// class to a new version means changing the last argument.
		/// </summary>
		internal ContractParkerCardData5() : base ( (int)BusinessCase.ParkerCard, ( int )ParkerCardService.ContractParkerCardData, 5 )
		{
		}

		/// <summary>The identification number of the ticket.</summary>
		public string TorvozoTicketId
		{
			get { return torvozoTicketId; }
		}
		/// <summary>The identification number of the ticket owner.</summary>
		public int UserId
		{
			get { return userId; }
		}
		/// <summary>The configured type of contract parker card. Refer to ContractParkerCard.ArticleId for an explanation of ArticleId values. (NumberSign 0)</summary>
		public int ArticleId
		{
			get { return articleId; }
		}
		/// <summary>The starting date of the validity period.</summary>
		public DateTime ValidFrom
		{
			get { return validFrom; }
		}
		/// <summary>The expiry date of the ticket.</summary>
		public DateTime Expires
		{
			get { return expires; }
		}
		/// <summary>The beginning date of the suspension period of the ticket.</summary>
		public DateTime SuspendPeriodFrom
		{
			get { return suspendPeriodFrom; }
		}
		/// <summary>The end date of the suspension period of the ticket.</summary>
		public DateTime SuspendPeriodUntil
		{
			get { return suspendPeriodUntil; }
		}
		/// <summary>A boolean indicating whether the text configured for the ticket must be printed out (true) or not (false).</summary>
		public bool ViewText
		{
			get { return viewText; }
		}
		/// <summary>First line of the text to be printed out on the ticket.</summary>
		public string DisplayText1
		{
			get { return displayText1; }
		}
		/// <summary>Second line of the text to be printed out on the ticket.</summary>
		public string DisplayText2
		{
			get { return displayText2; }
		}
		/// <summary>The internal type of the ticket, configured in the Weblink system.</summary>
		public ContractParkerCardType TicketType
		{
			get { return ticketType; }
		}
		/// <summary>Additional identifying field (maximally 10 characters) to distinguish contract parker cards of the same type.</summary>
		public string SubCardType
		{
			get { return subCardType; }
		}
		/// <summary>Serial number printed on the ticket.</summary>
		public string SerialNumber
		{
			get { return serialNumber; }
		}
		/// <summary>The state of the production order of the ticket.</summary>
		public TicketProductionState ProductionState
		{
			get { return productionState; }
		}
		/// <summary>Reason of the ticket production.</summary>
		public ProductionReason ProductionReason
		{
			get { return productionReason; }
		}
		
		/// <summary>The sequence number of the last produced version of the ticket.</summary>
		public int ProductionCounter
		{
			get { return productionCounter; }
		}

		/// <summary>An extra optional number which has been associated with the card.</summary>
		public int PersonalNumber
		{
			get  { return personalNumber; }
		}

		/// <summary>The serial number of the keycard</summary>
		public string KeyCardSerialNumber
		{
			get  { return keyCardSerialNumber; }
		}

		/// <summary>The amount remaining on the card. When a contract parker card is expired (due to date), this amount is no longer valid and should be ignored.</summary>
		public decimal ResidualValue
		{
			get { return residualValue; }
		}

		/// <summary>The identifier of the currency in which the contract parker card account is denominated. iso-code. If an empty string is transferred, the system default currency is used.</summary> 
		public String Currency
		{
			get { return currency; }
		}

		/// <summary>A flag indicating if the card is a single issued neutral card. Neutral cards have no owner or serial number. The card number has to be provided later by means of a ProductionOrder call or by programming a ticket from the Weblink client.</summary>
		public bool IsSingleNeutral
		{
			get { return isSingleNeutral; }
		}

		/// <summary>A flag indicating whether the contract parker card is a neutral card.</summary>
		public bool IsNeutral
		{
			get { return isNeutral; }
		}

		/// <summary>
		/// A flag indicating whether the contract parker card is blocked. A blocked card is only allowed to
		/// park in carparks where it is explicitly allowed. The set of carparks in which a card
		/// is explicitly allowed to park is the set of carparks for which the description flag is false.
		/// In a carpark where the card is explicitly blocked, the flag is true.
		/// <seealso cref="ContractParkerCardData5.UseAllowedCarparks"/>
		/// <seealso cref="ContractParkerCardData5.CarparkEntryItems"/>
		/// </summary>
		public bool IsBlocked
		{
			get { return isBlocked; }
		}

		/// <summary>
		/// The date and time when a card became blocked.
		/// </summary>
		public DateTime BlockedSince
		{
			get { return blockedSince; }
		}

		/// <summary>
		/// The entry barrier is configured to seize (retain) the contract parker card at the time of entry.
		/// If this flag is true, the barrier will not open.
		/// </summary>
		public bool TicketIsRetainedAtEntry
		{
			get { return ticketIsRetainedAtEntry; }
		}

		/// <summary>
		/// The exit barrier is configured to seize (retain) the contract parker card at the time of exit.
		/// If this flag is true, the barrier will not open.
		/// </summary>
		public bool TicketIsRetainedAtExit
		{
			get { return ticketIsRetainedAtExit; }
		}

		/// <summary>
		/// The entry barrier is configured to keep the barrier closed while the contract parker card is inserted.
		/// </summary>
		public bool BarrierStaysClosedAtEntry
		{
			get { return barrierStaysClosedAtEntry; }
		}
		/// <summary>
		/// The exit barrier is configured to keep the barrier closed while the contract parker card is inserted.
		/// </summary>
		public bool BarrierStaysClosedAtExit
		{
			get { return barrierStaysClosedAtExit; }
		}

		/// <summary>
		/// This flag determines whether the contract parker card will use
		/// the set of CarparkEntryItems to determine if the card grants
		/// access through a certain entry. <see cref="ContractParkerCardData5.CarparkEntryItems"/>
		/// </summary>
		public bool UseAllowedCarparks
		{
			get { return useAllowedCarparks; }
		}

		/// <summary>
		/// If the UseAllowedCarparks flag is false, this set of entries contains the combination of 
		/// cark parks and entries which explicitly block the contract parker card at entry.
		/// If the UseAllowedCarparks flag is true, this set of entries contains the set of carparks and
		/// entries where the contract parker card is allowed to enter.
		/// <seealso cref="ContractParkerCardData5.IsBlocked"/>
		/// <seealso cref="ContractParkerCardData5.UseAllowedCarparks"/>
		/// <seealso cref="ICarparkEntryItem"/>
		/// </summary>
		public ICarparkEntryItem[] CarparkEntryItems()
		{
			// A shallow copy, so callers can reorder or replace slots without touching the
			// message. The items themselves are shared. The field must be non-null when this is
			// called, because Clone is invoked on it directly.
			return ( ICarparkEntryItem[] )carparkEntryItems.Clone();
		}

		/// <summary>
		/// A boolean indicating whether the contract parker card has the right to allow production.
		/// </summary>
		public bool ProdAllowed
		{
			get { return prodAllowed; }
		}

		/// <summary>
		/// An integer containing the facility number for production of the contract parker card in the local HCI environment.
		/// </summary>
		public int ProdFacilityNo
		{
			get { return prodFacilityNo; }
		}
	}						

	/// <summary>
	/// Internal Message to request a list of all contract parker cards (tickets) configured for a given User ID. (5.43.8)
	/// </summary>
	[Serializable]
	class RequestContractParkerCardList5 : MessageData
	{
		private int userId;
	
		/// <summary>
		/// Used only when the request is rebuilt by deserialization. Senders use the public
		/// constructor so that userId is set.
		/// </summary>
		internal RequestContractParkerCardList5()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.RequestContractParkerCardList,
			5 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="userId">The user identification number.</param>
		public RequestContractParkerCardList5( int userId )
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.RequestContractParkerCardList,
			5 )
		{
			// This id is the only selection criterion, and the reply echoes it back in
			// ContractParkerCardList5.UserId.
			this.userId = userId;
		}
	}

	/// <summary>
	/// Reply to RequestContractParkerCardList5. It has no public constructor, so its fields are
	/// only ever populated by deserialization.
	/// </summary>
	[Serializable]
	class ContractParkerCardList5 : MessageData
	{
		private int userId;
		/// <summary>
		/// Each element describes one card of the user. An empty array and a null field are
		/// different states, and ContractParkerCardItems only handles a non-null one.
		/// </summary>
		private IContractParkerCardItem[] contractParkerCardItems;

		internal ContractParkerCardList5()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.ContractParkerCardList,
			5 )
		{
		}

		/// <summary>The user identifier from the request message</summary>
		public int UserId
		{
			get { return userId; }
		}

		/// <summary>
		/// An array of <see cref="IContractParkerCardItem"/>s, each containing the relevant member fields to describe
		/// a contract parker card ticket.
		/// <seealso cref="IContractParkerCardItem"/>
		/// </summary>
		public IContractParkerCardItem[] ContractParkerCardItems()
		{
			// Returns a new array each call, so repeated calls in a loop allocate. The items
			// inside are the same instances the message holds.
			return ( IContractParkerCardItem[] )contractParkerCardItems.Clone();
		}
	}


	/// <summary>
	/// Internal Message that sets a contract parker card to allowed in a Carpark (5.43.8)
	/// </summary>
	[Serializable]
	class SetContractParkerCardAllowedInCarpark5 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// A single entry item, unlike the array taken by SetContractParkerCardAllowedCarParks5, so
		/// one message adds exactly one carpark or entrance.
		/// </summary>
		private ICarparkEntryItem entryItem;

		internal SetContractParkerCardAllowedInCarpark5()
			: base(( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.SetContractParkerAllowedInCarPark, 5 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="entryItem">An <see cref="ICarparkEntryItem"/> to identify the entrance the cardholder is to be allowed to use.</param>
		public SetContractParkerCardAllowedInCarpark5( string torvozoTicketId,
			ICarparkEntryItem entryItem ) : base( ( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.SetContractParkerAllowedInCarPark, 5 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.entryItem = entryItem;
		}
	}						


	/// <summary>
	/// Internal Message that sets a contract parker card to notallowed in a Carpark (5.43.8)
	/// </summary>
	[Serializable]
	class DeleteContractParkerCardAllowedInCarpark5 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// The removal is addressed by carpark id alone, not by an entry item, so every entry of
		/// that carpark is covered by one message.
		/// </summary>
		private int carparkId;

		internal DeleteContractParkerCardAllowedInCarpark5()
			: base(( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.DeleteContractParkerAllowedInCarPark, 5 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="carparkId">An ID identifying the carpark the cardholder is no longer to be allowed to enter.</param>
		public DeleteContractParkerCardAllowedInCarpark5( string torvozoTicketId,
			int carparkId ) : base( ( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.DeleteContractParkerAllowedInCarPark, 5 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.carparkId = carparkId;
		}
	}						

	/// <summary>
	/// Message to allow alist of entries to a card which is raging from a certain entrance (TorvoZo.Parking.Weblink.Sdk).
	/// </summary>
	[Serializable]
	class SetContractParkerCardAllowedCarParks5 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// The array reference is stored as passed, not copied, so changes the caller makes before
		/// the message is serialized end up in it.
		/// </summary>
		private ICarparkEntryItem[] carparkEntryItems;

		internal SetContractParkerCardAllowedCarParks5()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetContractParkerAllowedCarParks,
			5 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="carparkEntryItems">The allowed entrance data item. Must not be null.</param>
		public SetContractParkerCardAllowedCarParks5( string torvozoTicketId,
													ICarparkEntryItem[] carparkEntryItems ) : base( ( int )BusinessCase.ParkerCard,
													( int )ParkerCardService.SetContractParkerAllowedCarParks,
													5 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.carparkEntryItems = carparkEntryItems;
		}

		/// <summary>
		/// The allowed entry data item.
		/// </summary>
		public ICarparkEntryItem[] CarparkEntryItems()
		{
			// Same shallow-clone rule as the other accessors. The constructor doc requires a
			// non-null array, and this call depends on that.
			return ( ICarparkEntryItem[] )carparkEntryItems.Clone();
		}
	}


	/// <summary>
	/// Internal Message that sets a contract parker card recharge (set a contract parker card immediately 
	/// to the configured recharge value) (5.43.8)
	/// </summary>
	[Serializable]
	class SetRechargeContractParkerCard5 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// Passed through unchanged. Per the constructor doc it only matters for a multicurrency
		/// SAP system, so other callers may leave it empty.
		/// </summary>
		private string id;
		/// <summary>
		/// Decimal so that the amount reaches the other side without rounding.
		/// </summary>
		private decimal rechargeValue;

		internal SetRechargeContractParkerCard5()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetRechargeContractParker,
			5 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="id">Additional ID, in case of multicurrency SAP system.</param>
		/// <param name="rechargeValue">Additional value to recharge the ticket with.</param>
		public SetRechargeContractParkerCard5( string torvozoTicketId, string id, decimal rechargeValue )
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetRechargeContractParker,
			5 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.id = id;
			this.rechargeValue = rechargeValue;
		}
	}


	/// <summary>
	/// Internal Message to reset the contract parker card to the recharget state, changes of the balance that ocurred after the recharge will be deleted. (5.43.8)
	/// </summary>
	[Serializable]
	class DeleteRechargeContractParkerCard5 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// Must match the id used when the recharge was set, because it identifies which recharge
		/// state the card is reset to.
		/// </summary>
		private string id;

		internal DeleteRechargeContractParkerCard5()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.DeleteRechargeContractParker,
			5 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="id">Additional ID, in case of multicurrency SAP system.</param>
		public DeleteRechargeContractParkerCard5( string torvozoTicketId, string id )
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.DeleteRechargeContractParker,
			5 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.id = id;
		}
	}


	/// <summary>
	/// Internal Message to create a contract parker card (TorvoZo.Parking.Weblink.Sdk)
	/// </summary>
	/// <remarks>This class is used in TorvoZo.Parking.Weblink.Dll</remarks>
	[Serializable]
	class CreateContractParkerCard6 : MessageData
	{
		// Member fields
		private int userId;
		/// <summary>
		/// Plain value fields: every value in a create message is always transmitted, and there is
		/// no way to mark one as absent. DateTime.MinValue for validFrom or expires stands for "not
		/// given", as the constructor doc states.
		/// </summary>
		private int articleId;
		private DateTime validFrom;
		private DateTime expires;
		private DateTime suspendPeriodFrom;
		private DateTime suspendPeriodUntil;
		private bool viewText;
		private String displayText1;
		private String displayText2;
		/// <summary>
		/// ContractParkerCardType.Unknown lets the system choose the configured type, so it is a
		/// valid input and not an error value.
		/// </summary>
		private ContractParkerCardType ticketType;
		private String subCardType;
		private String serialNumber;
		/// <summary>
		/// Per the parameter doc this should be true exactly when the card gets a non-empty
		/// allowed-carpark list.
		/// </summary>
		private bool useAllowedCarParks;
		private bool prodAllowed;
		/// <summary>
		/// Zero requests local production. Any other value names the facility that produces the
		/// card remotely.
		/// </summary>
		private int prodFacilityNo;

		/// <summary>
		/// Version 6, unlike the version-5 data messages. The receiver dispatches on this number,
		/// so it must stay in line with the version suffix in the class name.
		/// </summary>
		internal CreateContractParkerCard6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.CreateContractParker, 6)
		{
		}

		/// <summary>
		/// Initialization constructor
		/// </summary>
		/// <param name="userId">The identification number of the ticket owner.</param>
		/// <param name="articleId">The desired type of contract parker card (NumberSign 0).</param>
		/// <param name="validFrom">The desired starting date of the validity period. If this value is DateTime.MinValue, <see cref="CreateContractParkerCard6"/> will ignore it.</param>
		/// <param name="expires">The desired expiration date of the validity period. If this value is DateTime.MinValue, <see cref="CreateContractParkerCard6"/> will ignore it.</param>
		/// <param name="suspendPeriodFrom">The desired beginning date of the suspension period of the ticket.</param>
		/// <param name="suspendPeriodUntil">The desired end date of the suspension period of the ticket.</param>
		/// <param name="viewText">A boolean indicating whether the text configured for the ticket must be printed out (true) or not (false). </param>
		/// <param name="displayText1">First line of the text to be printed out on the ticket.</param>
		/// <param name="displayText2">Second line of the text to be printed out on the ticket.</param>
		/// <param name="ticketType">The type of payment of the ticket. If TicketType is Unknown,
		///	the system uses the internal type of the ticket, configured in the Weblink system.</param>
		/// <param name="subCardType">Additional identifying field (maximally 10 characters) to distinguish contract parker cards of hte same type.</param>
		/// <param name="serialNumber">Contains the card number if this is a single neutral card.</param>
		/// <param name="useAllowedCarParks">allowed carpark entry count > 0</param>
		/// <param name="prodAllowed">A boolean indicating whether the contract parker card has the right to allow production.</param>
		/// <param name="prodFacilityNo">Used for remote production of the ticket. 0 means local production of the ticket (default)</param>
		public CreateContractParkerCard6( int userId,
			int articleId,
			DateTime validFrom, 
			DateTime expires, 
			DateTime suspendPeriodFrom,
			DateTime suspendPeriodUntil,
			bool viewText,
			String displayText1,
			String displayText2,
			ContractParkerCardType ticketType,
			String subCardType,
			String serialNumber,
			bool useAllowedCarParks,
			bool prodAllowed,
			int prodFacilityNo)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.CreateContractParker, 6)
		{
			// Field-for-field copy. The constructor does no validation, so ranges such as the
			// 10-character limit of subCardType are left to the receiver.
			this.userId = userId;
			this.articleId = articleId;
			this.validFrom = validFrom;
			this.expires = expires;
			this.suspendPeriodFrom = suspendPeriodFrom;
			this.suspendPeriodUntil = suspendPeriodUntil;
			this.viewText = viewText;
			this.displayText1 = displayText1;
			this.displayText2 = displayText2;
			this.ticketType = ticketType;
			this.subCardType = subCardType;
			this.serialNumber = serialNumber;
			this.useAllowedCarParks = useAllowedCarParks;
			this.prodAllowed = prodAllowed;
			this.prodFacilityNo = prodFacilityNo;
		}
	}

	/// <summary>
	/// Internal Message that notifies about the successful creation of a contract parker card (5.43.8.4)
	/// </summary>
	/// <remarks>This class is used in TorvoZo.Parking.Weblink.Dll</remarks>
	[Serializable]
	class ContractParkerCardCreated6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;

		/// <summary>
		/// Reply to CreateContractParkerCard6. Only deserialization sets the new ticket id, which
		/// is then needed to address the card in every later message.
		/// </summary>
		internal ContractParkerCardCreated6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.ContractParkerCreated, 6)
		{
		}

		/// <summary>
		/// The identification number of the created ticket.
		/// </summary>
		public string TorvozoTicketId
		{
			get
			{
				return torvozoTicketId;
			}
		}
	}

	/// <summary>
	/// Internal Message that partially updates a contract parker card (5.43.8.5)
	/// </summary>
	[Serializable]
	class UpdateContractParkerCard6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;
		/// <summary>
		/// Boxed as object, with null meaning "leave unchanged". Only fields assigned through a
		/// setter are non-null and take effect, so the receiver has to tell null apart from a
		/// default value such as 0 or false.
		/// </summary>
		private object articleId = null;
		private object validFrom = null;
		private object expires = null;
		private object suspendPeriodFrom = null;
		private object suspendPeriodUntil = null;
		private object viewText = null;
		private object displayText1 = null;
		private object displayText2 = null;
		private object ticketType = null;
		private object subCardType = null;
		private object serialNumber = null;
		private object useAllowedCarParks = null;
		private object prodAllowed = null;

		/// <summary>
		/// Without a ticket id the update addresses no card, so senders use the other constructor.
		/// </summary>
		internal UpdateContractParkerCard6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.UpdateContractParker, 6)
		{
		}

		/// <summary>
		/// Internal Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket to be updated.</param>
		public UpdateContractParkerCard6(string torvozoTicketId)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.UpdateContractParker, 6)
		{
			this.torvozoTicketId = torvozoTicketId;
		}

		/// <summary>
		/// An ID - Number of the configured ticket type or Null if it should not be changed.
		/// </summary>
		public int ArticleId
		{
			// Write-only: the message is built here and read on the other side, and assigning
			// boxes the int so it no longer counts as unchanged. Once set, it cannot be reset to
			// null through this class.
			set { articleId = value; }
		}

		/// <summary>
		/// The starting date of the validity period.
		/// </summary>
		public DateTime ValidFrom
		{
			// Assigning DateTime.MinValue boxes a real value, so it is sent as a change and not as
			// "unchanged".
			set { validFrom = value; }
		}

		/// <summary>
		/// The expiration date of the validity period.
		/// </summary>
		public DateTime Expires
		{
			set { expires = value; }
		}

		/// <summary>
		/// The beginning date of the suspension period of the ticket.
		/// </summary>
		public DateTime SuspendPeriodFrom
		{
			set { suspendPeriodFrom = value; }
		}

		/// <summary>
		/// The end date of the suspension period of the ticket.
		/// </summary>
		public DateTime SuspendPeriodUntil
		{
			set { suspendPeriodUntil = value; }
		}

		/// <summary>
		/// A boolean indicating whether the text configured for the ticket must be printed out (true) or not (false). 
		/// </summary>
		public bool ViewText
		{
			// Setting false is a real change. It differs from leaving the field null, which keeps
			// the current flag.
			set { viewText = value; }
		}

		/// <summary>
		/// First line of the text to be printed out on the ticket.
		/// </summary>
		public string DisplayText1
		{
			// Assigning a null string leaves the field null, so it is indistinguishable from not
			// setting it. An empty string is sent as a change.
			set { displayText1 = value; }
		}

		/// <summary>
		/// Second line of the text to be printed out on the ticket.
		/// </summary>
		public string DisplayText2
		{
			set { displayText2 = value; }
		}

		/// <summary>
		/// The type of payment of the ticket.
		/// <seealso cref="ContractParkerCardType"/>
		/// </summary>
		public ContractParkerCardType TicketType
		{
			// Stored boxed as the enum type, so the receiver has to unbox it as
			// ContractParkerCardType and not as int.
			set { ticketType = value; }
		}

		/// <summary>
		/// Additional identifying field (maximally 10 characters) to distinguish contract parker cards of the same type.
		/// </summary>
		public string SubCardType
		{
			set { subCardType = value; }
		}

		/// <summary>
		/// Serial number printed on the ticket.
		/// </summary>
		public string SerialNumber
		{
			set { serialNumber = value; }
		}
		/// <summary>
		/// A boolean indicating whether to allow carpark entries.
		/// </summary>
		public bool UseAllowedCarParks
		{
			// There is no prodFacilityNo here, so production location cannot be changed by an
			// update.
			set { useAllowedCarParks = value; }
		}
		/// <summary>
		/// A boolean indicating whether the contract parker card has the right to allow production.
		/// </summary>
		public bool ProdAllowed
		{
			set { prodAllowed = value; }
		}
	}

	/// <summary>
	/// Internal Message that deletes a contract parker card configured in an TorvoZo Weblink system (5.43.8.6).
	/// </summary>
	[Serializable]
	class DeleteContractParkerCard6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;

		internal DeleteContractParkerCard6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.DeleteContractParker, 6)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		public DeleteContractParkerCard6(string torvozoTicketId)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.DeleteContractParker, 6)
		{
			// Addressed only by ticket id. Nothing else is sent with the delete.
			this.torvozoTicketId = torvozoTicketId;
		}
	}

	/// <summary>
	/// Internal Message to block contract parker card in entrance and/or exit direction. (Weblink.Sdk)
	/// <seealso cref="UnblockContractParkerCard6"/>
	/// </summary>
	[Serializable]
	class BlockContractParkerCard6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;
		/// <summary>
		/// The period start used for adjusting validity, per the parameter doc. It is sent as
		/// passed, including DateTime.MinValue.
		/// </summary>
		private DateTime beginDate;
		/// <summary>
		/// The four flags are independent, so the entry and exit direction can be blocked
		/// separately.
		/// </summary>
		private bool retainTicketAtEntry;
		private bool keepBarrierClosedAtEntry;
		private bool retainTicketAtExit;
		private bool keepBarrierClosedAtExit;

		internal BlockContractParkerCard6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.BlockContractParker, 6)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="beginDate">The time of the plan where the valid
		///	period of the card is adjusted for a given carparklist entry in case of
		///	invalid carpark reservations.</param>
		/// <param name="retainTicketAtEntry">Determines whether the ticket is
		///	retained by the entry barrier.</param>
		/// <param name="keepBarrierClosedAtEntry">When the transponder is 
		///	leaving a transponder field at the entrance, if true causes the barrier to
		///	close, otherwise opens.</param>
		/// <param name="retainTicketAtExit">Determines whether the ticket is 
		///	retained by the exit barrier.</param>
		/// <param name="keepBarrierClosedAtExit">When a ticket is presented 
		///	to the ticket slot at entry, if false the barrier will open (predictively).
		///	If true, no presence of a ticket can cause the entrance barrier to open.
		///	It will stay closed.</param>
		/// <remarks>Beginning with corebl version r264a, underscores are invalid as
		///	letters in serial numbers.
		///	The behavior regarding identification of multiple cards with the 
		///	same serial number that is described also applies to serial numbers that
		///	are differentiated by upper case and lower case.
		/// </remarks>
		public BlockContractParkerCard6(string torvozoTicketId,
			DateTime beginDate,
			bool retainTicketAtEntry,
			bool keepBarrierClosedAtEntry,
			bool retainTicketAtExit,
			bool keepBarrierClosedAtExit)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.BlockContractParker, 6)
		{
			this.torvozoTicketId = torvozoTicketId;
			this.beginDate = beginDate;
			this.retainTicketAtEntry = retainTicketAtEntry;
			this.keepBarrierClosedAtEntry = keepBarrierClosedAtEntry;
			this.retainTicketAtExit = retainTicketAtExit;
			this.keepBarrierClosedAtExit = keepBarrierClosedAtExit;
		}
	}

	/// <summary>
	/// Internal Message to unblock contract parker card. (Weblink.Sdk)
	/// <seealso cref="BlockContractParkerCard6"/>
	/// </summary>
	[Serializable]
	class UnblockContractParkerCard6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;

		internal UnblockContractParkerCard6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.UnblockContractParker, 6)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		public UnblockContractParkerCard6(string torvozoTicketId)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.UnblockContractParker, 6)
		{
			// Carries no flags. Unblocking clears the block as a whole rather than per direction.
			this.torvozoTicketId = torvozoTicketId;
		}
	}

	/// <summary>
	/// Internal Message to set a contract parker card to single neutral.
	/// (5.43.8.8)
	/// </summary>
	[Serializable]
	class SetContractParkerCardToSingleNeutral6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;
		/// <summary>
		/// The @ prefix only lets the C# keyword serve as a name. The serialized field name is
		/// still "set", and that is the name the receiver sees.
		/// </summary>
		private bool @set;

		internal SetContractParkerCardToSingleNeutral6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToSingleNeutral, 6)
		{
		}

		/// <summary>
		/// Initialization constructor
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="set">A boolean representing the setting of the flag True
		///	to set the card to a neutral state and false otherwise.</param>
		public SetContractParkerCardToSingleNeutral6(string torvozoTicketId,
			bool set)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToSingleNeutral, 6)
		{
			this.torvozoTicketId = torvozoTicketId;
			// True makes the card single neutral and false reverts it, so one message type covers
			// both directions.
			this.@set = set;
		}
	}
	/// <summary>
	/// Internal Message to set a contract parker card to neutral
	/// </summary>
	[Serializable]
	class SetContractParkerCardToNeutral6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;
		/// <summary>
		/// Same naming rule as in SetContractParkerCardToSingleNeutral6. This flag drives the plain
		/// neutral state, not the single-neutral one.
		/// </summary>
		private bool @set;

		internal SetContractParkerCardToNeutral6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToNeutral, 6)
		{
		}

		/// <summary>
		/// Initialization constructor
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="set">A boolean representing the setting of the flag True
		///	to set the card to a neutral state and false otherwise.</param>
		public SetContractParkerCardToNeutral6(string torvozoTicketId,
			bool set)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToNeutral, 6)
		{
			this.torvozoTicketId = torvozoTicketId;
			this.@set = set;
		}
	}
	/// <summary>
	/// Internal Message to set a contract parker card to lost - deactivated. (5.43.8.9)
	/// </summary>
	[Serializable]
	class SetContractParkerCardToLost6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;

		internal SetContractParkerCardToLost6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToLost, 6)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		public SetContractParkerCardToLost6(string torvozoTicketId)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToLost, 6)
		{
			// Only the ticket id is sent. The reason or state change is implied by the service
			// code alone.
			this.torvozoTicketId = torvozoTicketId;
		}
	}

	/// <summary>
	/// Internal Request to set a contract parker card to defective.
	/// </summary>
	[Serializable]
	class SetContractParkerCardToDefective6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;

		internal SetContractParkerCardToDefective6()
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToDefective, 6)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		public SetContractParkerCardToDefective6(string torvozoTicketId)
			: base((int)BusinessCase.ParkerCard,
			(int)ParkerCardService.SetContractParkerToDefective, 6)
		{
			// Service code SetContractParkerToDefective is the only difference from the lost
			// message, so both must keep distinct codes.
			this.torvozoTicketId = torvozoTicketId;
		}
	}

	/// <summary>
	/// Internal Message to request the data of a contract parker card ticket. (TorvoZo.Parking.Weblink.Sdk)
	/// </summary>
	[Serializable]
	class RequestContractParkerCardData6 : MessageData
	{
		// Member fields
		private string torvozoTicketId;

		/// <summary>
		/// Answered by ContractParkerCardData6 with the same version, 6.
		/// </summary>
		internal RequestContractParkerCardData6() : base((int)BusinessCase.ParkerCard, 
			(int)ParkerCardService.RequestContractParkerCardData, 6)
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The ID of the ticket entry.</param>
		public RequestContractParkerCardData6(string torvozoTicketId) : base((int)BusinessCase.ParkerCard, 
			(int)ParkerCardService.RequestContractParkerCardData, 6)
		{
			// A single ticket id, whereas RequestContractParkerCardList6 selects by user.
			this.torvozoTicketId = torvozoTicketId;
		}
	}

	/// <summary>
	/// Internal Message to validate the data of a contract parker card (ticket). (5.53.8)
	/// </summary>
	[Serializable] 
	class ContractParkerCardData6 : MessageData
	{
		/// <summary>
		/// Holds the same fields as ContractParkerCardData5, but the order of the barrier and
		/// retain fields differs. Field-by-field copies between the two versions must match fields
		/// by name, not by position.
		/// </summary>
		private string torvozoTicketId;
		private int userId;
		private int articleId;
		private DateTime validFrom;
		private DateTime expires;
		private DateTime suspendPeriodFrom;
		private DateTime suspendPeriodUntil;
		private bool viewText;
		private string displayText1;
		private string displayText2;
		private ContractParkerCardType ticketType;
		private string subCardType;
		private string serialNumber;
		private TicketProductionState productionState;
		private ProductionReason productionReason;
		private int productionCounter;
		private int personalNumber;
		private string keyCardSerialNumber;
		private decimal residualValue;
		private string currency;
		private bool isSingleNeutral;
		private bool isNeutral;
		private bool isBlocked;
		private DateTime blockedSince;
		private bool ticketIsRetainedAtEntry;
		/// <summary>
		/// Declared before ticketIsRetainedAtExit here, unlike in version 5.
		/// </summary>
		private bool barrierStaysClosedAtEntry;
		private bool ticketIsRetainedAtExit;
		private bool barrierStaysClosedAtExit;
		private bool useAllowedCarparks;
		private ICarparkEntryItem[] carparkEntryItems;
		private bool prodAllowed;
		private int prodFacilityNo;

		/// <summary>
		/// Same service code as ContractParkerCardData5. Only the version argument 6 tells the two
		/// replies apart.
		/// </summary>
		internal ContractParkerCardData6() : base ( (int)BusinessCase.ParkerCard, ( int )ParkerCardService.ContractParkerCardData, 6 )
		{
		}

		/// <summary>The identification number of the ticket.</summary>
		public string TorvozoTicketId
		{
			get { return torvozoTicketId; }
		}
		/// <summary>The identification number of the ticket owner.</summary>
		public int UserId
		{
			get { return userId; }
		}
		/// <summary>The configured type of contract parker card. Refer to ContractParkerCard.ArticleId for an explanation of ArticleId values. (NumberSign 0)</summary>
		public int ArticleId
		{
			get { return articleId; }
		}
		/// <summary>The starting date of the validity period.</summary>
		public DateTime ValidFrom
		{
			get { return validFrom; }
		}
		/// <summary>The expiry date of the ticket.</summary>
		public DateTime Expires
		{
			get { return expires; }
		}
		/// <summary>The beginning date of the suspension period of the ticket.</summary>
		public DateTime SuspendPeriodFrom
		{
			get { return suspendPeriodFrom; }
		}
		/// <summary>The end date of the suspension period of the ticket.</summary>
		public DateTime SuspendPeriodUntil
		{
			get { return suspendPeriodUntil; }
		}
		/// <summary>A boolean indicating whether the text configured for the ticket must be printed out (true) or not (false).</summary>
		public bool ViewText
		{
			get { return viewText; }
		}
		/// <summary>First line of the text to be printed out on the ticket.</summary>
		public string DisplayText1
		{
			get { return displayText1; }
		}
		/// <summary>Second line of the text to be printed out on the ticket.</summary>
		public string DisplayText2
		{
			get { return displayText2; }
		}
		/// <summary>The internal type of the ticket, configured in the Weblink system.</summary>
		public ContractParkerCardType TicketType
		{
			get { return ticketType; }
		}
		/// <summary>Additional identifying field (maximally 10 characters) to distinguish contract parker cards of the same type.</summary>
		public string SubCardType
		{
			get { return subCardType; }
		}
		/// <summary>Serial number printed on the ticket.</summary>
		public string SerialNumber
		{
			get { return serialNumber; }
		}
		/// <summary>The state of the production order of the ticket.</summary>
		public TicketProductionState ProductionState
		{
			get { return productionState; }
		}
		/// <summary>Reason of the ticket production.</summary>
		public ProductionReason ProductionReason
		{
			get { return productionReason; }
		}
		/// <summary>The sequence number of the last produced version of the ticket.</summary>
		public int ProductionCounter
		{
			get { return productionCounter; }
		}
		/// <summary>An extra optional number which has been associated with the card.</summary>
		public int PersonalNumber
		{
			get  { return personalNumber; }
		}
		/// <summary>The serial number of the keycard</summary>
		public string KeyCardSerialNumber
		{
			get  { return keyCardSerialNumber; }
		}

		/// <summary>The amount remaining on the card. When a contract parker card is expired (due to date), this amount is no longer valid and should be ignored.</summary>
		public decimal ResidualValue
		{
			get { return residualValue; }
		}

		/// <summary>The identifier of the currency in which the contract parker card account is denominated. iso-code. If an empty string is transferred, the system default currency is used.</summary> 
		public String Currency
		{
			get { return currency; }
		}

		/// <summary>A flag indicating if the card is a single issued neutral card. Neutral cards have no owner or serial number. The card number has to be provided later by means of a ProductionOrder call or by programming a ticket from the Weblink client.</summary>
		public bool IsSingleNeutral
		{
			get { return isSingleNeutral; }
		}
		/// <summary>A flag indicating whether the contract parker card is a neutral card.</summary>
		public bool IsNeutral
		{
			get { return isNeutral; }
		}

		/// <summary>
		/// A flag indicating whether the contract parker card is blocked. A blocked card is only allowed to
		/// park in carparks where it is explicitly allowed. The set of carparks in which a card
		/// is explicitly allowed to park is the set of carparks for which the description flag is false.
		/// In a carpark where the card is explicitly blocked, the flag is true.
		/// <seealso cref="ContractParkerCardData6.UseAllowedCarparks"/>
		/// <seealso cref="ContractParkerCardData6.CarparkEntryItems"/>
		/// </summary>
		public bool IsBlocked
		{
			get { return isBlocked; }
		}

		/// <summary>
		/// The date and time when a card became blocked.
		/// </summary>
		public DateTime BlockedSince
		{
			get { return blockedSince; }
		}

		/// <summary>
		/// The entry barrier is configured to seize (retain) the contract parker card at the time of entry.
		/// If this flag is true, the barrier will not open.
		/// </summary>
		public bool TicketIsRetainedAtEntry
		{
			get { return ticketIsRetainedAtEntry; }
		}
		/// <summary>
		/// The entry barrier is configured to keep the barrier closed while the contract parker card is inserted.
		/// </summary>
		public bool BarrierStaysClosedAtEntry
		{
			get { return barrierStaysClosedAtEntry; }
		}
		/// <summary>
		/// The exit barrier is configured to keep the barrier closed while the contract parker card is inserted.
		/// </summary>
		public bool BarrierStaysClosedAtExit
		{
			get { return barrierStaysClosedAtExit; }
		}

		/// <summary>
		/// This flag determines whether the contract parker card will use
		/// the set of CarparkEntryItems to determine if the card grants
		/// access through a certain entry. <see cref="ContractParkerCardData6.CarparkEntryItems"/>
		/// </summary>
		public bool UseAllowedCarparks
		{
			get { return useAllowedCarparks; }
		}

		/// <summary>
		/// The exit barrier is configured to seize (retain) the contract parker card at the time of exit.
		/// If this flag is true, the barrier will not open.
		/// </summary>
		public bool TicketIsRetainedAtExit
		{
			get { return ticketIsRetainedAtExit; }
		}

		/// <summary>
		/// If the UseAllowedCarparks flag is false, this set of entries contains the combination of 
		/// cark parks and entries which explicitly block the contract parker card at entry.
		/// If the UseAllowedCarparks flag is true, this set of entries contains the set of carparks and
		/// entries where the contract parker card is allowed to enter.
		/// <seealso cref="ContractParkerCardData6.IsBlocked"/>
		/// <seealso cref="ContractParkerCardData6.UseAllowedCarparks"/>
		/// <seealso cref="ICarparkEntryItem"/>
		/// </summary>
		public ICarparkEntryItem[] CarparkEntryItems()
		{
			// Shallow copy, as in version 5. The carparkEntryItems field must not be null when
			// this is called.
			return ( ICarparkEntryItem[] )carparkEntryItems.Clone();
		}

		/// <summary>
		/// A boolean indicating whether the contract parker card has the right to allow production.
		/// </summary>
		public bool ProdAllowed
		{
			get { return prodAllowed; }
		}
		/// <summary>
		/// An integer containing the facility number for production of the contract parker card in the local HCI environment.
		/// </summary>
		public int ProdFacilityNo
		{
			get { return prodFacilityNo; }
		}
	}						

	/// <summary>
	/// Internal Message to request a list of all contract parker cards (tickets) configured for a given User ID. (5.53.8)
	/// </summary>
	[Serializable]
	class RequestContractParkerCardList6 : MessageData
	{
		private int userId;
	
		/// <summary>
		/// Used only when the request is rebuilt by deserialization.
		/// </summary>
		internal RequestContractParkerCardList6()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.RequestContractParkerCardList,
			6 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="userId">The user identification number.</param>
		public RequestContractParkerCardList6( int userId )
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.RequestContractParkerCardList,
			6 )
		{
			this.userId = userId;
		}
	}

	/// <summary>
	/// Reply to RequestContractParkerCardList6, filled only through deserialization.
	/// </summary>
	[Serializable]
	class ContractParkerCardList6 : MessageData
	{
		private int userId;
		private IContractParkerCardItem[] contractParkerCardItems;

		internal ContractParkerCardList6()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.ContractParkerCardList,
			6 )
		{
		}

		/// <summary>The user identifier from the request message</summary>
		public int UserId
		{
			get { return userId; }
		}

		/// <summary>
		/// An array of <see cref="IContractParkerCardItem"/>s, each containing the relevant member fields to describe
		/// a contract parker card ticket.
		/// <seealso cref="IContractParkerCardItem"/>
		/// </summary>
		public IContractParkerCardItem[] ContractParkerCardItems()
		{
			// Returns a fresh array that holds the same item instances. contractParkerCardItems
			// must be non-null.
			return ( IContractParkerCardItem[] )contractParkerCardItems.Clone();
		}
	}


	/// <summary>
	/// Internal Message that sets a contract parker card to allowed in a Carpark (5.53.8)
	/// </summary>
	[Serializable]
	class SetContractParkerCardAllowedInCarpark6 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// Adds one entry per message. SetContractParkerCardAllowedCarParks6 replaces it with a
		/// whole list.
		/// </summary>
		private ICarparkEntryItem entryItem;

		internal SetContractParkerCardAllowedInCarpark6()
			: base(( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.SetContractParkerAllowedInCarPark, 6 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="entryItem">An <see cref="ICarparkEntryItem"/> to identify the entrance the cardholder is to be allowed to use.</param>
		public SetContractParkerCardAllowedInCarpark6( string torvozoTicketId,
			ICarparkEntryItem entryItem ) : base( ( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.SetContractParkerAllowedInCarPark, 6 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.entryItem = entryItem;
		}
	}						


	/// <summary>
	/// Internal Message that sets a contract parker card to notallowed in a Carpark (5.53.8)
	/// </summary>
	[Serializable]
	class DeleteContractParkerCardAllowedInCarpark6 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// The carpark id alone selects what is removed, so one message affects all entries of that
		/// carpark.
		/// </summary>
		private int carparkId;

		internal DeleteContractParkerCardAllowedInCarpark6()
			: base(( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.DeleteContractParkerAllowedInCarPark, 6 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="carparkId">An ID identifying the carpark the cardholder is no longer to be allowed to enter.</param>
		public DeleteContractParkerCardAllowedInCarpark6( string torvozoTicketId,
			int carparkId ) : base( ( int )BusinessCase.ParkerCard, 
			(int)ParkerCardService.DeleteContractParkerAllowedInCarPark, 6 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.carparkId = carparkId;
		}
	}						

	/// <summary>
	/// Message to allow alist of entries to a card which is raging from a certain entrance (TorvoZo.Parking.Weblink.Sdk).
	/// </summary>
	[Serializable]
	class SetContractParkerCardAllowedCarParks6 : MessageData
	{
		private string torvozoTicketId;
		private ICarparkEntryItem[] carparkEntryItems;

		internal SetContractParkerCardAllowedCarParks6()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetContractParkerAllowedCarParks,
			6 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="carparkEntryItems">The allowed entrance data item. Must not be null.</param>
		public SetContractParkerCardAllowedCarParks6( string torvozoTicketId,
			ICarparkEntryItem[] carparkEntryItems ) : base( ( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetContractParkerAllowedCarParks,
			6 )
		{
			this.torvozoTicketId = torvozoTicketId;
			// The caller's array is stored by reference, so later edits by the caller before
			// sending change the message.
			this.carparkEntryItems = carparkEntryItems;
		}

		/// <summary>
		/// The allowed entry data item.
		/// </summary>
		public ICarparkEntryItem[] CarparkEntryItems()
		{
			// The clone protects only the array slots, not the items.
			return ( ICarparkEntryItem[] )carparkEntryItems.Clone();
		}
	}


	/// <summary>
	/// Internal Message that sets a contract parker card recharge (set a contract parker card immediately 
	/// to the configured recharge value) (5.53.8)
	/// </summary>
	[Serializable]
	class SetRechargeContractParkerCard6 : MessageData
	{
		private string torvozoTicketId;
		private string id;
		/// <summary>
		/// Additional value per the parameter doc, kept as decimal so the amount is exact.
		/// </summary>
		private decimal rechargeValue;

		internal SetRechargeContractParkerCard6()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetRechargeContractParker,
			6 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="id">Additional ID, in case of multicurrency SAP system.</param>
		/// <param name="rechargeValue">Additional value to recharge the ticket with.</param>
		public SetRechargeContractParkerCard6( string torvozoTicketId, string id, decimal rechargeValue )
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.SetRechargeContractParker,
			6 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.id = id;
			this.rechargeValue = rechargeValue;
		}
	}


	/// <summary>
	/// Internal Message to reset the contract parker card to the recharget state, changes of the balance that ocurred after the recharge will be deleted. (5.53.8)
	/// </summary>
	[Serializable]
	class DeleteRechargeContractParkerCard6 : MessageData
	{
		private string torvozoTicketId;
		/// <summary>
		/// Same id semantics as in the matching set-recharge message.
		/// </summary>
		private string id;

		internal DeleteRechargeContractParkerCard6()
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.DeleteRechargeContractParker,
			6 )
		{
		}

		/// <summary>
		/// Initialization constructor.
		/// </summary>
		/// <param name="torvozoTicketId">The identification number of the ticket.</param>
		/// <param name="id">Additional ID, in case of multicurrency SAP system.</param>
		public DeleteRechargeContractParkerCard6( string torvozoTicketId, string id )
			: base(( int )BusinessCase.ParkerCard,
			( int )ParkerCardService.DeleteRechargeContractParker,
			6 )
		{
			this.torvozoTicketId = torvozoTicketId;
			this.id = id;
		}
	}
}
