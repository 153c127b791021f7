using System.Runtime.InteropServices;
using Ellevia.Licences;

namespace SAMApi
{
    /// <summary>
    /// One licence as the licence server reports it (IDongleCallbacks.setTLicenceInfo,
    /// ILicenceCallbacks.setTFullLicenceInfo), passed by value. Hidden marks a licence that is
    /// already imported and needs no showing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TLicenceInfo
    {
        public TTypeID TypeID { get; set; }

        public uint Count { get; set; }

        /// <summary>Expiry date in the 16-bit form of SAM.TSAMDateTime; 0 for none.</summary>
        public ushort ExpireDate { get; set; }

        [field: MarshalAs(UnmanagedType.U1)]
        public bool Hidden { get; set; }

        [field: MarshalAs(UnmanagedType.LPWStr)]
        public string Name { get; set; }
    }
}
