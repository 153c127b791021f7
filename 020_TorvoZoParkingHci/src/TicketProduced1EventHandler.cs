using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for TicketProduced events of interface ITicketProductionEvents1.
    /// </summary>
    [ComVisible(false)]
    public delegate void TicketProduced1EventHandler(
        object sender, TicketProduced1EventArgs e);
}
