using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface ISystemEvents3
    /// </summary>
    [ComVisible(false)]
    public delegate void SystemEvents3EventHandler(
        object sender, 
        SystemEvents3EventArgs e);
}
