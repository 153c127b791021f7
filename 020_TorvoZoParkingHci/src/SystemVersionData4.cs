using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This is the answer to the Request SystemVersion.
    /// </summary>
    [Serializable]
    internal class SystemVersionData4 : MessageData
    {
        /// <summary>
        /// Only de-serialisation sets this field. No constructor assigns it.
        /// </summary>
        private ISystemVersion systemVersion;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal SystemVersionData4 ()
            : base(1, 1, 4)
        {
        }

        /// <summary>
        /// Includes the data.
        /// </summary>
        public ISystemVersion SystemVersion {
            // The getter returns the stored reference without copying or checking it.
            get {
                return systemVersion;
            }
        }
    }
}
