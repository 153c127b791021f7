using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Signal Control
    /// </summary>
    [ComVisible(false)]
    [Guid("8DA8DF14-A8D6-458d-96AB-4D2F1DF84D2D")]
    public enum SignalControl
    {
        /// <summary>
        /// Device is controled by itself
        /// </summary>
        Automatic = 0,

        /// <summary>
        /// Device is controlled manually
        /// </summary>
        Manual = 1,

        /// <summary>
        /// device is controlled externaly
        /// </summary>
        External = 2
    }
}
