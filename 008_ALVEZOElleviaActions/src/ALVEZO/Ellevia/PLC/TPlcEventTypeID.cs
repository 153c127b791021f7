namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An event type as an action parameter: its ID and its name.
    /// </summary>
    public class TPlcEventTypeID
    {
        public Int64 EventTypeID { get; set; }
        public String EventName { get; set; }

        public TPlcEventTypeID(Int64 eventTypeID, String eventName)
        {
            EventTypeID = eventTypeID;
            EventName = eventName;
        }
    }

    /// <summary>
    /// The native form of <see cref="TPlcEventTypeID"/>, the name a UTF-16 pointer as in
    /// <see cref="TPlcMediaChannelIDBase"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TPlcEventTypeIDBase
    {
        public Int64 EventTypeID;
        private IntPtr _EventName;

        public String EventName => Marshal.PtrToStringUni(_EventName);

        public void SetInternalName(IntPtr name)
        {
            _EventName = name;
        }
    }
}
