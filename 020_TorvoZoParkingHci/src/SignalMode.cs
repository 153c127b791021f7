using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Signal mode
    /// </summary>
    [ComVisible(false)]
    [Guid("F8B65462-D951-4964-AA9F-DCA46C25EADF")]
    public enum SignalMode
    {
        /// <summary>
        /// The barrier opens if a valid ticket has been scanned.
        /// </summary>
        Automatic = 0,

        /// <summary>
        /// The barrier is open and closes if a vehicles passes it.
        /// </summary>
        ManualGreen = 1,

        /// <summary>
        /// The barrier is closed and opens if a vehicles tries to pass 
        /// it after a valid ticket has been scanned.
        /// </summary>
        ManualRed = 2
    }
}
