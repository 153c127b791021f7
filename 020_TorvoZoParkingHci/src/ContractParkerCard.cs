/*
 * Card objects for contract parkers in successive versions, each class extending an earlier one
 * and adding fields: version 2 a suspend period, versions 3 and 4 carpark entry settings, version
 * 5 production settings, while version 6 declares no members of its own. Most added fields are
 * held as object so that null can mean never set, which the management classes read when deciding
 * what an update request carries. Each class offers three kinds of constructor: a blank one
 * holding only the ticket id, a range-checked one for new cards, and one that copies a data
 * response field by field without checks.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    // v 2
    [ClassInterface(ClassInterfaceType.None), Guid("7E9DF99B-22BF-4db0-BE89-3D896562F9A9")]
    public class ContractParkerCard2 : ContractParkerCard1, IContractParkerCard2
    {
        /// <summary>
        /// Boxed DateTime, null until a constructor or SetSuspendPeriod assigns it;
        /// UpdateContractParkerCard2 sends the suspend start only when this is not null. Holding
        /// check.DateTimeMinValue is the case ResetSuspendPeriod produces and the full constructor
        /// passes through unchecked.
        /// </summary>
        internal object suspendPeriodBegin;
        /// <summary>
        /// Same null-means-unset rule as suspendPeriodBegin, for the end of the suspend period.
        /// </summary>
        internal object suspendPeriodEnd;

        /// <summary>
        /// Both dates are checked before either is stored: the start must fall between the card's
        /// BeginDate and the new end, the end between the new start and ExpirationDate. Example: a
        /// card valid 1 Jan to 31 Dec with a period of 1 Mar to 31 Mar checks the start within 1
        /// Jan to 31 Mar and the end within 1 Mar to 31 Dec.
        /// </summary>
        public void SetSuspendPeriod(DateTime periodBegin, DateTime periodEnd)
        {
            check.Check("SuspendPeriodBegin", periodBegin, BeginDate, periodEnd);
            check.Check("SuspendPerionEnd", periodEnd, periodBegin, ExpirationDate);
            suspendPeriodBegin = periodBegin;
            suspendPeriodEnd = periodEnd;
        }

        /// <summary>
        /// Unboxes the stored object, so it can only be read once a value has been set; on a blank
        /// card from the ticket-id constructor the field is null, which cannot be unboxed to
        /// DateTime.
        /// </summary>
        public DateTime SuspendPeriodBegin
        {
            get { return (DateTime)suspendPeriodBegin; }
        }

        public DateTime SuspendPeriodEnd
        {
            get { return (DateTime)suspendPeriodEnd; }
        }

        /// <summary>
        /// Stores the check.DateTimeMinValue marker rather than null, so both fields count as set
        /// and UpdateContractParkerCard2 includes them in its request, while the full constructor
        /// skips range checks for this value.
        /// </summary>
        public void ResetSuspendPeriod()
        {
            suspendPeriodBegin = check.DateTimeMinValue;
            suspendPeriodEnd = check.DateTimeMinValue;
        }

        /// <summary>
        /// Blank card carrying only the ticket id; the fields declared in this class stay null, so
        /// an update built from it sends only the suspend dates later assigned.
        /// </summary>
        internal ContractParkerCard2(string torvoZoTicketId)
            : base(torvoZoTicketId) { }

        /// <summary>
        /// Supplies the version-2 range set; the next constructor takes the set as a parameter so
        /// versions 3 and 4 can pass ParameterRanges3.Ranges down the same chain instead.
        /// </summary>
        internal ContractParkerCard2(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd,
            bool viewText, string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber)
            : this(articleId, beginDate, expirationDate, suspendPeriodBegin, suspendPeriodEnd,
            viewText, displayText1, displayText2, cardType, subCardType, serialNumber, ParameterRanges2.Ranges) {
        }

        internal ContractParkerCard2(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd,
            bool viewText, string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber, ParameterRanges1 parameterRanges)
            : base(articleId, beginDate, expirationDate, viewText, displayText1, displayText2, cardType, subCardType, serialNumber, parameterRanges)
        {
            // A start equal to check.DateTimeMinValue is stored unchecked; any other start must
            // lie between beginDate and suspendPeriodEnd. The result of the ternary goes into an
            // object field, so the DateTime is boxed here.
            this.suspendPeriodBegin = suspendPeriodBegin == check.DateTimeMinValue ? check.DateTimeMinValue : check.Check("ContractParkerCard.SuspendPeriodBegin", suspendPeriodBegin, beginDate, suspendPeriodEnd);
            // The end is bounded below by the suspendPeriodBegin argument, not the stored field;
            // when only the start is the marker, the lower bound is check.DateTimeMinValue and in
            // practice only expirationDate limits the end.
            this.suspendPeriodEnd = suspendPeriodEnd == check.DateTimeMinValue ? check.DateTimeMinValue : check.Check("ContractParkerCard.SuspendPeriodEnd", suspendPeriodEnd, suspendPeriodBegin, expirationDate);
        }

        /// <summary>
        /// Rebuilds a card from a ContractParkerCardData2 response: the blank constructor sets the
        /// ticket id, then each field is copied directly, bypassing the range checks so stored
        /// values are taken as delivered. Response names differ from field names, for example
        /// ValidFrom fills beginDate, Expires fills expirationDate, ViewText fills displayText and
        /// PersonalNumber fills personalId.
        /// </summary>
        internal ContractParkerCard2(ContractParkerCardData2 data)
            : base(data.TorvozoTicketId)
        {
            articleId = data.ArticleId;
            beginDate = data.ValidFrom;
            expirationDate = data.Expires;
            suspendPeriodBegin = data.SuspendPeriodFrom;
            suspendPeriodEnd = data.SuspendPeriodUntil;
            displayText = data.ViewText;
            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
            cardType = data.TicketType;
            subCardType = data.SubCardType;
            serialNumber = data.SerialNumber;
            productionState = data.ProductionState;
            productionReason = data.ProductionReason;
            productionCounter = data.ProductionCounter;
            personalId = data.PersonalNumber;
            keyCardSerialNumber = data.KeyCardSerialNumber;
            residualValue = data.ResidualValue;
            currency = data.Currency;
            isSingleNeutral = data.IsSingleNeutral;
            isNeutral = data.IsNeutral;
            isBlocked = data.IsBlocked;
            blockedSince = data.BlockedSince;
            ticketIsRetainedAtEntry = data.TicketIsRetainedAtEntry;
            ticketIsRetainedAtExit = data.TicketIsRetainedAtExit;
            barrierStaysClosedAtEntry = data.BarrierStaysClosedAtEntry;
            barrierStaysClosedAtExit = data.BarrierStaysClosedAtExit;
        }
    }

    // v 3
    [ClassInterface(ClassInterfaceType.None), Guid("AADBFCB5-45D1-4cd1-A3AD-063D1002E6EF")]
    public class ContractParkerCard3 : ContractParkerCard2, IContractParkerCard3
    {
        /// <summary>
        /// Boxed bool, null until assigned, so UseAllowedCarparks cannot be read on a blank card
        /// until its setter runs.
        /// </summary>
        internal object useAllowedCarparks;
        /// <summary>
        /// Filled only by the data constructor; cards made by the other constructors keep null
        /// here.
        /// </summary>
        internal ICarparkEntryItem[] carparkEntryItems;

        public bool UseAllowedCarparks
        {
            get { return (bool)useAllowedCarparks; }
            set { useAllowedCarparks = value; }
        }

        /// <summary>
        /// Hands back the stored array itself, so element changes made by a caller are seen by this
        /// card too.
        /// </summary>
        public ICarparkEntryItem[] GetCarparkEntryItems()
        {
            return carparkEntryItems;
        }

        internal ContractParkerCard3(string torvoZoTicketId)
            : base(torvoZoTicketId) { }

        /// <summary>
        /// Passes ParameterRanges3.Ranges rather than the version-2 set down the constructor chain,
        /// then stores the carpark flag unchecked.
        /// </summary>
        internal ContractParkerCard3(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd,
            bool viewText, string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber,
            bool useAllowedCarparks)
            : base(articleId, beginDate, expirationDate, suspendPeriodBegin, suspendPeriodEnd,
            viewText, displayText1, displayText2, cardType, subCardType, serialNumber, ParameterRanges3.Ranges)
        {
            this.useAllowedCarparks = useAllowedCarparks;
        }

        /// <summary>
        /// Same field-by-field copy as the version-2 data constructor, plus userId,
        /// useAllowedCarparks and the carpark entry items, which come from a method call on the
        /// data object rather than a property.
        /// </summary>
        internal ContractParkerCard3(ContractParkerCardData3 data)
            : base(data.TorvozoTicketId)
        {
            userId = data.UserId;
            articleId = data.ArticleId;
            beginDate = data.ValidFrom;
            expirationDate = data.Expires;
            suspendPeriodBegin = data.SuspendPeriodFrom;
            suspendPeriodEnd = data.SuspendPeriodUntil;
            displayText = data.ViewText;
            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
            cardType = data.TicketType;
            subCardType = data.SubCardType;
            serialNumber = data.SerialNumber;
            useAllowedCarparks = data.UseAllowedCarparks;
            productionState = data.ProductionState;
            productionReason = data.ProductionReason;
            productionCounter = data.ProductionCounter;
            personalId = data.PersonalNumber;
            keyCardSerialNumber = data.KeyCardSerialNumber;
            residualValue = data.ResidualValue;
            currency = data.Currency;
            isSingleNeutral = data.IsSingleNeutral;
            isNeutral = data.IsNeutral;
            isBlocked = data.IsBlocked;
            blockedSince = data.BlockedSince;
            ticketIsRetainedAtEntry = data.TicketIsRetainedAtEntry;
            ticketIsRetainedAtExit = data.TicketIsRetainedAtExit;
            barrierStaysClosedAtEntry = data.BarrierStaysClosedAtEntry;
            barrierStaysClosedAtExit = data.BarrierStaysClosedAtExit;
            carparkEntryItems = data.CarparkEntryItems();
        }
    }

    // v 4
    [ClassInterface(ClassInterfaceType.None), Guid("B0A2D6A7-2744-4072-AED4-3AE6660BEAFC")]
    public class ContractParkerCard4 : ContractParkerCard2, IContractParkerCard4
    {
        /// <summary>
        /// ContractParkerCard4 extends ContractParkerCard2, not ContractParkerCard3, so these two
        /// fields and their members are declared again here and a ContractParkerCard4 cannot be
        /// used where a ContractParkerCard3 is expected.
        /// </summary>
        internal object useAllowedCarparks;
        internal ICarparkEntryItem[] carparkEntryItems;

        public bool UseAllowedCarparks
        {
            get { return (bool)useAllowedCarparks; }
            set { useAllowedCarparks = value; }
        }

        public ICarparkEntryItem[] GetCarparkEntryItems()
        {
            return carparkEntryItems;
        }

        internal ContractParkerCard4(string torvoZoTicketId)
            : base(torvoZoTicketId) { }

        /// <summary>
        /// Like version 3, this passes ParameterRanges3.Ranges to the version-2 constructor.
        /// </summary>
        internal ContractParkerCard4(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd,
            bool viewText, string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber,
            bool useAllowedCarparks)
            : base(articleId, beginDate, expirationDate, suspendPeriodBegin, suspendPeriodEnd,
            viewText, displayText1, displayText2, cardType, subCardType, serialNumber, ParameterRanges3.Ranges)
        {
            this.useAllowedCarparks = useAllowedCarparks;
        }

        /// <summary>
        /// Copies the same fields as the version-3 data constructor, read from a
        /// ContractParkerCardData4 response.
        /// </summary>
        internal ContractParkerCard4(ContractParkerCardData4 data)
            : base(data.TorvozoTicketId)
        {
            userId = data.UserId;
            articleId = data.ArticleId;
            beginDate = data.ValidFrom;
            expirationDate = data.Expires;
            suspendPeriodBegin = data.SuspendPeriodFrom;
            suspendPeriodEnd = data.SuspendPeriodUntil;
            displayText = data.ViewText;
            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
            cardType = data.TicketType;
            subCardType = data.SubCardType;
            serialNumber = data.SerialNumber;
            useAllowedCarparks = data.UseAllowedCarparks;
            productionState = data.ProductionState;
            productionReason = data.ProductionReason;
            productionCounter = data.ProductionCounter;
            personalId = data.PersonalNumber;
            keyCardSerialNumber = data.KeyCardSerialNumber;
            residualValue = data.ResidualValue;
            currency = data.Currency;
            isSingleNeutral = data.IsSingleNeutral;
            isNeutral = data.IsNeutral;
            isBlocked = data.IsBlocked;
            blockedSince = data.BlockedSince;
            ticketIsRetainedAtEntry = data.TicketIsRetainedAtEntry;
            ticketIsRetainedAtExit = data.TicketIsRetainedAtExit;
            barrierStaysClosedAtEntry = data.BarrierStaysClosedAtEntry;
            barrierStaysClosedAtExit = data.BarrierStaysClosedAtExit;
            carparkEntryItems = data.CarparkEntryItems();
        }
    }

    // v 5
    [ClassInterface(ClassInterfaceType.None), Guid("E2C6FD35-27D4-429b-AD1E-B4B4FED2FA75")]
    public class ContractParkerCard5 : ContractParkerCard4, IContractParkerCard5
    {
        /// <summary>
        /// Boxed bool, null until set, so ProdAllowed can only be read after a constructor or its
        /// setter assigns it.
        /// </summary>
        internal object prodAllowed;
        /// <summary>
        /// Plain int with no public setter: it is 0 on a blank card and otherwise comes only from a
        /// constructor.
        /// </summary>
        internal int prodFacilityNo;

        public bool ProdAllowed
        {
            get { return (bool)prodAllowed; }
            set { prodAllowed = value; }
        }

        public int ProdFacilityNo
        {
            get { return prodFacilityNo; }
        }

        internal ContractParkerCard5(string torvoZoTicketId)
            : base(torvoZoTicketId) { }

        /// <summary>
        /// Forwards every version-4 argument and then stores the two production values, which are
        /// not range-checked here.
        /// </summary>
        internal ContractParkerCard5(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd,
            bool viewText, string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber,
            bool useAllowedCarparks, bool prodAllowed, int prodFacilityNo)
            : base(articleId, beginDate, expirationDate, suspendPeriodBegin, suspendPeriodEnd,
            viewText, displayText1, displayText2, cardType, subCardType, serialNumber, useAllowedCarparks)
        {
            this.prodAllowed = prodAllowed;
            this.prodFacilityNo = prodFacilityNo;
        }

        /// <summary>
        /// The version-4 copy plus ProdAllowed and ProdFacilityNo from ContractParkerCardData5.
        /// </summary>
        internal ContractParkerCard5(ContractParkerCardData5 data)
            : base(data.TorvozoTicketId)
        {
            userId = data.UserId;
            articleId = data.ArticleId;
            beginDate = data.ValidFrom;
            expirationDate = data.Expires;
            suspendPeriodBegin = data.SuspendPeriodFrom;
            suspendPeriodEnd = data.SuspendPeriodUntil;
            displayText = data.ViewText;
            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
            cardType = data.TicketType;
            subCardType = data.SubCardType;
            serialNumber = data.SerialNumber;
            useAllowedCarparks = data.UseAllowedCarparks;
            productionState = data.ProductionState;
            productionReason = data.ProductionReason;
            productionCounter = data.ProductionCounter;
            personalId = data.PersonalNumber;
            keyCardSerialNumber = data.KeyCardSerialNumber;
            residualValue = data.ResidualValue;
            currency = data.Currency;
            isSingleNeutral = data.IsSingleNeutral;
            isNeutral = data.IsNeutral;
            isBlocked = data.IsBlocked;
            blockedSince = data.BlockedSince;
            ticketIsRetainedAtEntry = data.TicketIsRetainedAtEntry;
            ticketIsRetainedAtExit = data.TicketIsRetainedAtExit;
            barrierStaysClosedAtEntry = data.BarrierStaysClosedAtEntry;
            barrierStaysClosedAtExit = data.BarrierStaysClosedAtExit;
            carparkEntryItems = data.CarparkEntryItems();
            prodAllowed = data.ProdAllowed;
            prodFacilityNo = data.ProdFacilityNo;
        }
    }

    // v 6
    [ClassInterface(ClassInterfaceType.None), Guid("7CB4AEE6-018B-4afe-B67B-8D62E7ACBBA8")]
    public class ContractParkerCard6 : ContractParkerCard5, IContractParkerCard6
    {
        /// <summary>
        /// Version 6 adds no fields; its constructors mirror version 5's so a card can be built
        /// from its own ContractParkerCardData6 type.
        /// </summary>
        internal ContractParkerCard6(string torvoZoTicketId)
            : base(torvoZoTicketId) { }

        internal ContractParkerCard6(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd,
            bool viewText, string displayText1, string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber,
            bool useAllowedCarparks, bool prodAllowed, int prodFacilityNo)
            : base(articleId, beginDate, expirationDate, suspendPeriodBegin, suspendPeriodEnd,
            viewText, displayText1, displayText2, cardType, subCardType, serialNumber, useAllowedCarparks, prodAllowed, prodFacilityNo)
        {
        }

        /// <summary>
        /// Same copy as version 5, read from a ContractParkerCardData6 response.
        /// </summary>
        internal ContractParkerCard6(ContractParkerCardData6 data)
            : base(data.TorvozoTicketId)
        {
            userId = data.UserId;
            articleId = data.ArticleId;
            beginDate = data.ValidFrom;
            expirationDate = data.Expires;
            suspendPeriodBegin = data.SuspendPeriodFrom;
            suspendPeriodEnd = data.SuspendPeriodUntil;
            displayText = data.ViewText;
            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
            cardType = data.TicketType;
            subCardType = data.SubCardType;
            serialNumber = data.SerialNumber;
            useAllowedCarparks = data.UseAllowedCarparks;
            productionState = data.ProductionState;
            productionReason = data.ProductionReason;
            productionCounter = data.ProductionCounter;
            personalId = data.PersonalNumber;
            keyCardSerialNumber = data.KeyCardSerialNumber;
            residualValue = data.ResidualValue;
            currency = data.Currency;
            isSingleNeutral = data.IsSingleNeutral;
            isNeutral = data.IsNeutral;
            isBlocked = data.IsBlocked;
            blockedSince = data.BlockedSince;
            ticketIsRetainedAtEntry = data.TicketIsRetainedAtEntry;
            ticketIsRetainedAtExit = data.TicketIsRetainedAtExit;
            barrierStaysClosedAtEntry = data.BarrierStaysClosedAtEntry;
            barrierStaysClosedAtExit = data.BarrierStaysClosedAtExit;
            carparkEntryItems = data.CarparkEntryItems();
            prodAllowed = data.ProdAllowed;
            prodFacilityNo = data.ProdFacilityNo;
        }
    }
}
