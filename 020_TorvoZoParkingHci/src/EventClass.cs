/*
 * Event severity codes: Information 0, Warning 1, Fault 2.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("539EBB82-94EF-437d-960C-8E59476F74F5")]
	public enum EventClass
	{
		Information = 0,
		Warning = 1,
		Fault = 2
	}
}
