/*
 * Exit event handler signature: the sender and Exit1EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void Exit1EventHandler(object sender, Exit1EventArgs e);
}
