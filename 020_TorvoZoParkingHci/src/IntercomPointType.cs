using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Enumeration of intercom types.
    /// </summary>
    [ComVisible(false)]
    [Guid("4EF8C053-8689-4946-97B1-DDC030C2FA7B")]
    public enum IntercomPointType
    {
        /// <summary>
        /// Connect to device.
        /// </summary>
        Device = 0,

        /// <summary>
        /// Connect to Intercom.
        /// </summary>
        Intercom = 1
    }
}
