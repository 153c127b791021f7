/*
 * Grace period kinds coded 0 to 3, with No as 0.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("96A4B5CB-B3D3-4571-B859-E4D8B5F00B8D")]
	public enum GracePeriod
	{
		No = 0,
		Transit = 1,
		Payment = 2,
		Exit = 3
	}
}
