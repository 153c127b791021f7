using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Transaction History Detail Action
    /// </summary>
    [ComVisible(false)]
    [Guid("68AABD43-D99E-4e4e-AE94-ABB3978A4F2F")]
    public enum TransactionHistoryDetailAction
    {
        /// <summary>
        /// Money inserted
        /// </summary>
        Insert = 0,

        /// <summary>
        /// Money returned
        /// </summary>
        Return = 1,

        /// <summary>
        /// Money retained
        /// </summary>
        Retain = 2,

        /// <summary>
        /// Money rejected
        /// </summary>
        Reject = 3,

        /// <summary>
        /// Other action
        /// </summary>
        Other = 4
    }
}
