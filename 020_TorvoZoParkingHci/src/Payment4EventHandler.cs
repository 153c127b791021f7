using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface IPaymentEvents4.
    /// </summary>
    [ComVisible(false)]
    public delegate void Payment4EventHandler(
        object sender, 
        Payment4EventArgs e);
}
