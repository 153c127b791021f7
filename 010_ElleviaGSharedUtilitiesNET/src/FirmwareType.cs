namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// Values 5 to 9 and 14 to 99 are unused; keep existing numbers stable.
    /// </summary>
    public enum FirmwareType
    {
        fwtJpeg = 0,						// image board   DSP firmware
        fwtVMD_Jpeg = 1,					// image board	 VMD plugin firmware
        fwtMpeg2 = 2,						// MPEG4 board	 DSP firmware
        fwtVMD_Mpeg2 = 3,					// MPEG4 board	 VMD plugin firmware
        fwt_reservedNanoDvr = 4,			// NanoDVR		 unused

        fwtPluginDataBinary = 10,			// net-format for plugin data (binary)
        fwtRegistryFormat = 11,			// registry-format for plugin data
        fwtXMLFormat = 12,					// xml-format
        fwtPluginSettings = 13,

        fwtInitBoard = 100,

        /// <summary>
        /// Max signed int, so the enum's value range stays the same as in code that uses a 32-bit
        /// int.
        /// </summary>
        dummy_FirmwareType = 0x7FFFFFFF	// for consistency with plugin project(s)
    }
}
