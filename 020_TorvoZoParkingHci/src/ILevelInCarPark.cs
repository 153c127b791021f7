/*
 * Declares a dual COM interface exposing two read-only integers: a car park ID and a level.
 */
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("7C26B991-612A-450e-86AF-7CA4EED15E4D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ILevelInCarPark // IID_ILevelInCarPark 
	{
		int CarParkId { get; }
		int Level { get; }
	}
}
