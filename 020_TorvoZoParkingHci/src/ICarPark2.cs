/*
 * Adds a read-only Abbreviation to ICarPark under its own interface GUID.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("9E9D1556-11DB-45e7-9EA9-A1EAE312A15F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarPark2 : ICarPark
	{
		string Abbreviation
		{
			get;
		}
	}
}
