/*
 * Adds to ICarParkCommands2 a pair of calls for an extended exit grace period; activation also
 * takes controlType and gracePeriod as plain int values.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("03523177-6B3F-4e0f-9419-49B9D25F5E5E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarParkCommands3 : ICarParkCommands2, IMessageGroup, System.IDisposable
	{
		void ActivateExtExitGracePeriod(int carParkId, string explanation, int controlType, int gracePeriod);

		void DeactivateExtExitGracePeriod(int carParkId, string explanation);
	}
}
