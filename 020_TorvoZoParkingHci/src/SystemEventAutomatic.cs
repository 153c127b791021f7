/*
 * Messages with identifier 19 that control lists of system events and the handling of single
 * events. Numbers 0 to 2 switch automatic list sending on or off, request a list for a control
 * type and car park, and return the list together with an incomplete flag. Numbers 3 to 5 start,
 * cancel and complete the processing of one event named by its key. In this file version 2 covers
 * only numbers 3 to 5, keyed by ISystemEventKey2; version 3 covers 0 to 5 and uses
 * ISystemEventKey3.
 */
using System;

namespace TorvoZo.Parking.Hci
{

    // V2

    [Serializable]
    class ProcessSystemEvent2 : MessageData
    {
        /// <summary>
        /// The key is an interface reference, so whatever object implements ISystemEventKey2 must
        /// itself be serializable for the message to serialize.
        /// </summary>
        ISystemEventKey2 key;
        
        internal ProcessSystemEvent2()
            : base(19, 3, 2)
        { }
            
        public ProcessSystemEvent2(ISystemEventKey2 key)
            : base(19, 3, 2)
        {
            this.key = key;
        }
    }
    
    [Serializable]
    class CancelProcessingSystemEvent2 : MessageData
    {
        ISystemEventKey2 key;
        
        internal CancelProcessingSystemEvent2()
            : base(19, 4, 2)
        { }
            
        public CancelProcessingSystemEvent2(ISystemEventKey2 key)
            : base(19, 4, 2)
        {
            this.key = key;
        }
    }    
    
    [Serializable]
    class CompleteProcessingSystemEvent2 : MessageData
    {
        ISystemEventKey2 key;
        
        internal CompleteProcessingSystemEvent2()
            : base(19, 5, 2)
        { }
            
        public CompleteProcessingSystemEvent2(ISystemEventKey2 key)
            : base(19, 5, 2)
        {
            this.key = key;
        }
    }    
    // V3
    
    [Serializable]
    class SendSystemEventListAutomatically3 : MessageData
    {
        /// <summary>
        /// Besides the on/off flag, this version limits the switch by control type and car park id,
        /// the same pair the list request at number 1 takes.
        /// </summary>
        bool sendAutomatically;
        ControlType controlType;
        int carParkId;
        
        internal SendSystemEventListAutomatically3()
            : base(19, 0, 3)
        { }
            
        public SendSystemEventListAutomatically3(bool sendAutomatically, ControlType controlType, int carParkId)
            : base(19, 0, 3)
        {
            this.sendAutomatically = sendAutomatically;
            this.controlType = controlType;
            this.carParkId = carParkId;
        }
    }
    
    [Serializable]
    class RequestSystemEventList3 : MessageData
    {
        ControlType controlType;
        int carParkId;
        
        internal RequestSystemEventList3()
            : base(19, 1, 3)
        { }
            
        public RequestSystemEventList3(ControlType controlType, int carParkId)
            : base(19, 1, 3)
        {
            this.controlType = controlType;
            this.carParkId = carParkId;
        }
    }

    
    [Serializable]
    class SystemEventsListData3 : MessageData
    {
        /// <summary>
        /// ListIncomplete reports this flag beside the event array; nothing in the class sets
        /// either field.
        /// </summary>
        bool listIncomplete;
        ISystemEvent3[] systemEvents;
        
        internal SystemEventsListData3()
            : base(19, 2, 3)
        { }
            
        public bool ListIncomplete { get { return listIncomplete; } }
        
        /// <summary>
        /// Clone returns a new array holding the same references, so a caller can reorder or
        /// replace entries without changing the message while the event objects themselves stay
        /// shared; if systemEvents is null the call throws NullReferenceException.
        /// </summary>
        public ISystemEvent3[] SystemEvents() { return (ISystemEvent3[]) systemEvents.Clone(); }
    }    

    [Serializable]
    class ProcessSystemEvent3 : MessageData
    {
        /// <summary>
        /// The version 3 process, cancel and complete messages differ from version 2 only in the
        /// key type ISystemEventKey3 and the version argument.
        /// </summary>
        ISystemEventKey3 key;
        
        internal ProcessSystemEvent3()
            : base(19, 3, 3)
        { }
            
        public ProcessSystemEvent3(ISystemEventKey3 key)
            : base(19, 3, 3)
        {
            this.key = key;
        }
    }
    
    [Serializable]
    class CancelProcessingSystemEvent3 : MessageData
    {
        ISystemEventKey3 key;
        
        internal CancelProcessingSystemEvent3()
            : base(19, 4, 3)
        { }
            
        public CancelProcessingSystemEvent3(ISystemEventKey3 key)
            : base(19, 4, 3)
        {
            this.key = key;
        }
    }    
    
    [Serializable]
    class CompleteProcessingSystemEvent3 : MessageData
    {
        ISystemEventKey3 key;
        
        internal CompleteProcessingSystemEvent3()
            : base(19, 5, 3)
        { }
            
        public CompleteProcessingSystemEvent3(ISystemEventKey3 key)
            : base(19, 5, 3)
        {
            this.key = key;
        }
    }    
}
