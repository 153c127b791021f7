using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Treat whitelist with invalid expire date.
    /// </summary>
    [ComVisible(false)]
    [Guid("E5BA0365-8CE4-4a47-B870-CA4E79856F50")]
    public enum TreatType
    {
        /// <summary>
        /// Reject ticket.
        /// </summary>
        Reject = 0,

        /// <summary>
        /// Sqallow ticket.
        /// </summary>
        Sqallow = 1
    }
}
