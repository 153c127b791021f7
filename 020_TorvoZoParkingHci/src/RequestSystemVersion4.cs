using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request asks for the version of the software and the hci protocol.
    /// </summary>
    [Serializable]
    internal class RequestSystemVersion4 : MessageData
    {
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestSystemVersion4 ()
            : base(1, 0, 4)
        {
        }
    }
}
