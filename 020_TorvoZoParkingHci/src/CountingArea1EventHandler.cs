/*
 * Handler signature for counting area events: the sender plus CountingArea1EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void CountingArea1EventHandler(object sender, CountingArea1EventArgs e);
}
