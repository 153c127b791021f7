using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Turnover
    /// </summary>
    [ComVisible(false)]
    [Guid("2D1F4103-D79C-4f9d-9F7D-36A8D67340C2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITurnover1
    {
        /// <summary>
        /// Gets the foreign currency.
        /// </summary>
        string ForeignCurrency { get; }

        /// <summary>
        /// Gets the Amount of turnover in local currency.
        /// </summary>
        decimal TurnoverInLocalCurrency { [return: MarshalAs(UnmanagedType.Currency)]get; }

        /// <summary>
        /// Gets the amount of turnover in foreign currency.
        /// </summary>
        decimal TurnoverInForeignCurrency { [return: MarshalAs(UnmanagedType.Currency)]get; }
    }
}
