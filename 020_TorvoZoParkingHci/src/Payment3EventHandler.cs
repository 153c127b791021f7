using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface IPaymentEvents3.
    /// </summary>
    [ComVisible(false)]
    public delegate void Payment3EventHandler(
        object sender, 
        Payment3EventArgs e);
}
