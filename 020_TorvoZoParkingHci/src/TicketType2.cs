using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Ticket types.
    /// </summary>
    [ComVisible(false)]
    [Guid("CAD37CEA-9330-4e18-8212-4B4A9EFE05FF")]
    public enum TicketType2
    {
        /// <summary>
        /// Ticket is a system ticket.
        /// </summary>
        TorvoZoTicket = 0,

        /// <summary>
        /// Ticket is created by external card system.
        /// </summary>
        ExternalCardSystemTicket = 5
    }
}
