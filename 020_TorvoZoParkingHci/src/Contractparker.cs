/*
 * Defines the serializable message payloads for message id 13, which create, change, query and
 * list contractparker cards, with one class per operation and per protocol version 3, 4 or 5.
 * Every class derives from MessageData and passes its base constructor three numbers: 13 first,
 * then a per-operation number that stays the same across versions (block is 4, request data is
 * 10), then the protocol version of its region. Most command and request classes take their values
 * through a public constructor and expose nothing back. The reply classes (card data, card list
 * and card created) have only an internal constructor and read-only getters. Array getters hand
 * out shallow copies rather than the stored array.
 */
using System;

namespace TorvoZo.Parking.Hci {
    #region Protocol 3 versions of message id 13

    /// <summary>
    /// Blocks a contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class BlockContractParkerCard3 : MessageData {
        /// <summary>
        /// Ticket id naming the card to block; stored as given, with no null or format check.
        /// </summary>
        private string torvozoTicketId;
        /// <summary>
        /// Moment the block takes effect; any DateTime, including DateTime.MinValue or a past date,
        /// is stored unchanged.
        /// </summary>
        private DateTime beginDate;
        /// <summary>
        /// The four flags are independent, so all 16 combinations of entry and exit settings can be
        /// sent.
        /// </summary>
        private bool retainTicketAtEntry;
        private bool keepBarrierClosedAtEntry;
        private bool retainTicketAtExit;
        private bool keepBarrierClosedAtExit;

        /// <summary>
        /// Leaves the ticket id null, the date at DateTime.MinValue and every flag false; being
        /// internal, only code in this assembly can build such an empty message.
        /// </summary>
        internal BlockContractParkerCard3()
            : base(13, 4, 3) {
        }

        /// <summary>
        /// Copies each argument into the field of the same name; the base call uses operation
        /// number 4, the same number BlockContractParkerCard4 and BlockContractParkerCard5 use with
        /// their own protocol values.
        /// </summary>
        public BlockContractParkerCard3(string torvozoTicketId, DateTime beginDate, bool retainTicketAtEntry, bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit)
            : base(13, 4, 3) {
            this.torvozoTicketId = torvozoTicketId;
            this.beginDate = beginDate;
            this.retainTicketAtEntry = retainTicketAtEntry;
            this.keepBarrierClosedAtEntry = keepBarrierClosedAtEntry;
            this.retainTicketAtExit = retainTicketAtExit;
            this.keepBarrierClosedAtExit = keepBarrierClosedAtExit;
        }
    }

    /// <summary>
    /// Unblocks a contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class UnblockContractParkerCard3 : MessageData {
        /// <summary>
        /// Only the ticket id is sent; unblocking carries none of the date or flags that
        /// BlockContractParkerCard3 sends.
        /// </summary>
        private string torvozoTicketId;

        internal UnblockContractParkerCard3()
            : base(13, 5, 3) {
        }

        /// <summary>
        /// Operation number 5 directly follows the block message's 4 within protocol 3.
        /// </summary>
        public UnblockContractParkerCard3(string torvozoTicketId)
            : base(13, 5, 3) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Sets an unassigned contractparker card to single neutral state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToSingleNeutral3 : MessageData {
        private string torvozoTicketId;
        /// <summary>
        /// Flag sent with the ticket id exactly as given; both true and false are accepted without
        /// a check.
        /// </summary>
        private bool set;

        internal SetContractParkerCardToSingleNeutral3()
            : base(13, 6, 3) {
        }

        public SetContractParkerCardToSingleNeutral3(string torvozoTicketId, bool set)
            : base(13, 6, 3) {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// Sets an unassigned contractparker card to neutral state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToNeutral3 : MessageData {
        private string torvozoTicketId;
        private bool set;

        internal SetContractParkerCardToNeutral3()
            : base(13, 7, 3) {
        }

        /// <summary>
        /// The payload is identical to SetContractParkerCardToSingleNeutral3, so only the operation
        /// number (7 against 6) tells the two apart; swapping those numbers would swap the
        /// operations.
        /// </summary>
        public SetContractParkerCardToNeutral3(string torvozoTicketId, bool set)
            : base(13, 7, 3) {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// Sets a contractparker card to stoltan state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToLost3 : MessageData {
        private string torvozoTicketId;

        internal SetContractParkerCardToLost3()
            : base(13, 8, 3) {
        }

        /// <summary>
        /// Operation number 8 carries only the ticket id, the same single-field shape as unblock
        /// (5), defective (9) and request data (10).
        /// </summary>
        public SetContractParkerCardToLost3(string torvozoTicketId)
            : base(13, 8, 3) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Sets a contractparker card to defective state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToDefective3 : MessageData {
        private string torvozoTicketId;

        internal SetContractParkerCardToDefective3()
            : base(13, 9, 3) {
        }

        /// <summary>
        /// Differs from SetContractParkerCardToLost3 only in operation number 9, which is the sole
        /// way to tell the two payloads apart.
        /// </summary>
        public SetContractParkerCardToDefective3(string torvozoTicketId)
            : base(13, 9, 3) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Requests data about a single contractparker card.
    /// </summary>
    /// <remarks>
    /// The response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardData3"/>. If the
    /// contractparker card doesn't exist 
    /// <see cref="TorvoZo.Parking.Hci.NackMessage"/> will be returned.
    /// </remarks>
    [Serializable()]
    class RequestContractParkerCardData3 : MessageData {
        private string torvozoTicketId;

        internal RequestContractParkerCardData3()
            : base(13, 10, 3) {
        }

        /// <summary>
        /// Request number 10 is paired with reply number 11, ContractParkerCardData3, under the
        /// same protocol value 3.
        /// </summary>
        public RequestContractParkerCardData3(string torvozoTicketId)
            : base(13, 10, 3) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Contains data about a single contractparker card.
    /// </summary>
    [Serializable()]
    class ContractParkerCardData3 : MessageData {
        /// <summary>
        /// Ticket id of the card these fields describe.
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

        /// <summary>
        /// Held as decimal, so an amount such as 12.50 keeps its exact scale; the currency string
        /// is a separate field, and nothing in this class pairs or checks the two.
        /// </summary>
        private decimal residualValue;
        private string currency;

        private bool isSingleNeutral;
        private bool isNeutral;
        /// <summary>
        /// blockedSince is a plain DateTime rather than a nullable one, so it still holds a value
        /// when isBlocked is false; on a default instance that value is DateTime.MinValue.
        /// </summary>
        private bool isBlocked;
        private DateTime blockedSince;

        /// <summary>
        /// These four flags correspond by name to the four flags sent by BlockContractParkerCard3,
        /// seen from the reading side.
        /// </summary>
        private bool ticketIsRetainedAtEntry;
        private bool ticketIsRetainedAtExit;
        private bool barrierStaysClosedAtEntry;
        private bool barrierStaysClosedAtExit;

        /// <summary>
        /// The flag and the entry array are separate fields; nothing here requires a non-empty
        /// array when the flag is true.
        /// </summary>
        private bool useAllowedCarparks;
        private ICarparkEntryItem[] carparkEntryItems;

        /// <summary>
        /// No member of this class assigns a field, so an instance from this constructor reports
        /// null strings, zero numbers, false flags, DateTime.MinValue dates and a null entry array.
        /// </summary>
        internal ContractParkerCardData3()
            : base(13, 11, 3) {
        }

        /// <summary>
        /// Getters only: with no setters and no public constructor, callers cannot change the
        /// reply.
        /// </summary>
        public string TorvozoTicketId {
            get { return torvozoTicketId; }
        }
        public int UserId {
            get { return userId; }
        }
        public int ArticleId {
            get { return articleId; }
        }
        public DateTime ValidFrom {
            get { return validFrom; }
        }
        public DateTime Expires {
            get { return expires; }
        }
        public DateTime SuspendPeriodFrom {
            get { return suspendPeriodFrom; }
        }
        public DateTime SuspendPeriodUntil {
            get { return suspendPeriodUntil; }
        }
        public bool ViewText {
            get { return viewText; }
        }
        public string DisplayText1 {
            get { return displayText1; }
        }
        public string DisplayText2 {
            get { return displayText2; }
        }
        public ContractParkerCardType TicketType {
            get { return ticketType; }
        }
        public string SubCardType {
            get { return subCardType; }
        }
        public string SerialNumber {
            get { return serialNumber; }
        }
        public TicketProductionState ProductionState {
            get { return productionState; }
        }
        public ProductionReason ProductionReason {
            get { return productionReason; }
        }
        public int ProductionCounter {
            get { return productionCounter; }
        }
        public int PersonalNumber {
            get { return personalNumber; }
        }

        public string KeyCardSerialNumber {
            get { return keyCardSerialNumber; }
        }

        public decimal ResidualValue {
            get { return residualValue; }
        }
        public string Currency {
            get { return currency; }
        }
        public bool IsSingleNeutral {
            get { return isSingleNeutral; }
        }
        public bool IsNeutral {
            get { return isNeutral; }
        }
        public bool IsBlocked {
            get { return isBlocked; }
        }
        public DateTime BlockedSince {
            get { return blockedSince; }
        }
        public bool TicketIsRetainedAtEntry {
            get { return ticketIsRetainedAtEntry; }
        }
        public bool TicketIsRetainedAtExit {
            get { return ticketIsRetainedAtExit; }
        }
        public bool BarrierStaysClosedAtEntry {
            get { return barrierStaysClosedAtEntry; }
        }
        public bool BarrierStaysClosedAtExit {
            get { return barrierStaysClosedAtExit; }
        }
        public bool UseAllowedCarparks {
            get { return useAllowedCarparks; }
        }
        /// <summary>
        /// Array.Clone makes a shallow copy, so callers may replace or reorder elements without
        /// touching the stored array, but the ICarparkEntryItem objects themselves are shared.
        /// While the stored array is null, as on an instance built only by the internal
        /// constructor, this throws NullReferenceException.
        /// </summary>
        public ICarparkEntryItem[] CarparkEntryItems() {
            return (ICarparkEntryItem[])(carparkEntryItems.Clone());
        }
    }

    /// <summary>
    /// Requests the contractparker card list of the specified user.
    /// </summary>
    /// <remarks>
    /// If an error occur an <see cref="TorvoZo.Parking.Hci.NackMessage"/>
    /// will be returned otherwise the response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardList3"/>.
    /// </remarks>
    [Serializable()]
    class RequestContractParkerCardList3 : MessageData {
        private int userId;

        internal RequestContractParkerCardList3()
            : base(13, 12, 3) {
        }

        /// <summary>
        /// Selects cards by user id rather than by ticket id; any int, including 0 or a negative
        /// value, is sent unchanged.
        /// </summary>
        public RequestContractParkerCardList3(int userId)
            : base(13, 12, 3) {
            this.userId = userId;
        }
    }

    /// <summary>
    /// Contains the contractparker card list of a given user.
    /// </summary>
    [Serializable()]
    class ContractParkerCardList3 : MessageData {
        /// <summary>
        /// With no access modifier, both fields are private by C# default, just like the explicitly
        /// private fields in the other classes.
        /// </summary>
        int userId;

        IContractParkerCardItem[] contractParkerCardItems;

        internal ContractParkerCardList3()
            : base(13, 13, 3) {
        }

        public int UserId {
            get { return userId; }
        }

        public IContractParkerCardItem[] ContractParkerCardItems() {
            // Shallow copy, as in ContractParkerCardData3.CarparkEntryItems; it throws
            // NullReferenceException while the item array is null.
            return (IContractParkerCardItem[])contractParkerCardItems.Clone();
        }
    }

    /// <summary>
    /// Sets a contractparker card allowed/allowing to stay stay in a carpark.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardAllowedInCarpark3 : MessageData {
        private string torvozoTicketId;
        /// <summary>
        /// Carries a single entry item, whereas SetContractParkerCardAllowedCarParks4 under
        /// protocol 4 sends a whole array.
        /// </summary>
        private ICarparkEntryItem entryItem;

        internal SetContractParkerCardAllowedInCarpark3()
            : base(13, 14, 3) {
        }

        public SetContractParkerCardAllowedInCarpark3(string torvozoTicketId, ICarparkEntryItem entryItem)
            : base(13, 14, 3) {
            this.torvozoTicketId = torvozoTicketId;
            // Stores the reference, not a copy, so later changes the caller makes to that item
            // object are visible through this message's field.
            this.entryItem = entryItem;
        }
    }

    /// <summary>
    /// Deletes a contractparker card from a carpark (SetContractParkerCardAllowedInCarpark.3 reversal).
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class DeleteContractParkerCardAllowedInCarpark3 : MessageData {
        private string torvozoTicketId;
        /// <summary>
        /// Identifies the carpark by a plain int rather than by an ICarparkEntryItem as the set
        /// message does; operation number 15 pairs with 14.
        /// </summary>
        private int carparkId;

        internal DeleteContractParkerCardAllowedInCarpark3()
            : base(13, 15, 3) {
        }

        public DeleteContractParkerCardAllowedInCarpark3(string torvozoTicketId, int carparkId)
            : base(13, 15, 3) {
            this.torvozoTicketId = torvozoTicketId;
            this.carparkId = carparkId;
        }
    }
    #endregion

    #region Protocol 4 versions of message id 13

    /// <summary>
    /// Create a new contractparker card (produce in case of ZKS-B).
    /// </summary>
    /// <remarks>
    /// If an error occur an <see cref="TorvoZo.Parking.Hci.NackMessage"/>
    /// will be returned otherwise the response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardCreated4"/>.
    /// </remarks>
    [Serializable()]
    class CreateContractParkerCard4 : MessageData {
        /// <summary>
        /// Creation uses operation number 0, and its reply ContractParkerCardCreated4 uses number
        /// 1.
        /// </summary>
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
        private bool useAllowedCarParks;

        internal CreateContractParkerCard4()
            : base(13, 0, 4) {
        }

        /// <summary>
        /// Thirteen arguments are copied one-to-one with no validation: validFrom may follow
        /// expires, and the suspend period may lie outside the validity range, all sent as given.
        /// </summary>
        public CreateContractParkerCard4(int userId, int articleId, DateTime validFrom, DateTime expires, DateTime suspendPeriodFrom, DateTime suspendPeriodUntil, bool viewText, string displayText1, string displayText2, ContractParkerCardType ticketType, string subCardType, string serialNumber, bool useAllowedCarParks)
            : base(13, 0, 4) {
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
        }
    }

    /// <summary>
    /// Response to a CreateContractParkerCard.4 or CreateContractparker.5
    /// message.
    /// </summary>
    [Serializable()]
    class ContractParkerCardCreated4 : MessageData {
        /// <summary>
        /// The reply's only payload is the new card's ticket id, which the other messages here take
        /// as their key.
        /// </summary>
        private string torvozoTicketId;

        /// <summary>
        /// As the only constructor, this leaves the ticket id null, so TorvozoTicketId returns null
        /// on an instance made here.
        /// </summary>
        internal ContractParkerCardCreated4()
            : base(13, 1, 4) {
        }

        public string TorvozoTicketId {
            get { return torvozoTicketId; }
        }
    }

    /// <summary>
    /// Updates an existing contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class UpdateContractParkerCard4 : MessageData {
        private string torvozoTicketId;

        /// <summary>
        /// Each updatable field is typed object so that null can mean "not set": a value type such
        /// as int or DateTime is boxed when its setter runs, while an untouched field stays null.
        /// This keeps an unassigned ArticleId distinct from one set to 0.
        /// </summary>
        private object articleId;
        private object validFrom;
        private object expires;
        private object suspendPeriodFrom;
        private object suspendPeriodUntil;
        private object viewText;
        private object displayText1;
        private object displayText2;
        private object ticketType;
        private object subCardType;
        private object serialNumber;
        private object useAllowedCarParks;

        internal UpdateContractParkerCard4()
            : base(13, 2, 4) {
        }

        /// <summary>
        /// Only the ticket id is required; every other field stays null until its setter is called.
        /// </summary>
        public UpdateContractParkerCard4(string torvozoTicketId)
            : base(13, 2, 4) {
            this.torvozoTicketId = torvozoTicketId;

            articleId = null;
            validFrom = null;
            expires = null;
            suspendPeriodFrom = null;
            suspendPeriodUntil = null;
            viewText = null;
            displayText1 = null;
            displayText2 = null;
            ticketType = null;
            subCardType = null;
            serialNumber = null;
            useAllowedCarParks = null;
        }

        /// <summary>
        /// Write-only properties: each setter boxes its value into the object field. With no
        /// getter, a value can be overwritten but not read back, and a value-type field cannot be
        /// returned to null once set.
        /// </summary>
        public int ArticleId {
            set { articleId = value; }
        }
        public DateTime ValidFrom {
            set { validFrom = value; }
        }
        public DateTime Expires {
            set { expires = value; }
        }
        public DateTime SuspendPeriodFrom {
            set { suspendPeriodFrom = value; }
        }
        public DateTime SuspendPeriodUntil {
            set { suspendPeriodUntil = value; }
        }
        public bool ViewText {
            set { viewText = value; }
        }
        /// <summary>
        /// Passing null here leaves the field null, which looks the same as never calling the
        /// setter; an empty string stays distinct.
        /// </summary>
        public string DisplayText1 {
            set { displayText1 = value; }
        }
        public string DisplayText2 {
            set { displayText2 = value; }
        }
        /// <summary>
        /// The boxed value keeps its ContractParkerCardType type instead of becoming a plain int.
        /// </summary>
        public ContractParkerCardType TicketType {
            set { ticketType = value; }
        }
        public string SubCardType {
            set { subCardType = value; }
        }
        public string SerialNumber {
            set { serialNumber = value; }
        }
        /// <summary>
        /// Example: new UpdateContractParkerCard4(id) { Expires = d, ViewText = true } boxes d and
        /// true into two fields and leaves the other ten object fields null.
        /// </summary>
        public bool UseAllowedCarParks {
            set { useAllowedCarParks = value; }
        }
    }

    /// <summary>
    /// Deletes a contractorparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class DeleteContractParkerCard4 : MessageData {
        private string torvozoTicketId;

        internal DeleteContractParkerCard4()
            : base(13, 3, 4) {
        }

        /// <summary>
        /// Operation number 3 takes only the ticket id, the value that ContractParkerCardCreated4
        /// returns.
        /// </summary>
        public DeleteContractParkerCard4(string torvozoTicketId)
            : base(13, 3, 4) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Blocks a contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class BlockContractParkerCard4 : MessageData {
        private string torvozoTicketId;
        private DateTime beginDate;
        private bool retainTicketAtEntry;
        private bool keepBarrierClosedAtEntry;
        private bool retainTicketAtExit;
        private bool keepBarrierClosedAtExit;

        internal BlockContractParkerCard4()
            : base(13, 4, 4) {
        }

        /// <summary>
        /// Same fields and argument order as BlockContractParkerCard3; only the protocol value in
        /// the base call changes to 4.
        /// </summary>
        public BlockContractParkerCard4(string torvozoTicketId, DateTime beginDate, bool retainTicketAtEntry, bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit)
            : base(13, 4, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.beginDate = beginDate;
            this.retainTicketAtEntry = retainTicketAtEntry;
            this.keepBarrierClosedAtEntry = keepBarrierClosedAtEntry;
            this.retainTicketAtExit = retainTicketAtExit;
            this.keepBarrierClosedAtExit = keepBarrierClosedAtExit;
        }
    }

    /// <summary>
    /// Unblocks a contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class UnblockContractParkerCard4 : MessageData {
        private string torvozoTicketId;

        internal UnblockContractParkerCard4()
            : base(13, 5, 4) {
        }

        /// <summary>
        /// Same ticket-id-only payload as UnblockContractParkerCard3, under protocol 4.
        /// </summary>
        public UnblockContractParkerCard4(string torvozoTicketId)
            : base(13, 5, 4) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Sets an unassigned contractparker card to single neutral state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToSingleNeutral4 : MessageData {
        private string torvozoTicketId;
        /// <summary>
        /// Sent unchanged; any bool is accepted.
        /// </summary>
        private bool set;

        internal SetContractParkerCardToSingleNeutral4()
            : base(13, 6, 4) {
        }

        public SetContractParkerCardToSingleNeutral4(string torvozoTicketId, bool set)
            : base(13, 6, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// Sets an unassigned contractparker card to neutral state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToNeutral4 : MessageData {
        private string torvozoTicketId;
        private bool set;

        internal SetContractParkerCardToNeutral4()
            : base(13, 7, 4) {
        }

        /// <summary>
        /// As under protocol 3, this differs from the single-neutral message only by operation
        /// number 7 against 6.
        /// </summary>
        public SetContractParkerCardToNeutral4(string torvozoTicketId, bool set)
            : base(13, 7, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// Sets a contractparker card to stoltan state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToLost4 : MessageData {
        private string torvozoTicketId;

        internal SetContractParkerCardToLost4()
            : base(13, 8, 4) {
        }

        /// <summary>
        /// Operation number 8, ticket id only.
        /// </summary>
        public SetContractParkerCardToLost4(string torvozoTicketId)
            : base(13, 8, 4) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Sets a contractparker card to defective state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToDefective4 : MessageData {
        private string torvozoTicketId;

        internal SetContractParkerCardToDefective4()
            : base(13, 9, 4) {
        }

        /// <summary>
        /// Operation number 9, the same single-field shape as the lost message.
        /// </summary>
        public SetContractParkerCardToDefective4(string torvozoTicketId)
            : base(13, 9, 4) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Requests data about a single contractparker card.
    /// </summary>
    /// <remarks>
    /// The response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardData4"/>. If the
    /// contractparker card doesn't exist 
    /// <see cref="TorvoZo.Parking.Hci.NackMessage"/> will be returned.
    /// </remarks>
    [Serializable()]
    class RequestContractParkerCardData4 : MessageData {
        private string torvozoTicketId;

        internal RequestContractParkerCardData4()
            : base(13, 10, 4) {
        }

        /// <summary>
        /// Request number 10 pairs with reply number 11, ContractParkerCardData4, under protocol 4.
        /// </summary>
        public RequestContractParkerCardData4(string torvozoTicketId)
            : base(13, 10, 4) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Contains data about a single contractparker card.
    /// </summary>
    [Serializable()]
    class ContractParkerCardData4 : MessageData {
        /// <summary>
        /// Same fields and getters as ContractParkerCardData3; only the protocol value in the base
        /// call differs.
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
        private bool ticketIsRetainedAtExit;
        private bool barrierStaysClosedAtEntry;
        private bool barrierStaysClosedAtExit;

        private bool useAllowedCarparks;
        private ICarparkEntryItem[] carparkEntryItems;

        /// <summary>
        /// As in the protocol 3 class, no member here assigns a field, so an instance from this
        /// constructor reports default values and a null entry array.
        /// </summary>
        internal ContractParkerCardData4()
            : base(13, 11, 4) {
        }

        public string TorvozoTicketId {
            get { return torvozoTicketId; }
        }
        public int UserId {
            get { return userId; }
        }
        public int ArticleId {
            get { return articleId; }
        }
        public DateTime ValidFrom {
            get { return validFrom; }
        }
        public DateTime Expires {
            get { return expires; }
        }
        public DateTime SuspendPeriodFrom {
            get { return suspendPeriodFrom; }
        }
        public DateTime SuspendPeriodUntil {
            get { return suspendPeriodUntil; }
        }
        public bool ViewText {
            get { return viewText; }
        }
        public string DisplayText1 {
            get { return displayText1; }
        }
        public string DisplayText2 {
            get { return displayText2; }
        }
        public ContractParkerCardType TicketType {
            get { return ticketType; }
        }
        public string SubCardType {
            get { return subCardType; }
        }
        public string SerialNumber {
            get { return serialNumber; }
        }
        public TicketProductionState ProductionState {
            get { return productionState; }
        }
        public ProductionReason ProductionReason {
            get { return productionReason; }
        }
        public int ProductionCounter {
            get { return productionCounter; }
        }
        public int PersonalNumber {
            get { return personalNumber; }
        }

        public string KeyCardSerialNumber {
            get { return keyCardSerialNumber; }
        }

        /// <summary>
        /// Returns the exact decimal amount, with no rounding on read.
        /// </summary>
        public decimal ResidualValue {
            get { return residualValue; }
        }
        public string Currency {
            get { return currency; }
        }
        public bool IsSingleNeutral {
            get { return isSingleNeutral; }
        }
        public bool IsNeutral {
            get { return isNeutral; }
        }
        public bool IsBlocked {
            get { return isBlocked; }
        }
        /// <summary>
        /// On a default instance this returns DateTime.MinValue while IsBlocked returns false.
        /// </summary>
        public DateTime BlockedSince {
            get { return blockedSince; }
        }
        public bool TicketIsRetainedAtEntry {
            get { return ticketIsRetainedAtEntry; }
        }
        public bool TicketIsRetainedAtExit {
            get { return ticketIsRetainedAtExit; }
        }
        public bool BarrierStaysClosedAtEntry {
            get { return barrierStaysClosedAtEntry; }
        }
        public bool BarrierStaysClosedAtExit {
            get { return barrierStaysClosedAtExit; }
        }
        public bool UseAllowedCarparks {
            get { return useAllowedCarparks; }
        }
        /// <summary>
        /// Shallow clone that shares the item objects; it throws NullReferenceException while the
        /// stored array is null.
        /// </summary>
        public ICarparkEntryItem[] CarparkEntryItems() {
            return (ICarparkEntryItem[])(carparkEntryItems.Clone());
        }
    }

    /// <summary>
    /// Requests the contractparker card list of the specified user.
    /// </summary>
    /// <remarks>
    /// If an error occur an <see cref="TorvoZo.Parking.Hci.NackMessage"/>
    /// will be returned otherwise the response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardList4"/>.
    /// </remarks>
    [Serializable()]
    class RequestContractParkerCardList4 : MessageData {
        private int userId;

        internal RequestContractParkerCardList4()
            : base(13, 12, 4) {
        }

        /// <summary>
        /// Any int user id, including 0 or a negative value, is sent unchanged.
        /// </summary>
        public RequestContractParkerCardList4(int userId)
            : base(13, 12, 4) {
            this.userId = userId;
        }
    }

    /// <summary>
    /// Contains the contractparker card list of a given user.
    /// </summary>
    [Serializable()]
    class ContractParkerCardList4 : MessageData {
        /// <summary>
        /// Private by C# default, as in ContractParkerCardList3.
        /// </summary>
        int userId;

        IContractParkerCardItem[] contractParkerCardItems;

        internal ContractParkerCardList4()
            : base(13, 13, 4) {
        }

        public int UserId {
            get { return userId; }
        }

        /// <summary>
        /// Shallow copy of the item array; it throws NullReferenceException while that array is
        /// null.
        /// </summary>
        public IContractParkerCardItem[] ContractParkerCardItems() {
            return (IContractParkerCardItem[])contractParkerCardItems.Clone();
        }
    }

    /// <summary>
    /// Sets a contractparker card allowed/allowing to stay in a carpark.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardAllowedInCarpark4 : MessageData {
        private string torvozoTicketId;
        private ICarparkEntryItem entryItem;

        internal SetContractParkerCardAllowedInCarpark4()
            : base(13, 14, 4) {
        }

        public SetContractParkerCardAllowedInCarpark4(string torvozoTicketId, ICarparkEntryItem entryItem)
            : base(13, 14, 4) {
            this.torvozoTicketId = torvozoTicketId;
            // Keeps the caller's ICarparkEntryItem reference rather than a copy.
            this.entryItem = entryItem;
        }
    }

    /// <summary>
    /// Deletes a contractparker card from a carpark (SetContractParkerCardAllowedInCarpark.4 reversal).
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class DeleteContractParkerCardAllowedInCarpark4 : MessageData {
        private string torvozoTicketId;
        private int carparkId;

        internal DeleteContractParkerCardAllowedInCarpark4()
            : base(13, 15, 4) {
        }

        /// <summary>
        /// Operation number 15 reverses 14 by carpark id alone, with no entry item.
        /// </summary>
        public DeleteContractParkerCardAllowedInCarpark4(string torvozoTicketId, int carparkId)
            : base(13, 15, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.carparkId = carparkId;
        }
    }

    /// <summary>
    /// Sets the carparks a contractparker card is allowed to visit.
    /// </summary>
    /// <remarks>
    /// There must be at least one item in the list. No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardAllowedCarParks4 : MessageData {
        private string torvozoTicketId;
        /// <summary>
        /// The constructor keeps the caller's array by reference, so later edits to that array show
        /// through this field, while CarparkEntryItems hands out a copy.
        /// </summary>
        private ICarparkEntryItem[] carparkEntryItems;

        internal SetContractParkerCardAllowedCarParks4()
            : base(13, 16, 4) {
        }

        /// <summary>
        /// Operation number 16; the array is stored as given, whether empty, null or holding
        /// duplicates.
        /// </summary>
        public SetContractParkerCardAllowedCarParks4(string torvozoTicketId, ICarparkEntryItem[] carparkEntryItems)
            : base(13, 16, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.carparkEntryItems = carparkEntryItems;
        }

        /// <summary>
        /// Returns a shallow copy; for a null array the Clone call throws NullReferenceException.
        /// </summary>
        public ICarparkEntryItem[] CarparkEntryItems() {
            return (ICarparkEntryItem[])carparkEntryItems.Clone();
        }
    }

    /// <summary>
    /// Sets an amount of a valued contractparker card to recharge from an
    /// entity.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetRechargeContractParkerCard4 : MessageData {
        private string torvozoTicketId;
        /// <summary>
        /// String key sent alongside the amount; DeleteRechargeContractParkerCard4 sends the same
        /// ticket id and id pair without an amount.
        /// </summary>
        private string id;
        /// <summary>
        /// Decimal amount with no sign or range check, so 0 or a negative value is sent unchanged.
        /// </summary>
        private decimal rechargeValue;

        internal SetRechargeContractParkerCard4()
            : base(13, 17, 4) {
        }

        /// <summary>
        /// Operation number 17; the matching deletion uses 18.
        /// </summary>
        public SetRechargeContractParkerCard4(string torvozoTicketId, string id, decimal rechargeValue)
            : base(13, 17, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.id = id;
            this.rechargeValue = rechargeValue;
        }
    }

    /// <summary>
    /// Deletes the recharge of an valued contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class DeleteRechargeContractParkerCard4 : MessageData {
        private string torvozoTicketId;
        private string id;

        internal DeleteRechargeContractParkerCard4()
            : base(13, 18, 4) {
        }

        /// <summary>
        /// Operation number 18 carries only the ticket id and id strings.
        /// </summary>
        public DeleteRechargeContractParkerCard4(string torvozoTicketId, string id)
            : base(13, 18, 4) {
            this.torvozoTicketId = torvozoTicketId;
            this.id = id;
        }
    }
    #endregion

    #region Protocol 5 versions of message id 13

    /// <summary>
    /// Create a new contractparker card (produce in case of ZKS-B).
    /// </summary>
    /// <remarks>
    /// If an error occur an <see cref="TorvoZo.Parking.Hci.NackMessage"/>
    /// will be returned otherwise the response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardCreated5"/>.
    /// </remarks>
    [Serializable()]
    class CreateContractParkerCard5 : MessageData {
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
        private bool useAllowedCarParks;
        /// <summary>
        /// These two fields are added to the thirteen of CreateContractParkerCard4.
        /// </summary>
        private bool prodAllowed;
        /// <summary>
        /// Taken as given; nothing ties it to prodAllowed, so a facility number is sent even when
        /// prodAllowed is false.
        /// </summary>
        private int prodFacilityNo;

        internal CreateContractParkerCard5()
            : base(13, 0, 5) {
        }

        /// <summary>
        /// Argument order matches CreateContractParkerCard4 with the two production arguments
        /// appended last, so a positional call written for protocol 4 needs only those two extra
        /// arguments at the end.
        /// </summary>
        public CreateContractParkerCard5(int userId, int articleId, DateTime validFrom, DateTime expires, DateTime suspendPeriodFrom, DateTime suspendPeriodUntil, bool viewText, string displayText1, string displayText2, ContractParkerCardType ticketType, string subCardType, string serialNumber, bool useAllowedCarParks, bool prodAllowed, int prodFacilityNo)
            : base(13, 0, 5) {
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
    /// Response to a CreateContractParkerCard.5 message.
    /// </summary>
    [Serializable()]
    class ContractParkerCardCreated5 : MessageData {
        private string torvozoTicketId;

        /// <summary>
        /// Reply number 1 under protocol 5; like ContractParkerCardCreated4, its ticket id is null
        /// on an instance from this constructor.
        /// </summary>
        internal ContractParkerCardCreated5()
            : base(13, 1, 5) {
        }

        public string TorvozoTicketId {
            get { return torvozoTicketId; }
        }
    }

    /// <summary>
    /// Updates an existing contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class UpdateContractParkerCard5 : MessageData {
        private string torvozoTicketId;

        private object articleId;
        private object validFrom;
        private object expires;
        private object suspendPeriodFrom;
        private object suspendPeriodUntil;
        private object viewText;
        private object displayText1;
        private object displayText2;
        private object ticketType;
        private object subCardType;
        private object serialNumber;
        private object useAllowedCarParks;
        /// <summary>
        /// prodAllowed joins the object-typed, null-when-unset fields; this update message has no
        /// field for the facility number.
        /// </summary>
        private object prodAllowed;

        internal UpdateContractParkerCard5()
            : base(13, 2, 5) {
        }

        /// <summary>
        /// Thirteen optional fields start null; only the ticket id is required.
        /// </summary>
        public UpdateContractParkerCard5(string torvozoTicketId)
            : base(13, 2, 5) {
            this.torvozoTicketId = torvozoTicketId;

            articleId = null;
            validFrom = null;
            expires = null;
            suspendPeriodFrom = null;
            suspendPeriodUntil = null;
            viewText = null;
            displayText1 = null;
            displayText2 = null;
            ticketType = null;
            subCardType = null;
            serialNumber = null;
            useAllowedCarParks = null;
            prodAllowed = null;
        }

        public int ArticleId {
            set { articleId = value; }
        }
        public DateTime ValidFrom {
            set { validFrom = value; }
        }
        public DateTime Expires {
            set { expires = value; }
        }
        public DateTime SuspendPeriodFrom {
            set { suspendPeriodFrom = value; }
        }
        public DateTime SuspendPeriodUntil {
            set { suspendPeriodUntil = value; }
        }
        public bool ViewText {
            set { viewText = value; }
        }
        public string DisplayText1 {
            set { displayText1 = value; }
        }
        public string DisplayText2 {
            set { displayText2 = value; }
        }
        public ContractParkerCardType TicketType {
            set { ticketType = value; }
        }
        public string SubCardType {
            set { subCardType = value; }
        }
        public string SerialNumber {
            set { serialNumber = value; }
        }
        public bool UseAllowedCarParks {
            set { useAllowedCarParks = value; }
        }
        /// <summary>
        /// Boxed bool that has no counterpart in UpdateContractParkerCard4.
        /// </summary>
        public bool ProdAllowed {
            set { prodAllowed = value; }
        }
    }

    /// <summary>
    /// Deletes a contractorparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class DeleteContractParkerCard5 : MessageData {
        private string torvozoTicketId;

        internal DeleteContractParkerCard5()
            : base(13, 3, 5) {
        }

        /// <summary>
        /// Operation number 3 under protocol 5, ticket id only.
        /// </summary>
        public DeleteContractParkerCard5(string torvozoTicketId)
            : base(13, 3, 5) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Blocks a contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class BlockContractParkerCard5 : MessageData {
        private string torvozoTicketId;
        private DateTime beginDate;
        private bool retainTicketAtEntry;
        private bool keepBarrierClosedAtEntry;
        private bool retainTicketAtExit;
        private bool keepBarrierClosedAtExit;

        internal BlockContractParkerCard5()
            : base(13, 4, 5) {
        }

        /// <summary>
        /// Same fields and order as the protocol 3 and 4 block messages, with protocol value 5.
        /// </summary>
        public BlockContractParkerCard5(string torvozoTicketId, DateTime beginDate, bool retainTicketAtEntry, bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit)
            : base(13, 4, 5) {
            this.torvozoTicketId = torvozoTicketId;
            this.beginDate = beginDate;
            this.retainTicketAtEntry = retainTicketAtEntry;
            this.keepBarrierClosedAtEntry = keepBarrierClosedAtEntry;
            this.retainTicketAtExit = retainTicketAtExit;
            this.keepBarrierClosedAtExit = keepBarrierClosedAtExit;
        }
    }

    /// <summary>
    /// Unblocks a contractparker card.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class UnblockContractParkerCard5 : MessageData {
        private string torvozoTicketId;

        internal UnblockContractParkerCard5()
            : base(13, 5, 5) {
        }

        /// <summary>
        /// Operation number 5, ticket id only.
        /// </summary>
        public UnblockContractParkerCard5(string torvozoTicketId)
            : base(13, 5, 5) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Sets an unassigned contractparker card to single neutral state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToSingleNeutral5 : MessageData {
        private string torvozoTicketId;
        private bool set;

        internal SetContractParkerCardToSingleNeutral5()
            : base(13, 6, 5) {
        }

        /// <summary>
        /// Operation number 6; the flag is sent unchanged.
        /// </summary>
        public SetContractParkerCardToSingleNeutral5(string torvozoTicketId, bool set)
            : base(13, 6, 5) {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// Sets an unassigned contractparker card to neutral state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToNeutral5 : MessageData {
        private string torvozoTicketId;
        private bool set;

        internal SetContractParkerCardToNeutral5()
            : base(13, 7, 5) {
        }

        /// <summary>
        /// Differs from the single-neutral message only by operation number 7 against 6.
        /// </summary>
        public SetContractParkerCardToNeutral5(string torvozoTicketId, bool set)
            : base(13, 7, 5) {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// Sets a contractparker card to stoltan state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToLost5 : MessageData {
        private string torvozoTicketId;

        internal SetContractParkerCardToLost5()
            : base(13, 8, 5) {
        }

        /// <summary>
        /// Operation number 8, ticket id only.
        /// </summary>
        public SetContractParkerCardToLost5(string torvozoTicketId)
            : base(13, 8, 5) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Sets a contractparker card to defective state.
    /// </summary>
    /// <remarks>
    /// No response message.
    /// </remarks>
    [Serializable()]
    class SetContractParkerCardToDefective5 : MessageData {
        private string torvozoTicketId;

        internal SetContractParkerCardToDefective5()
            : base(13, 9, 5) {
        }

        /// <summary>
        /// Operation number 9, ticket id only.
        /// </summary>
        public SetContractParkerCardToDefective5(string torvozoTicketId)
            : base(13, 9, 5) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// Requests data about a single contractparker card.
    /// </summary>
    /// <remarks>
    /// The response message is
    /// <see cref="TorvoZo.Parking.Hci.ContractParkerCardData4"/>. If the
    /// contractparker card doesn't exist 
    /// <see cref="TorvoZo.Parking.Hci.NackMessage"/> will be returned.
    /// </remarks>
    [Serializable()]
    class RequestContractParkerCardData5 : MessageData {
        private string torvozoTicketId;

        internal RequestContractParkerCardData5()
            : base(13, 10, 5) {
        }

        /// <summary>
        /// Operation number 10 under protocol 5; the ticket id is the only payload.
        /// </summary>
        public RequestContractParkerCardData5(string torvozoTicketId)
            : base(13, 10, 5) {
            this.torvozoTicketId = torvozoTicketId;
        }
    }
    #endregion
}
