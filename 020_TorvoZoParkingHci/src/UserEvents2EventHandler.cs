using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Event handler for events of interface IUserEvents2
    /// </summary>
    [ComVisible(false)]
    public delegate void UserEvents2EventHandler(
        object sender, 
        User2EventArgs e);
}
