using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Presentment Reason to the Customer
    /// </summary>
    [ComVisible(false)]
    [Guid("3CC277D4-16E5-4cc8-8623-E01AAC6358E5")]
    public enum ProductionReason
    {
        /// <summary>
        /// First ticket
        /// </summary>
        NewTicket = 0,

        /// <summary>
        /// Replacement of a defective ticket
        /// </summary>
        DefectiveTicket = 1,

        /// <summary>
        /// New ticket for use of additional services.
        /// </summary>
        ExtendedTicket = 2,

        /// <summary>
        /// Replacement of a lost ticket.
        /// </summary>
        LostTicket = 3
    }
}
