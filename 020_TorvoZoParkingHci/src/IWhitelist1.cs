using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// White List Element
    /// </summary>
    [ComVisible(false)]
    [Guid("ECE52394-0B5A-42e3-990B-A69B780383BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWhitelist1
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
        /// Gets the article code.
        /// </summary>
        string ArticleCode { get; }
    }
}
