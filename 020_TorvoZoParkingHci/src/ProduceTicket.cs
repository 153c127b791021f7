/*
 * Messages with identifier 23 that ask for a ticket to be produced on a device for an article and
 * return a device id with an event code, in three versions. Version 1 has numbers 0 and 1. Version
 * 2 adds number 2, which carries hotel data such as room and folio numbers. Version 3 adds number
 * 3, which carries only a device id. From one version to the next the fields and constructors of a
 * number repeat unchanged; only the third base argument differs.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    
    [Serializable]
    class ProduceTicket1 : MessageData
    {
        /// <summary>
        /// Both ids are passed through unchecked, so zero or negative values are sent as given.
        /// </summary>
        int deviceId, articleId;
        
        internal ProduceTicket1()
            : base(23, 0, 1) {}
        
        public ProduceTicket1(int deviceId, int articleId)
            : base(23, 0, 1) 
        {
            this.deviceId = deviceId;
            this.articleId = articleId;
        }
    }
    
    
    [Serializable]
    class TicketProducedData1 : MessageData
    {
        /// <summary>
        /// Nothing in this class assigns these fields, so DeviceId and EventCode read 0 unless
        /// runtime serialization restores them.
        /// </summary>
        int deviceId, eventCode;
        
        internal TicketProducedData1()
            : base(23, 1, 1) {}
            
        public int DeviceId { get { return deviceId; } }
        
        public int EventCode { get { return eventCode; } }
    }
    
    
    // V2
    
    [Serializable]
    class ProduceTicket2 : MessageData
    {
        int deviceId, articleId;
        
        internal ProduceTicket2()
            : base(23, 0, 2) {}
        
        public ProduceTicket2(int deviceId, int articleId)
            : base(23, 0, 2) 
        {
            this.deviceId = deviceId;
            this.articleId = articleId;
        }
    }
    
    
    [Serializable]
    class TicketProducedData2 : MessageData
    {
        int deviceId, eventCode;
        
        internal TicketProducedData2()
            : base(23, 1, 2) {}
            
        public int DeviceId { get { return deviceId; } }
        
        public int EventCode { get { return eventCode; } }
    }
    
    [Serializable]
    class ProducedHotelTicket2 : MessageData
    {
        /// <summary>
        /// personalId, lengthOfStay and numberOfTickets are plain ints; nothing here checks that
        /// they are positive.
        /// </summary>
        int deviceId, articleId, personalId, lengthOfStay;
        /// <summary>
        /// The three strings are stored as given, including null or empty values.
        /// </summary>
        string roomNumber, folioNumber, name;
        int numberOfTickets;
        
        internal ProducedHotelTicket2()
            : base(23, 2, 2) {}
            
        /// <summary>
        /// The eight arguments arrive as four ints, three strings, then numberOfTickets; two int
        /// arguments swapped in a call still compile, so the order must be matched by hand.
        /// </summary>
        public ProducedHotelTicket2(int deviceId, int articleId, int personalId, int lengthOfStay, string roomNumber, string folioNumber, string name, int numberOfTickets)
            : base(23, 2, 2)
        {
        
            this.deviceId = deviceId;
            this.articleId = articleId;
            this.personalId = personalId;
            this.lengthOfStay = lengthOfStay;
            this.roomNumber = roomNumber;
            this.folioNumber = folioNumber;
            this.name = name;
            this.numberOfTickets = numberOfTickets;
        }
    }
    
    // V3
    
    [Serializable]
    class ProduceTicket3 : MessageData
    {
        int deviceId, articleId;
        
        internal ProduceTicket3()
            : base(23, 0, 3) {}
        
        public ProduceTicket3(int deviceId, int articleId)
            : base(23, 0, 3) 
        {
            this.deviceId = deviceId;
            this.articleId = articleId;
        }
    }
    
    [Serializable]
    class TicketProducedData3 : MessageData
    {
        int deviceId, eventCode;
        
        internal TicketProducedData3()
            : base(23, 1, 3) {}
            
        public int DeviceId { get { return deviceId; } }
        
        public int EventCode { get { return eventCode; } }
    }
    
    [Serializable]
    class ProducedHotelTicket3 : MessageData
    {
        int deviceId, articleId, personalId, lengthOfStay;
        string roomNumber, folioNumber, name;
        int numberOfTickets;
        
        internal ProducedHotelTicket3()
            : base(23, 2, 3) {}
            
        public ProducedHotelTicket3(int deviceId, int articleId, int personalId, int lengthOfStay, string roomNumber, string folioNumber, string name, int numberOfTickets)
            : base(23, 2, 3)
        {
        
            this.deviceId = deviceId;
            this.articleId = articleId;
            this.personalId = personalId;
            this.lengthOfStay = lengthOfStay;
            this.roomNumber = roomNumber;
            this.folioNumber = folioNumber;
            this.name = name;
            this.numberOfTickets = numberOfTickets;
        }
    }
    
    [Serializable]
    class ProduceSPT3 : MessageData
    {
        /// <summary>
        /// ProduceSPT3 exists only in version 3 and carries just a device id, with no article id.
        /// </summary>
        int deviceId;
        
        internal ProduceSPT3()
            : base(23, 3, 3) { }
            
        public ProduceSPT3(int deviceId)
            : base(23, 3, 3)
        {
            this.deviceId = deviceId;
        }
    }
}
