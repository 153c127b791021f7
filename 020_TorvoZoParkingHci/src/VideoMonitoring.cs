/*
 * Messages with identifier 20 that start and end intercom calls and video monitoring between two
 * points, each point given as an IntercomPointType plus an int id. Numbers 0 and 1 activate and
 * end a call; 2 and 3 activate and end monitoring. Every class in this file has a public
 * constructor that stores its arguments unchecked, and none has a getter. Version 2 keeps the
 * intercom messages unchanged and adds monitorId1 to the monitoring messages, placed right after
 * id1.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    // V1
    [Serializable]
    class ActivateIntercomCall1 : MessageData
    {
        /// <summary>
        /// Two type and id pairs that the constructor takes interleaved as type1, id1, type2, id2;
        /// swapping the two ints or the two types still compiles.
        /// </summary>
        IntercomPointType type1;
        int id1;
        IntercomPointType type2;
        int id2;
        
        internal ActivateIntercomCall1()
            : base(20, 0, 1)
        {
        }
        
        public ActivateIntercomCall1(IntercomPointType type1, int id1, IntercomPointType type2, int id2)
            : base(20, 0, 1)
        {
            this.type1 = type1;
            this.id1 = id1;
            this.type2 = type2;
            this.id2 = id2;
        } 
    }    
    
    [Serializable]
    class EndIntercomCall1 : MessageData
    {
        /// <summary>
        /// Ending a call carries the same four fields as activating one, under message number 1.
        /// </summary>
        IntercomPointType type1;
        int id1;
        IntercomPointType type2;
        int id2;
        
        internal EndIntercomCall1()
            : base(20, 1, 1)
        {
        }
        
        public EndIntercomCall1(IntercomPointType type1, int id1, IntercomPointType type2, int id2)
            : base(20, 1, 1)
        {
            this.type1 = type1;
            this.id1 = id1;
            this.type2 = type2;
            this.id2 = id2;
        } 
    }
        
    [Serializable]
    class ActivateVideoMonitoring1 : MessageData
    {
        /// <summary>
        /// Monitoring reuses IntercomPointType for both of its points, here named monitorType1 and
        /// monitorType2.
        /// </summary>
        IntercomPointType monitorType1;
        int id1;
        IntercomPointType monitorType2;
        int id2;
        
        internal ActivateVideoMonitoring1()
            : base(20, 2, 1)
        {
        }
        
        public ActivateVideoMonitoring1(IntercomPointType monitorType1, int id1, IntercomPointType monitorType2, int id2)
            : base(20, 2, 1)
        {
            this.monitorType1 = monitorType1;
            this.id1 = id1;
            this.monitorType2 = monitorType2;
            this.id2 = id2;
        } 
    }      
    
    [Serializable]
    class EndVideoMonitoring1 : MessageData
    {
        IntercomPointType monitorType1;
        int id1;
        IntercomPointType monitorType2;
        int id2;
        
        internal EndVideoMonitoring1()
            : base(20, 3, 1)
        {
        }
        
        public EndVideoMonitoring1(IntercomPointType monitorType1, int id1, IntercomPointType monitorType2, int id2)
            : base(20, 3, 1)
        {
            this.monitorType1 = monitorType1;
            this.id1 = id1;
            this.monitorType2 = monitorType2;
            this.id2 = id2;
        } 
    }
    
    // V2
    [Serializable]
    class ActivateIntercomCall2 : MessageData
    {
        /// <summary>
        /// The version 2 intercom messages match version 1 field for field; only the version
        /// argument 2 differs.
        /// </summary>
        IntercomPointType type1;
        int id1;
        IntercomPointType type2;
        int id2;
        
        internal ActivateIntercomCall2()
            : base(20, 0, 2)
        {
        }
        
        public ActivateIntercomCall2(IntercomPointType type1, int id1, IntercomPointType type2, int id2)
            : base(20, 0, 2)
        {
            this.type1 = type1;
            this.id1 = id1;
            this.type2 = type2;
            this.id2 = id2;
        } 
    }    
    
    [Serializable]
    class EndIntercomCall2 : MessageData
    {
        IntercomPointType type1;
        int id1;
        IntercomPointType type2;
        int id2;
        
        internal EndIntercomCall2()
            : base(20, 1, 2)
        {
        }
        
        public EndIntercomCall2(IntercomPointType type1, int id1, IntercomPointType type2, int id2)
            : base(20, 1, 2)
        {
            this.type1 = type1;
            this.id1 = id1;
            this.type2 = type2;
            this.id2 = id2;
        } 
    }      
    
    [Serializable]
    class ActivateVideoMonitoring2 : MessageData
    {
        IntercomPointType monitorType1;
        /// <summary>
        /// monitorId1 shares a declaration with id1 and comes third in the constructor, so a
        /// four-argument version 1 call does not compile against this class, and id1 and monitorId1
        /// are adjacent ints that can be swapped unnoticed.
        /// </summary>
        int id1, monitorId1;
        IntercomPointType monitorType2;
        int id2;
        
        internal ActivateVideoMonitoring2()
            : base(20, 2, 2)
        {
        }
        
        public ActivateVideoMonitoring2(IntercomPointType monitorType1, int id1, int monitorId1, IntercomPointType monitorType2, int id2)
            : base(20, 2, 2)
        {
            this.monitorType1 = monitorType1;
            this.id1 = id1;
            this.monitorId1 = monitorId1;
            this.monitorType2 = monitorType2;
            this.id2 = id2;
        } 
    }      
    
    [Serializable]
    class EndVideoMonitoring2 : MessageData
    {
        IntercomPointType monitorType1;
        /// <summary>
        /// Ending monitoring in version 2 keeps the same five fields and the same constructor order
        /// as activating it.
        /// </summary>
        int id1, monitorId1;
        IntercomPointType monitorType2;
        int id2;
        
        internal EndVideoMonitoring2()
            : base(20, 3, 2)
        {
        }
        
        public EndVideoMonitoring2(IntercomPointType monitorType1, int id1, int monitorId1, IntercomPointType monitorType2, int id2)
            : base(20, 3, 2)
        {
            this.monitorType1 = monitorType1;
            this.id1 = id1;
            this.monitorId1 = monitorId1;
            this.monitorType2 = monitorType2;
            this.id2 = id2;
        }
    }
}
