/*
 * Same seven read-only values as variant 1 plus a System.DateTime timestamp, tagged 6, 1, 2 for
 * MessageData. Every getter simply returns its backing field.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class UserEventData2 : MessageData 
    {       
        private int deviceId;
        private int eventCode;
        private TicketType ticketType;
        private int articleId;
        private string cardCompany;
        private DataCarrierType ticket;
        private string additionalInfo;
        private System.DateTime timestamp;

        /// <summary>
        /// No field is assigned here, so a fresh instance reports zeros, nulls, and default
        /// TicketType and DataCarrierType values.
        /// </summary>
        internal UserEventData2() :
            base(6, 1, 2)
        {
        }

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

        /// <summary>
        /// With no assignment in this class, Timestamp on a freshly constructed instance is
        /// DateTime.MinValue with Kind Unspecified.
        /// </summary>
        public System.DateTime Timestamp
        {
            get { return timestamp;}
        }        
    }
}
