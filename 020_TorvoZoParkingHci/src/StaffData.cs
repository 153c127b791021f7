/*
 * A version 1 request with identifier 21 asks for the record of one personalId, and the matching
 * reply holds an IStaff1 that nothing in it assigns, so the field stays null until serialization
 * fills it.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    
    [Serializable]
    class RequestStaffData1: MessageData 
    {
        int personalId;
        
        internal RequestStaffData1()
            : base(21, 0, 1) { }
        
        public RequestStaffData1(int personalId)
            : base(21, 0, 1) 
        {
            this.personalId = personalId;
        }
    }
    
    
    [Serializable]
    class StaffData1 : MessageData
    {
        IStaff1 staffData;
        
        internal StaffData1()
            : base(21, 1, 1) {}
           
        public IStaff1 StaffData { get { return staffData; } }
    }
}
