using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message types
    /// </summary>
    [ComVisible(false)]
    [Guid("55E4AA84-89F5-495c-89BB-97B878E4F505")]
    public enum MessageType
    {
        /// <summary>
        /// Request from the host. Used internally for the property GroupNumber
        /// of the event classes to mark responses of the same group as request.
        /// </summary>
        Request = 0x00,

        /// <summary>
        /// Response from the device.
        /// </summary>
        Response = 0x01,

        /// <summary>
        /// Control.
        /// </summary>
        Control = 0x02
    }
}
