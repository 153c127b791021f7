using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// State of a system event.
    /// </summary>
    [ComVisible(false)]
    [Guid("3FCCBA1A-F384-465a-8108-3F13F94D13F4")]
    public enum SystemEventState
    {
        /// <summary>
        /// Event is to process.
        /// </summary>
        ToProcess = 0x01,

        /// <summary>
        /// Event is in process.
        /// </summary>
        InProcess = 0x02,

        /// <summary>
        /// Event is processed.
        /// </summary>
        Processed = 0x03
    }
}
