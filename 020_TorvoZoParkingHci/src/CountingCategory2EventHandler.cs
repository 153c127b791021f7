/*
 * Version 2 counting category handler; its data type is CountingCategory2EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void CountingCategory2EventHandler(object sender, CountingCategory2EventArgs e);
}
