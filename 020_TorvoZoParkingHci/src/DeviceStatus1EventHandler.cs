/*
 * Device status handler taking the sender and DeviceStatus1EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void DeviceStatus1EventHandler(object sender, DeviceStatus1EventArgs e);
}
