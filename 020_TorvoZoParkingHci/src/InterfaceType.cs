using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Interface type
    /// </summary>
    [ComVisible(false)]
    [Guid("705ADABB-3E0C-4643-B120-D2EBFD9109F4")]
    public enum InterfaceType
    {
        /// <summary>
        /// RS232
        /// </summary>
        RS232 = 0,

        /// <summary>
        /// Arcnet
        /// </summary>
        Arcnet = 1,

        /// <summary>
        /// SIO
        /// </summary>
        SIO = 2,

        /// <summary>
        /// Special
        /// </summary>
        Special = 3,

        /// <summary>
        /// USB
        /// </summary>
        USB = 4,

        /// <summary>
        /// TCP/IP
        /// </summary>
        TCPIP = 5,

        /// <summary>
        /// No interface
        /// </summary>
        NoInterface = 6
    }
}
