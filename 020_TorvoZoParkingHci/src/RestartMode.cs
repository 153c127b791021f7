using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Restart mode
    /// </summary>
    [ComVisible(false)]
    [Guid("9A10D739-9522-48db-8F0B-2C53D4431F26")]
    public enum RestartMode
    {
        /// <summary>
        /// Restart the device.
        /// </summary>
        Restart = 0,

        /// <summary>
        /// Shutdown operating system.
        /// </summary>
        Shutdown = 1
    }
}
