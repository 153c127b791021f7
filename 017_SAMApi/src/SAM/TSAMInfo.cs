using System.Runtime.InteropServices;

namespace SAM
{
    /// <summary>
    /// Information about the licence server, filled in by ISAMServerBaseEx2.GetSAMInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class TSAMInfo
    {
        public TSAMOperationMode OperationMode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Version;
    }
}
