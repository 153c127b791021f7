using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Transaction History Detail Type
    /// </summary>
    [ComVisible(false)]
    [Guid("B14D594F-E574-44d9-A248-CEDA4B71A826")]
    public enum TransactionHistoryDetailType
    {
        /// <summary>
        /// Money inserted, returned, retained en rejected by coin validator
        /// </summary>
        Coin = 0,

        /// <summary>
        /// Money inserted, returned, retained en rejected by bill validator
        /// </summary>
        Banknote = 1,

        /// <summary>
        /// Money or ticket inserted, returned en retained by token dispenser
        /// </summary>
        Token = 2,

        /// <summary>
        /// Ticket inserted en retained by token dispenser
        /// </summary>
        Ticket = 3,

        /// <summary>
        /// Button pressed during failure handling
        /// </summary>
        Button = 4,

        /// <summary>
        /// Other type
        /// </summary>
        Other = 5
    }
}
