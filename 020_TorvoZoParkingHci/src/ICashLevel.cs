/*
 * Base of the cash level interfaces: the device id and the system currency string.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("6BCAABBA-ACE2-4678-9CE4-58857781D27A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICashLevel
	{
		int DeviceId
		{
			get;
		}

		string SystemCurrency
		{
			get;
		}
	}
}
