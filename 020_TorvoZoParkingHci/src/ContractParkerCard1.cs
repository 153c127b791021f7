/*
 * Represents a contract parker card whose writable settings pass through a ParameterRanges1 object
 * before they are stored, while production, balance and blocking details are read-only and filled
 * only from a ContractParkerCardData1. There are three kinds of construction: a ticket id alone, a
 * full set of checked settings, or host data. Each comes in a form that takes a check object and a
 * form that uses ParameterRanges1.Ranges. Settings that may be absent are held as boxed objects,
 * so null marks a value not yet given.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	/// <remarks>
	/// See also section 2.11.1 of the protocol specification.
	/// </remarks>
	[ClassInterface(ClassInterfaceType.None),    
	Guid("91711962-32AB-4f66-A885-09006201CD75")]
	public class ContractParkerCard1 : IContractParkerCard1 {
		/// <summary>
		/// Used by every validating setter. Every constructor assigns it before any setter or check
		/// call, because the first validation would fail on a null reference otherwise.
		/// </summary>
		internal readonly ParameterRanges1 check;
		internal string torvoZoTicketId;
		internal int userId;
		/// <summary>
		/// Boxed so that null can mean unset. The ArticleId getter unboxes with (int), which throws
		/// NullReferenceException while this is still null, for example on a card built from only a
		/// ticket id.
		/// </summary>
		internal object articleId;
		internal object beginDate;
		internal object expirationDate;
		internal object displayText;
		internal object displayText1;
		internal object displayText2;
		internal object cardType;
		internal object subCardType;
		internal object serialNumber;
		internal TicketProductionState productionState;
		internal ProductionReason productionReason;
		internal int productionCounter;
		internal int personalId;
		internal string keyCardSerialNumber;
		internal decimal residualValue;
		internal string currency;
		internal bool isSingleNeutral;
		internal bool isNeutral;
		internal bool isBlocked;
		internal DateTime blockedSince;
		internal bool ticketIsRetainedAtEntry;
		internal bool ticketIsRetainedAtExit;
		internal bool barrierStaysClosedAtEntry;
		internal bool barrierStaysClosedAtExit;

		public string TorvoZoTicketId {
			get {
				return torvoZoTicketId; 
			}
			set {
				torvoZoTicketId = check.TorvoZoTicketId(value);
			}
		}

		public int UserId {
			get {
				return userId; 
			}
		}

		public int ArticleId {
			get {
				return (int)articleId;
			}
			set {
				articleId = check.ArticleId(value);
			}
		}

		public DateTime BeginDate {
			get {
				return (DateTime)beginDate; 
			}
			set {
				// The new value is passed as its own lower argument and the stored expiration date
				// as the upper one. With no expiration stored yet, the value fills both, so the
				// first of the two dates to be set has no partner to be compared with.
				beginDate = check.Check("ContractParkerCard.BeginDate", value, value, 
					(expirationDate == null ? value : (DateTime)expirationDate));
			}
		}

		public DateTime ExpirationDate {
			get {
				return (DateTime)expirationDate; 
			}
			set {
				// Mirror of BeginDate: the stored begin date is the lower argument. Example: with
				// a begin date stored, setting an expiration one day earlier calls Check with the
				// begin date as lower argument and a value one day below it.
				expirationDate = check.Check("ContractParkerCard.ExpirationDate", value, 
					(beginDate == null ? value : (DateTime)beginDate), value);
			}
		}

		public bool DisplayText {
			get {
				return (bool)displayText; 
			}
			set {
				// The only writable setting stored without a range check.
				displayText = value;
			}
		}

		public string DisplayText1 {
			get {
				// Casting a null object to string yields null, so unlike the bool, int, date and
				// enum getters, this one does not throw when unset.
				return (string)displayText1; 
			}
			set {
				displayText1 = check.CpcDisplayText(value);
			}
		}

		public string DisplayText2 {
			get {
				return (string)displayText2; 
			}
			set {
				displayText2 = check.CpcDisplayText(value);
			}
		}

		public ContractParkerCardType CardType {
			get {
				return (ContractParkerCardType)cardType; 
			}
			set {
				cardType = check.CpcCardType(value);
			}
		}

		public string SubCardType {
			get {
				return (string)subCardType; 
			}
			set {
				subCardType = check.CpcCardSubType(value);
			}
		}

		public string SerialNumber {
			get {
				return (string)serialNumber; 
			}
			set {
				serialNumber = check.CpcSerialNumber(value);
			}
		}

		/// <summary>
		/// This and the read-only properties after it are filled only by the host-data constructor.
		/// On cards built any other way they return default values such as 0, false, null or
		/// DateTime.MinValue.
		/// </summary>
		public TicketProductionState ProductionState {
			get {
				return productionState; 
			}
		}

		public ProductionReason ProductionReason {
			get {
				return productionReason; 
			}
		}

		public int ProductionCounter {
			get {
				return productionCounter; 
			}
		}

		public int PersonalId {
			get {
				return personalId; 
			}
		}

		public string KeyCardSerialNumber {
			get {
				return keyCardSerialNumber; 
			}
		}

		public decimal ResidualValue {
			get {
				return residualValue; 
			}
		}

		public string Currency {
			get {
				return currency; 
			}
		}

		public bool IsSingleNeutral {
			get {
				return isSingleNeutral; 
			}
		}

		public bool IsNeutral {
			get {
				return isNeutral;
			}
		}

		public bool IsBlocked {
			get {
				return isBlocked; 
			}
		}

		public DateTime BlockedSince {
			get {
				return blockedSince; 
			}
		}

		public bool TicketIsRetainedAtEntry {
			get {
				return ticketIsRetainedAtEntry;
			}
		}

		public bool TicketIsRetainedAtExit {
			get {
				return ticketIsRetainedAtExit;
			}
		}

		public bool BarrierStaysClosedAtEntry {
			get {
				return barrierStaysClosedAtEntry; 
			}
		}

		public bool BarrierStaysClosedAtExit {
			get {
				return barrierStaysClosedAtExit;
			}
		}

		internal ContractParkerCard1(string torvoZoTicketId) 
			: this(torvoZoTicketId, ParameterRanges1.Ranges) {
		}

		internal ContractParkerCard1(int articleId, DateTime beginDate, DateTime expirationDate, bool viewText,
			string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber)
			: this(articleId, beginDate, expirationDate, viewText, displayText1, displayText2, cardType, subCardType, serialNumber, ParameterRanges1.Ranges) {
		}

		internal ContractParkerCard1(string torvoZoTicketId, ParameterRanges1 check) {
			this.check = check;
			// Goes through the property setter so the id is validated. That is why check has to be
			// assigned on the line above.
			this.TorvoZoTicketId = torvoZoTicketId;
		}

		/// <summary>
		/// Builds a card from host data without any range checks. The check field is kept for
		/// later setter calls.
		/// </summary>
		internal ContractParkerCard1(ContractParkerCardData1 data, ParameterRanges1 check) {
			this.check = check;
			this.torvoZoTicketId = data.TorvozoTicketId;
			// Value-type host values are boxed into the object fields, so the unboxing getters do
			// not throw on cards built here.
			this.articleId = data.ArticleId;
			this.beginDate = data.ValidFrom;
			this.expirationDate = data.Expires;
			this.displayText = data.ViewText;
			this.displayText1 = data.DisplayText1;
			this.displayText2 = data.DisplayText2;
			// The host's TicketType becomes the card type; the names differ between the two
			// classes.
			this.cardType = data.TicketType;
			this.subCardType = data.SubCardType;
			this.serialNumber = data.SerialNumber;
			this.productionState = data.ProductionState;
			this.productionReason = data.ProductionReason;
			this.productionCounter = data.ProductionCounter;
			this.personalId = data.PersonalNumber;
			this.keyCardSerialNumber = data.KeyCardSerialNumber;
			this.residualValue = data.ResidualValue;
			this.currency = data.Currency;
			this.isSingleNeutral = data.IsSingleNeutral;
			this.isNeutral = data.IsNeutral;
			this.isBlocked = data.IsBlocked;
			this.blockedSince = data.BlockedSince;
			this.ticketIsRetainedAtEntry = data.TicketIsRetainedAtEntry;
			this.ticketIsRetainedAtExit = data.TicketIsRetainedAtExit;
			this.barrierStaysClosedAtEntry = data.BarrierStaysClosedAtEntry;
			this.barrierStaysClosedAtExit = data.BarrierStaysClosedAtExit;
		}

		internal ContractParkerCard1(ContractParkerCardData1 data)
			: this(data, ParameterRanges1.Ranges) {
		}

		internal ContractParkerCard1(int articleId, DateTime beginDate, DateTime expirationDate, bool viewText,
			string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber, 
			ParameterRanges1 check) {
			// Assigned first because every following line calls into it.
			this.check = check;
			this.articleId = check.ArticleId(articleId);
			// Both dates are checked against the pair as passed in, not against stored fields, so
			// each is compared with the other argument.
			this.beginDate = check.Check("ContractParkerCard.BeginDate", beginDate, beginDate, expirationDate);
			this.expirationDate = check.Check("ContractParkerCard.ExpirationDate", expirationDate, beginDate, expirationDate);
			this.displayText = viewText;
			this.displayText1 = check.CpcDisplayText(displayText1);
			this.displayText2 = check.CpcDisplayText(displayText2);
			this.cardType = check.CpcCardType(cardType);
			this.subCardType = check.CpcCardSubType(subCardType);
			this.serialNumber = check.CpcSerialNumber(serialNumber);
		}
	}
}
