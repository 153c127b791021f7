using System;
using System.Runtime.InteropServices;

namespace GLibNET.Utils
{
    /// <summary>
    /// Native GLib time as it crosses to and from native code: one 64-bit value whose low 48 bits
    /// hold UTC milliseconds since 1601-01-01 and whose top 16 bits hold the signed time-zone bias
    /// in minutes (bias = -offset, positive west of Greenwich).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TGLibDateTime
    {
        private const long MillisecondMask = (1L << 48) - 1;

        public long Value;

        public TGLibDateTime(DateTimeOffset time)
        {
            long Milliseconds = (time.ToFileTime() + TimeSpan.TicksPerMillisecond / 2) / TimeSpan.TicksPerMillisecond;
            long Bias = -Convert.ToInt64(time.Offset.TotalMinutes);
            Value = (Milliseconds & MillisecondMask) | (Bias << 48);
        }

        /// <summary>UTC milliseconds since 1601-01-01.</summary>
        public long UtcMilliseconds => Value & MillisecondMask;

        /// <summary>Signed bias in minutes.</summary>
        public short Bias => (short)(Value >> 48);

        public DateTimeOffset AsDateTimeOffset()
        {
            var Offset = TimeSpan.FromMinutes(-Bias);
            var Utc = DateTime.FromFileTimeUtc(UtcMilliseconds * TimeSpan.TicksPerMillisecond);
            return new DateTimeOffset(Utc.Ticks + Offset.Ticks, Offset);
        }
    }
}
