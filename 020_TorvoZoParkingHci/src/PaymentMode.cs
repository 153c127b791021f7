using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Enumeration of payment modes.
    /// </summary>
    [ComVisible(false)]
    [Guid("CDEB562F-3376-4903-8CD7-AA4D1C4B74F6")]
    public enum PaymentMode
    {
        /// <summary>
        /// Default.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Price is in the ticket, in the barcode.
        /// </summary>
        Ticket = 4
    }
}
