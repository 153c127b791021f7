using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Signal state
    /// </summary>
    [ComVisible(false)]
    [Guid("E2C4B1E3-3906-4a72-8BCD-46B21E75BD93")]
    public enum SignalState
    {
        /// <summary>
        /// Green
        /// </summary>
        Green = 0,

        /// <summary>
        /// Red
        /// </summary>
        Red = 1
    }
}
