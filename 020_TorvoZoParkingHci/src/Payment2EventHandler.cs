using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface IPaymentEvents2.
    /// </summary>
    [ComVisible(false)]
    public delegate void Payment2EventHandler(
        object sender, 
        Payment2EventArgs e);
}
