using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Defines where the price is taken from.
    /// </summary>
    [ComVisible(false)]
    [Guid("5454270D-927D-4525-BE06-97B9150A1312")]
    public enum PriceFrom2
    {
        /// <summary>
        /// The price is taken from the message.
        /// </summary>
        Message = 0,

        /// <summary>
        /// The price is taken from the article configuration.
        /// </summary>
        ArticleConfiguration = 1
    }
}
