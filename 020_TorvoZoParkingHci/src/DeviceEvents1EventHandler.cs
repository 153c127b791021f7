/*
 * Handler signature for device events, receiving the sender and DeviceEvents1EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void DeviceEvents1EventHandler(object sender, DeviceEvents1EventArgs e);
}
