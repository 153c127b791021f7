using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Transaction types.
    /// </summary>
    [ComVisible(false)]
    [Guid("469B1AFF-B2CE-464b-AC34-F03F33FB996A")]
    public enum PaymentTransactionType1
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
        Rounding = 6
    }
}
