using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// State Category
    /// </summary>
    [ComVisible(false)]
    [Guid("DD138A88-B491-4365-971C-F54FEA9CAF4C")]
    public enum StateCategory
    {
        /// <summary>
        /// Notify service division
        /// </summary>
        NotifyServiceDivision = 1,

        /// <summary>
        /// Notify tech support
        /// </summary>
        NotifyTechSupport = 2,

        /// <summary>
        /// Execute system shutdown
        /// </summary>
        ExecuteSystemShutdown = 3,

        /// <summary>
        /// Cycle coder
        /// Not supported.
        /// </summary>
        CycleCoder = 4,

        /// <summary>
        /// Check hopper
        /// Not supported.
        /// </summary>
        CheckHopper = 5
    }
}
