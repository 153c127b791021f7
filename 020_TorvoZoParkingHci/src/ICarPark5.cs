/*
 * Extends ICarPark with a read-only Abbreviation string, under its own GUID.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("BAC95985-C8BE-418b-B36E-7FF0F26820C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarPark5 : ICarPark
	{
		string Abbreviation
		{
			get;
		}
	}
}
