/*
 * Offers the same commands as ICarParkCommands1, each taking an extra explanation string after the
 * car park id. The mode and lock commands keep their activate flag, and the two
 * transaction-neutral commands take only the id and the explanation.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("C63A6C96-E428-4881-823C-4C6EFED03091")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICarParkCommands2 : IMessageGroup, System.IDisposable
	{
		void KeepOpen(int carParkId, bool activate, string explanation);

		void AutomaticOpen(int carParkId, bool activate, string explanation);

		void KeepClosed(int carParkId, bool activate, string explanation);

		void KeepLocked(int carParkId, bool activate, string explanation);

		void FireDeptKeepLocked(int carParkId, bool activate, string explanation);

		void TransactionNeutral(int carParkId, string explanation);

		void SectionTransactionNeutral(int carParkId, string explanation);
	}
}
