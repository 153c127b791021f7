using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for TicketProduced events of interface ITicketProductionEvents2.
    /// </summary>
    [ComVisible(false)]
    public delegate void TicketProduced2EventHandler(
        object sender, TicketProduced2EventArgs e);
}
