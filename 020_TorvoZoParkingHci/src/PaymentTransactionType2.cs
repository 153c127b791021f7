using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Transaction types.
    /// </summary>
    [ComVisible(false)]
    [Guid("10C8348A-59BA-4a58-9F73-52184B719AC9")]
    public enum PaymentTransactionType2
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
    }
}
