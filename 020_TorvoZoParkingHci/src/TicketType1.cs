using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Ticket types.
    /// </summary>
    [ComVisible(false)]
    [Guid("35200A4C-91F8-45e6-8EF7-1A0B420F9D24")]
    public enum TicketType1
    {
        /// <summary>
        /// Ticket is a system ticket.
        /// </summary>
        TorvoZoTicket = 0,

        /// <summary>
        /// Ticket is a credit card.
        /// </summary>
        IsoCard = 1,

        /// <summary>
        /// Ticket is a smart card.
        /// </summary>
        ElectronicPurse = 2,

        /// <summary>
        /// Ticket is created by external card system.
        /// </summary>
        ExternalCardSystemTicket = 5,

        /// <summary>
        /// Ticket is scanned by bar code.
        /// </summary>
        Barcode = 6
    }
}
