using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// White List Info Element
    /// </summary>
    [ComVisible(false)]
    [Guid("0EF6C675-569A-45a7-873E-B6B939925ED5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWhitelistInfo1
    {
        /// <summary>
        /// Gets the command.
        /// </summary>
        CardSystemCommand Command { get; }

        /// <summary>
        /// Gets the external card system.
        /// </summary>
        string CardSystem { get; }

        /// <summary>
        /// Gets the card serial number.
        /// </summary>
        string SerialNumber { get; }

        /// <summary>
        /// Gets the information type.
        /// </summary>
        string Information { get; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        string Value { get; }
    }
}
