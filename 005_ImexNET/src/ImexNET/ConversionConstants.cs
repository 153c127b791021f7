using System;

namespace ImexNET
{
    internal class ConversionConstants
    {
        /// <summary>
        /// Binary units: 1024^3 = 1073741824 bytes. Math.Pow gives an exact double for these
        /// powers, so the cast loses nothing.
        /// </summary>
        public static UInt64 GBFactor = (UInt64)Math.Pow(1024.0, 3.0); // Bytes a GB.
        public static UInt64 MBFactor = (UInt64)Math.Pow(1024.0, 2.0); // Bytes a MB.
    }
}
