/*
 * Entry event handler signature: the sender and Entry1EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void Entry1EventHandler(object sender, Entry1EventArgs e);
}
