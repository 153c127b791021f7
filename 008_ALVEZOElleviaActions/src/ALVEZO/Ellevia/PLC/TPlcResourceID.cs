namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A configured resource (schedule, destination, parameter set, ...) as an action parameter:
    /// its ID and its name.
    /// </summary>
    public class TPlcResourceID
    {
        public Guid ResourceID { get; set; }
        public String ResourceName { get; set; }

        public TPlcResourceID(Guid resourceID, String resourceName)
        {
            ResourceID = resourceID;
            ResourceName = resourceName;
        }
    }

    /// <summary>
    /// The native form of <see cref="TPlcResourceID"/>, the name a UTF-16 pointer as in
    /// <see cref="TPlcMediaChannelIDBase"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TPlcResourceIDBase
    {
        public Guid ResourceID;
        private IntPtr _ResourceName;

        public String ResourceName => Marshal.PtrToStringUni(_ResourceName);

        public void SetInternalName(IntPtr name)
        {
            _ResourceName = name;
        }
    }
}
