using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface ISystemEvents1
    /// </summary>
    [ComVisible(false)]
    public delegate void SystemEvents1EventHandler(
        object sender, 
        SystemEvents1EventArgs e);
}
