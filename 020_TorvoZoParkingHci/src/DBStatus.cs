/*
 * Defines three version 1 messages: a flag telling whether status should be sent automatically, a
 * one-off status request, and a reply with an IsOffline flag. Each class passes three numbers to
 * the MessageData base constructor: 25 for every class here, a message number from 0 to 2, and
 * version 1.
 */
using System;

namespace TorvoZo.Parking.Hci
{

    // Version 1
    
    [Serializable]
    class SendDBStatusAutomatically1 : MessageData
    { 
        bool sendAutomatically;
        
        internal SendDBStatusAutomatically1()
            : base(25, 0, 1) { }
            
        public SendDBStatusAutomatically1(bool sendAutomatically)
            : base(25, 0, 1) 
        {
            this.sendAutomatically = sendAutomatically;
        }
    }
    
    
    [Serializable]
    class RequestDBStatus1: MessageData 
    {
        internal RequestDBStatus1()
            : base(25, 1, 1) { }
    }
    
    
    [Serializable]
    class DBStatus1 : MessageData
    {
        bool isOffline;
        
        internal DBStatus1()
            : base(25, 2, 1) {}
           
        public bool IsOffline { get { return isOffline; } }
    }                    
}
