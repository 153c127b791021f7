using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This mode defines if the validation value
    /// and validation type will be taken from the message
    /// or from the device configuration.
    /// </summary>
    [ComVisible(false)]
    [Guid("B733D298-92BB-4f8e-9651-F5E7C04AFB27")]
    public enum ValidationTypeFrom
    {
        /// <summary>
        /// The validation type and the validation value
        /// are used from the message.
        /// </summary>
        Message = 0,

        /// <summary>
        /// The validation type and the validation value
        /// are used from the device configuration.
        /// </summary>
        Configured = 1
    }
}
