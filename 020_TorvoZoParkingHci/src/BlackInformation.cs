/*
 * Assigns fixed codes 1 to 5 to five information fields; the numeric order differs from the
 * declaration order.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("F044B88B-2E30-4b63-A177-494E127D3F9F")]
	public enum BlackInformation
	{
		Name = 5,
		CustomerNumber = 4,
		Information1 = 1,
		Information2 = 2,
		Information3 = 3
	}
}
