/*
 * Base car park identity, a numeric Id and a Name, both read-only; ICarPark2 to ICarPark5 extend
 * it.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("34A6C72E-7EAD-4aa3-A0DE-F564696E6CD5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarPark
	{
		int Id
		{
			get;
		}

		string Name
		{
			get;
		}
	}
}
