using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for TicketProduced events of interface ITicketProductionEvents3.
    /// </summary>
    [ComVisible(false)]
    public delegate void TicketProduced3EventHandler(
        object sender, TicketProduced3EventArgs e);
}
