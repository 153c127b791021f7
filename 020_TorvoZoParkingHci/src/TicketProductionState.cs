using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Ticket Production State
    /// </summary>
    [ComVisible(false)]
    [Guid("61F60315-4329-4c84-89C4-D785F0AA923B")]
    public enum TicketProductionState
    {
        /// <summary>
        /// Ticket is not yet produced
        /// </summary>
        NotProduced = 0,

        /// <summary>
        /// Ticket is in production
        /// </summary>
        InProduction = 1,

        /// <summary>
        /// Ticket is produced
        /// </summary>
        Produced = 2
    }
}
