/*
 * Same handler shape as version 1, carrying CountingArea2EventArgs instead.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void CountingArea2EventHandler(object sender, CountingArea2EventArgs e);
}
