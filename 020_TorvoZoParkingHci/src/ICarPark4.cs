/*
 * Another ICarPark extension that adds only Abbreviation, with a separate GUID.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("1F0A017B-A087-4c3b-9A7B-DCCF9A858B7D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarPark4 : ICarPark
	{
		string Abbreviation
		{
			get;
		}
	}
}
