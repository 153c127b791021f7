using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for interface ISystemEvents2.
    /// </summary>
    [ComVisible(false)]
    public delegate void SystemEvents2EventHandler(
        object sender, 
        SystemEvents2EventArgs e);
}
