/*
 * Handler for facility database status, receiving FacilityDBStatus1EventArgs.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	public delegate void FacilityDBStatus1EventHandler(object sender, FacilityDBStatus1EventArgs e);
}
