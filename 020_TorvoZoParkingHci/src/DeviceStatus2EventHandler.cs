/*
 * Second version of the device status handler, carrying DeviceStatus2EventArgs data.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void DeviceStatus2EventHandler(object sender, DeviceStatus2EventArgs e);
}
