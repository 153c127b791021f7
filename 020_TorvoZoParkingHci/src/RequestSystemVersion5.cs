using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request asks for the version of the software and the hci protocol.
    /// </summary>
    [Serializable]
    internal class RequestSystemVersion5 : MessageData
    {
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestSystemVersion5 ()
            : base(1, 0, 5)
        {
        }
    }
}
