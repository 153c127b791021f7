/*
 * Lets tests handle actions as managed byte arrays by wrapping ElleviaAction's pointer-based
 * Encode and Decode. Each call copies through a block of unmanaged memory, which is freed in a
 * finally block even when an assertion throws.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions;
using Xunit;

namespace ALVEZOElleviaWrapperActions.Tests
{
    // Encodes and decodes through ElleviaAction.Encode/Decode with a native buffer.
    static class Bytes
    {
        public static byte[] Encode(ElleviaAction action)
        {
            IntPtr buffer = Marshal.AllocHGlobal(65536);
            try
            {
                // size carries the buffer's capacity in and, once Encode succeeds, the number of
                // bytes written, which sets the length of the returned array.
                uint size = 65536;
                Assert.True(action.Encode(buffer, ref size));
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, (int)size);
                return bytes;
            }
            finally { Marshal.FreeHGlobal(buffer); }
        }

        public static ElleviaAction Decode(byte[] bytes)
        {
            IntPtr buffer = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, buffer, bytes.Length);
                return ElleviaAction.Decode(buffer, (uint)bytes.Length);
            }
            finally { Marshal.FreeHGlobal(buffer); }
        }
    }
}
