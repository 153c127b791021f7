namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A media channel as an action parameter: the channel's database ID, its global number and its
    /// name.
    /// </summary>
    public class TPlcMediaChannelID
    {
        public Int64 ChannelID { get; set; }
        public Int32 GlobalNo { get; set; }
        public String ChannelName { get; set; }

        public TPlcMediaChannelID() : this(0, 0, "") { }

        public TPlcMediaChannelID(Int32 globalNo) : this(0, globalNo, "") { }

        public TPlcMediaChannelID(Int64 channelID, Int32 globalNo, String channelName)
        {
            ChannelID = channelID;
            GlobalNo = globalNo;
            ChannelName = channelName;
        }
    }

    /// <summary>
    /// The native form of <see cref="TPlcMediaChannelID"/>. The name is a UTF-16 pointer: from the
    /// library it stays owned by the action, towards it the caller keeps it alive for the call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TPlcMediaChannelIDBase
    {
        public Int64 ChannelID;
        public Int32 GlobalNo;
        private IntPtr _ChannelName;

        public String ChannelName => Marshal.PtrToStringUni(_ChannelName);

        public void SetInternalName(IntPtr name)
        {
            _ChannelName = name;
        }
    }
}
