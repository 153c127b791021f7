using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Interface for getting device summary information.
    /// </summary>
    [ComVisible(false)]
    [Guid("93665538-3500-4151-BC80-0FD4CE4EE642")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionHistorySummary1
    {
        /// <summary>
        /// Gets the DeviceId of the device.
        /// </summary>
        int DeviceId { get; }

        /// <summary>
        /// Gets all transaction numbers.
        /// </summary>
        /// <returns> Transaction Numbers </returns>
        int[] TransactionNumbers();
    }
}
