/*
 * Read-only record of a user event, tagged 6, 1, 1 for MessageData. It holds device and event
 * codes, a ticket type, an article id, a card company, a DataCarrierType ticket and extra text.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class UserEventData1 : MessageData 
    {       
        private int deviceId;
        private int eventCode;
        private TicketType ticketType;
        private int articleId;
        private string cardCompany;
        private DataCarrierType ticket;
        private string additionalInfo;

        /// <summary>
        /// Assigns no fields, so a new instance reports 0 for the ints, null for the strings, and
        /// default values for TicketType and DataCarrierType.
        /// </summary>
        internal UserEventData1() :
            base(6, 1, 1)
        {
        }

        /// <summary>
        /// Each getter returns its field directly, with no copying or null handling.
        /// </summary>
        public int DeviceId
        {
            get { return deviceId;}
        }        

        public int EventCode
        {
            get { return eventCode;}
        }        

        public TicketType TicketType
        {
            get { return ticketType;}
        }        

        public int ArticleId
        {
            get { return articleId;}
        }        

        public string CardCompany
        {
            get { return cardCompany;}
        }        

        public DataCarrierType Ticket
        {
            get { return ticket;}
        }        

        public string AdditionalInfo
        {
            get { return additionalInfo;}
        }        
    }
}
