using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Transaction types.
    /// </summary>
    [ComVisible(false)]
    [Guid("1995E32A-D50B-43c5-828D-48853362B630")]
    public enum PaymentTransactionType4
    {
        /// <summary>
        /// Payment for product.
        /// </summary>
        Charge = 2,

        /// <summary>
        /// New credit for next calculation.
        /// </summary>
        CreditEntryIssued = 3,

        /// <summary>
        /// Credit was used.
        /// </summary>
        CreditEntryRedeemed = 4,

        /// <summary>
        /// Cancellation of amount.
        /// </summary>
        AmountCancellation = 5,

        /// <summary>
        /// because of local rounding.
        /// </summary>
        Rounding = 6,

        /// <summary>
        /// Credit Refund
        /// </summary>
        CreditRefund = 8,

        /// <summary>
        /// Respite Granted
        /// </summary>
        RespiteGranted = 9,

        /// <summary>
        /// Respite Paid
        /// </summary>
        RespitePaid = 10,
    }
}
