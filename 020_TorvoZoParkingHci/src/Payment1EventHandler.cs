using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface IPaymentEvents1
    /// </summary>
    [ComVisible(false)]
    public delegate void Payment1EventHandler(
        object sender, 
        Payment1EventArgs e);
}
