using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface IUserEvents1
    /// </summary>
    [ComVisible(false)]
    public delegate void UserEvents1EventHandler(
        object sender, 
        User1EventArgs e);
}
