/*
 * Request and reply messages with identifier 26 that look up, price or change the record of one
 * ticket, and that enter or close parking transactions by hand. Requests store their constructor
 * arguments unchecked. Reply classes have only an internal parameterless constructor and getters,
 * and nothing in them assigns their fields; [Serializable] lets .NET runtime serialization restore
 * those private fields. Each Request class at numbers 0, 2 and 4 is followed by a getter-only
 * class at the next number. Version 1 spans message numbers 0 to 13. The version 2 classes repeat
 * numbers 0 to 9 with the same fields and only the third base argument changed to 2.
 */
using System;

namespace TorvoZo.Parking.Hci
{   
    // Version 1
    
    [Serializable]
    class RequestPresenceOfATicket1: MessageData 
    {
        /// <summary>
        /// The ticket is addressed by this TicketType1 plus key string pair, the same pair used by
        /// the requests at message numbers 2, 4 and 6.
        /// </summary>
        TicketType1 ticketType;
        string key;
        
        /// <summary>
        /// Sets only the three identifiers and leaves ticketType and key at their default values;
        /// being internal, it can only be called from within this assembly.
        /// </summary>
        internal RequestPresenceOfATicket1()
            : base(26, 0, 1) { }
            
        /// <summary>
        /// Stores both arguments as given: a null or empty key is kept and sent unchanged.
        /// </summary>
        public RequestPresenceOfATicket1(TicketType1 ticketType, string key)
            : base(26, 0, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
        }
    }  
    
    
    [Serializable]
    class PresenceOfATicket1 : MessageData
    {
        /// <summary>
        /// The reply carries a ticket type and key beside the presence flag, each exposed through a
        /// getter below.
        /// </summary>
        TicketType1 ticketType;
        string key;
        /// <summary>
        /// No constructor or setter here assigns these fields, so a freshly built instance reports
        /// default values, false for IsPresent; they get real values when runtime serialization
        /// restores them.
        /// </summary>
        bool isPresent;
        
        internal PresenceOfATicket1()
            : base(26, 1, 1) {}
            
        public TicketType1 TicketType { get { return ticketType; } }
        
        public string Key { get { return key; } }
        
        public bool IsPresent { get { return isPresent; } }
    }  
    
    
    [Serializable]
    class RequestParkingTransactionOfATicket1: MessageData 
    {
        TicketType1 ticketType;
        string key;
        
        internal RequestParkingTransactionOfATicket1()
            : base(26, 2, 1) { }
            
        public RequestParkingTransactionOfATicket1(TicketType1 ticketType, string key)
            : base(26, 2, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
        }
    }  
    
    
    [Serializable]
    class ParkingTransactionOfATicket1 : MessageData
    {
        /// <summary>
        /// The field is typed as an interface, so the concrete object behind it must also be
        /// serializable for this message to serialize.
        /// </summary>
        IParkingTransactionTicket1 parkingTransactionTicket1;
        
        internal ParkingTransactionOfATicket1()
            : base(26, 3, 1) {}
           
        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        public IParkingTransactionTicket1 ParkingTransactionTicket1 { get { return parkingTransactionTicket1; } }
    }
    

    [Serializable]
    class RequestCalculateRateOfATicket1: MessageData 
    {
        TicketType1 ticketType;
        string key;
        
        internal RequestCalculateRateOfATicket1()
            : base(26, 4, 1) { }
            
        public RequestCalculateRateOfATicket1(TicketType1 ticketType, string key)
            : base(26, 4, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
        }
    }  
    
    
    [Serializable]
    class CalculateRateOfATicket1 : MessageData
    {
        /// <summary>
        /// Like the transaction reply, it holds an interface-typed result that nothing in this
        /// class assigns.
        /// </summary>
        IRateParkingTransaction1 rateParkingTransaction1;
        
        internal CalculateRateOfATicket1()
            : base(26, 5, 1) {}

        /// <summary>
        /// Hands out the stored reference rather than a copy.
        /// </summary>
        public IRateParkingTransaction1 RateParkingTransaction1 { get { return rateParkingTransaction1; } }
    }
    
    /// <summary>
    /// Message number 6 addresses a ticket by the same TicketType1 and key pair as the lookups and
    /// adds a counting category number, which is stored without any range check, so 0 or negative
    /// values are sent as given.
    /// </summary>
    [Serializable]
    class SetCountingCategory1: MessageData 
    {
        TicketType1 ticketType;
        string key;
        int countingCategoryNumber;
        
        internal SetCountingCategory1()
            : base(26, 6, 1) { }
            
        public SetCountingCategory1(TicketType1 ticketType, string key, int countingCategoryNumber)
            : base(26, 6, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.countingCategoryNumber = countingCategoryNumber;
        }
    }

    /// <summary>
    /// The payment-mode change takes a TicketType2, which is a different type from the TicketType1
    /// used by the lookup requests.
    /// </summary>
    [Serializable]
    class SetPaymentMode1 : MessageData 
    { 
        TicketType2 ticketType;
        string key; 
        PaymentMode paymentMode;
        
        internal SetPaymentMode1()
            : base(26, 7, 1) { }
            
        public SetPaymentMode1(TicketType2 ticketType, string key, PaymentMode paymentMode)
            : base(26, 7, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.paymentMode = paymentMode;
        }
    }
    
    /// <summary>
    /// Message numbers 8 to 11 all carry carParkId, timeOfEntry and explanation. They differ only
    /// in how the medium is identified: a ticket id string, a card number with an expiry date, an
    /// elpNumber with an elpCompany, or a card system serial number with an article code.
    /// </summary>
    [Serializable]
    class ManualEntryOfATorvoZoTicket1 : MessageData
    { 
        string torvozoTicketId;
        int carParkId;
        /// <summary>
        /// timeOfEntry is copied as given, including its DateTime Kind; nothing here compares it
        /// with the current time.
        /// </summary>
        DateTime timeOfEntry;
        string explanation;
        
        internal ManualEntryOfATorvoZoTicket1()
            : base(26, 8, 1) { }
            
        /// <summary>
        /// All four arguments are stored unchecked, so carParkId 0 or a null explanation go out as
        /// passed.
        /// </summary>
        public ManualEntryOfATorvoZoTicket1(string torvozoTicketId, int carParkId, DateTime timeOfEntry, string explanation)
            : base(26, 8, 1) 
        {
            this.torvozoTicketId = torvozoTicketId;
            this.carParkId = carParkId;
            this.timeOfEntry = timeOfEntry;
            this.explanation = explanation;
        }
    }
    
    
    [Serializable]
    class ManualEntryOfACreditCard1 : MessageData
    { 
        string creditCardNumber;
        /// <summary>
        /// The expiry is a full DateTime, so any day and time part the caller passes is sent along
        /// with it.
        /// </summary>
        DateTime creditCardExpDate; 
        int carParkId;
        DateTime timeOfEntry;
        string explanation;
        
        internal ManualEntryOfACreditCard1()
            : base(26, 9, 1) { }
            
        public ManualEntryOfACreditCard1(string creditCardNumber, DateTime creditCardExpDate, int carParkId, DateTime timeOfEntry, string explanation)
            : base(26, 9, 1) 
        {
            this.creditCardNumber = creditCardNumber;
            this.creditCardExpDate = creditCardExpDate;
            this.carParkId = carParkId;
            this.timeOfEntry = timeOfEntry;
            this.explanation = explanation;
        }
    }
    
    [Serializable]
    class ManualEntryOfAElectronicPurse1 : MessageData
    {
        string elpNumber;
        string elpCompany; 
        int carParkId;
        DateTime timeOfEntry;
        string explanation;

        internal ManualEntryOfAElectronicPurse1()
            : base(26, 10, 1) { }

        /// <summary>
        /// elpNumber and elpCompany are both strings and sit next to each other in the constructor,
        /// so passing them in the wrong order still compiles.
        /// </summary>
        public ManualEntryOfAElectronicPurse1(string elpNumber, string elpCompany, int carParkId, DateTime timeOfEntry, string explanation)
            : base(26, 10, 1) 
        {
            this.elpNumber = elpNumber;
            this.elpCompany = elpCompany;
            this.carParkId = carParkId;
            this.timeOfEntry = timeOfEntry;
            this.explanation = explanation;
        }
    }
  

    [Serializable]
    class ManualEntryOfAExternalCardSystemTicket1 : MessageData
    { 
        string cardSystemAndSerialNumber;
        string cardSystemArticleCode; 
        int carParkId;
        DateTime timeOfEntry;
        string explanation;
        
        internal ManualEntryOfAExternalCardSystemTicket1()
            : base(26, 11, 1) { }
            
        /// <summary>
        /// The serial number and article code are adjacent string parameters, so swapping them
        /// compiles without error.
        /// </summary>
        public ManualEntryOfAExternalCardSystemTicket1(string cardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, DateTime timeOfEntry, string explanation)
            : base(26, 11, 1) 
        {
            this.cardSystemAndSerialNumber = cardSystemAndSerialNumber;
            this.cardSystemArticleCode = cardSystemArticleCode;
            this.carParkId = carParkId;
            this.timeOfEntry = timeOfEntry;
            this.explanation = explanation;
        }
    }

    
    /// <summary>
    /// Getter-only class at message number 12, placed after the four manual-entry requests;
    /// eventCode reads 0 until serialization sets it.
    /// </summary>
    [Serializable]
    class ManualEntryRejected1 : MessageData 
    {
        int eventCode;
        
        internal ManualEntryRejected1()
            : base(26, 12, 1) {}
        
        public int EventCode { get { return eventCode; } }
    }
    
    
    /// <summary>
    /// Closing a transaction takes a TicketType3, a third ticket type distinct from the ones used
    /// by the lookups and by the payment-mode change.
    /// </summary>
    [Serializable]
    class CloseParkingTransaction1: MessageData 
    { 
        TicketType3 ticketType; 
        string key; 
        DateTime timeOfExit;
        string explanation;
        
        internal CloseParkingTransaction1()
            : base(26, 13, 1) { }
            
        /// <summary>
        /// The exit time is stored without being compared with any entry time, and the explanation
        /// is kept even if it is null.
        /// </summary>
        public CloseParkingTransaction1(TicketType3 ticketType, string key, DateTime timeOfExit, string explanation)
            : base(26, 13, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.timeOfExit = timeOfExit;
            this.explanation = explanation;
        }
    }
    
    // Version 2
    
    [Serializable]
    class RequestPresenceOfATicket2: MessageData 
    {
        /// <summary>
        /// The version 2 classes copy the field lists and constructors of version 1 one by one, so
        /// a field change made to one version does not carry over to the other.
        /// </summary>
        TicketType1 ticketType;
        string key;
        
        internal RequestPresenceOfATicket2()
            : base(26, 0, 2) { }
            
        public RequestPresenceOfATicket2(TicketType1 ticketType, string key)
            : base(26, 0, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
        }
    }  
    
    
    [Serializable]
    class PresenceOfATicket2 : MessageData
    {
        TicketType1 ticketType;
        string key;
        bool isPresent;
        
        internal PresenceOfATicket2()
            : base(26, 1, 2) {}
            
        public TicketType1 TicketType { get { return ticketType; } }
        
        public string Key { get { return key; } }
        
        public bool IsPresent { get { return isPresent; } }
    }  
    
    [Serializable]
    class RequestParkingTransactionOfATicket2: MessageData 
    {
        TicketType1 ticketType;
        string key;
        
        internal RequestParkingTransactionOfATicket2()
            : base(26, 2, 2) { }
            
        public RequestParkingTransactionOfATicket2(TicketType1 ticketType, string key)
            : base(26, 2, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
        }
    }  
    
    
    [Serializable]
    class ParkingTransactionOfATicket2 : MessageData
    {
        /// <summary>
        /// The version 2 reply still holds an IParkingTransactionTicket1, the same interface type
        /// as in version 1.
        /// </summary>
        IParkingTransactionTicket1 parkingTransactionTicket1;
        
        internal ParkingTransactionOfATicket2()
            : base(26, 3, 2) {}
           
        public IParkingTransactionTicket1 ParkingTransactionTicket1 { get { return parkingTransactionTicket1; } }
    }
    
    
    [Serializable]
    class RequestCalculateRateOfATicket2: MessageData 
    {
        TicketType1 ticketType;
        string key;
        
        internal RequestCalculateRateOfATicket2()
            : base(26, 4, 2) { }
            
        public RequestCalculateRateOfATicket2(TicketType1 ticketType, string key)
            : base(26, 4, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
        }
    }  
    
    
    [Serializable]
    class CalculateRateOfATicket2 : MessageData
    {
        /// <summary>
        /// The rate result keeps the IRateParkingTransaction1 type from version 1.
        /// </summary>
        IRateParkingTransaction1 rateParkingTransaction1;
        
        internal CalculateRateOfATicket2()
            : base(26, 5, 2) {}

        public IRateParkingTransaction1 RateParkingTransaction1 { get { return rateParkingTransaction1; } }
    }  
    
    
    [Serializable]
    class SetCountingCategory2: MessageData 
    {
        TicketType1 ticketType;
        string key;
        int countingCategoryNumber;
        
        internal SetCountingCategory2()
            : base(26, 6, 2) { }
            
        public SetCountingCategory2(TicketType1 ticketType, string key, int countingCategoryNumber)
            : base(26, 6, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.countingCategoryNumber = countingCategoryNumber;
        }
    }
    
    
    [Serializable]
    class SetPaymentMode2 : MessageData 
    { 
        /// <summary>
        /// SetPaymentMode2 keeps TicketType2 and PaymentMode unchanged from version 1.
        /// </summary>
        TicketType2 ticketType;
        string key; 
        PaymentMode paymentMode;
        
        internal SetPaymentMode2()
            : base(26, 7, 2) { }
            
        public SetPaymentMode2(TicketType2 ticketType, string key, PaymentMode paymentMode)
            : base(26, 7, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.paymentMode = paymentMode;
        }
    }
    
    
    /// <summary>
    /// Version 2 in this file ends with numbers 8 and 9; numbers 10 to 13 are defined with version
    /// 1 only.
    /// </summary>
    [Serializable]
    class ManualEntryOfATorvoZoTicket2 : MessageData
    { 
        string torvozoTicketId;
        int carParkId;
        DateTime timeOfEntry;
        string explanation;
        
        internal ManualEntryOfATorvoZoTicket2()
            : base(26, 8, 2) { }
            
        public ManualEntryOfATorvoZoTicket2(string torvozoTicketId, int carParkId, DateTime timeOfEntry, string explanation)
            : base(26, 8, 2) 
        {
            this.torvozoTicketId = torvozoTicketId;
            this.carParkId = carParkId;
            this.timeOfEntry = timeOfEntry;
            this.explanation = explanation;
        }
    }
    
    
    [Serializable]
    class ManualEntryOfACreditCard2 : MessageData
    { 
        string creditCardNumber;
        DateTime creditCardExpDate; 
        int carParkId;
        DateTime timeOfEntry;
        string explanation;
        
        internal ManualEntryOfACreditCard2()
            : base(26, 9, 2) { }
            
        public ManualEntryOfACreditCard2(string creditCardNumber, DateTime creditCardExpDate, int carParkId, DateTime timeOfEntry, string explanation)
            : base(26, 9, 2) 
        {
            this.creditCardNumber = creditCardNumber;
            this.creditCardExpDate = creditCardExpDate;
            this.carParkId = carParkId;
            this.timeOfEntry = timeOfEntry;
            this.explanation = explanation;
        }
    }
}
