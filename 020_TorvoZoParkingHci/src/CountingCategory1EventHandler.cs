/*
 * Handler signature taking the sender and CountingCategory1EventArgs event data.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void CountingCategory1EventHandler(object sender, CountingCategory1EventArgs e);
}
