/*
 * Disposable message-group commands addressed to one car park by id. Four operating modes and a
 * fire-department lock are each switched on or off by activate, while the two transaction-neutral
 * commands take only the id.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("C7068647-45B5-4885-999A-2B631963EDFC")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarParkCommands1 : IMessageGroup, System.IDisposable
	{
		void KeepOpen(int carParkId, bool activate);

		void AutomaticOpen(int carParkId, bool activate);

		void KeepClosed(int carParkId, bool activate);

		void KeepLocked(int carParkId, bool activate);

		void FireDeptKeepLocked(int carParkId, bool activate);

		void TransactionNeutral(int carParkId);

		void SectionTransactionNeutral(int carParkId);
	}
}
