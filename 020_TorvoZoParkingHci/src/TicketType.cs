using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Ticket types.
    /// </summary>
    [ComVisible(false)]
    [Guid("A9D22E4E-239A-48d2-9CA0-ACA0270AA8AF")]
    public enum TicketType
    {
        /// <summary>
        /// Ticket is a system ticket.
        /// </summary>
        TorvoZoTicket = 0,

        /// <summary>
        /// Ticket is a credit card.
        /// </summary>
        CreditCard = 1
    }
}
