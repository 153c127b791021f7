using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// OccurrenceType
    /// </summary>
    [ComVisible(false)]
    [Guid("C202CF74-4576-4e65-A781-64044683C2ED")]
    public enum OccurrenceType1
    {
        /// <summary>
        /// New occurrence
        /// </summary>
        New = 0,

        /// <summary>
        /// Updated occurrence
        /// </summary>
        Updated = 1,

        /// <summary>
        /// Deleted occurrence
        /// </summary>
        Deleted = 2
    }
}
