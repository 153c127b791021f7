/*
 * Round-trips an offset time through the native date-time form and the marshaler. An offset of +2
 * hours is stored as a bias of -120 minutes and converts back to an equal offset time. Its 8-byte
 * value, read back by the marshaler, gives the same clock time without the offset.
 */
using System;
using System.Runtime.InteropServices;
using GLibNET;
using GLibNET.Utils;
using Xunit;

namespace GLib.Tests
{
    public class DateTimeTests
    {
        [Fact]
        public void OffsetTimeGoesToNativeFormAndComesBackEqual()
        {
            var Time = new DateTimeOffset(2024, 3, 5, 14, 30, 15, 250, TimeSpan.FromHours(2));
            var Native = new TGLibDateTime(Time);
            Assert.Equal(-120, Native.Bias);
            Assert.Equal(Time, Native.AsDateTimeOffset());
            Assert.Equal(TimeSpan.FromHours(2), Native.AsDateTimeOffset().Offset);

            var Marshaler = DateTimeMarshaler.GetInstance(null);
            IntPtr Pointer = Marshal.AllocCoTaskMem(8);
            try
            {
                Marshal.WriteInt64(Pointer, Native.Value);
                Assert.Equal(Time.DateTime, (DateTime)Marshaler.MarshalNativeToManaged(Pointer));
            }
            finally
            {
                Marshal.FreeCoTaskMem(Pointer);
            }
        }
    }
}
