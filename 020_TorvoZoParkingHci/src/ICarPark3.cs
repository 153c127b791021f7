/*
 * Same shape as ICarPark2: ICarPark plus an Abbreviation, with a distinct GUID.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("39CA58D0-4F4C-4136-8431-C9D54A691EBE")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarPark3 : ICarPark
	{
		string Abbreviation
		{
			get;
		}
	}
}
