/*
 * Version 1 messages with identifier 22 for one device's transactions. Number 0 asks for a summary
 * by device id, and number 1 returns an ITransactionHistorySummary1. Number 2 asks for one
 * transaction by device id and transaction id, and number 3 returns an ITransactionHistoryDetail1.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    
    [Serializable]
    class RequestTransactionHistory1: MessageData 
    {
        int deviceId;
        
        internal RequestTransactionHistory1()
            : base(22, 0, 1) { }
        
        public RequestTransactionHistory1(int deviceId)
            : base(22, 0, 1) 
        {
            this.deviceId = deviceId;
        }
    }
    
    
    [Serializable]
    class TransactionHistoryData1 : MessageData
    {
        ITransactionHistorySummary1 transactionHistory;
        
        internal TransactionHistoryData1()
            : base(22, 1, 1) {}
           
        public ITransactionHistorySummary1 TransactionHistory { get { return transactionHistory; } }
    }
    
    [Serializable]
    class RequestTransactionHistoryDetail1: MessageData 
    {
        /// <summary>
        /// The detail request needs both ids, and neither is checked, so 0 is sent as it is.
        /// </summary>
        int deviceId, transactionId;
        
        internal RequestTransactionHistoryDetail1()
            : base(22, 2, 1) { }
        
        public RequestTransactionHistoryDetail1(int deviceId, int transactionId)
            : base(22, 2, 1) 
        {
            this.deviceId = deviceId;
            this.transactionId = transactionId;
        }
    }
    
    
    [Serializable]
    class TransactionHistoryDetailData1 : MessageData
    {
        /// <summary>
        /// Holds whatever object serialization restores; the getter returns that same reference.
        /// </summary>
        ITransactionHistoryDetail1 transactionHistoryDetail;
        
        internal TransactionHistoryDetailData1()
            : base(22, 3, 1) {}
           
        public ITransactionHistoryDetail1 TransactionHistoryDetail { get { return transactionHistoryDetail; } }
    }
}
