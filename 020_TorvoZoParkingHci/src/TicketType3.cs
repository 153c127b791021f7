using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Ticket types.
    /// </summary>
    [ComVisible(false)]
    [Guid("00E1E253-6150-4c62-BCA2-18315337751A")]
    public enum TicketType3
    {
        /// <summary>
        /// Ticket is a system ticket.
        /// </summary>
        TorvoZoTicket = 0,

        /// <summary>
        /// Ticket is a ISO Card.
        /// </summary>
        IsoCard = 1,

        /// <summary>
        /// Ticket is a Electronic Purse.
        /// </summary>
        ElectronicPurse = 2,

        /// <summary>
        /// Ticket is created by external card system.
        /// </summary>
        ExternalCardSystemTicket = 5
    }
}
