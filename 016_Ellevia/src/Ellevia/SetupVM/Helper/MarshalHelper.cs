/*
 * Turns raw byte buffers into structures. Each method pins the buffer with a GCHandle so the
 * garbage collector cannot move it, reads through Marshal.PtrToStructure, and frees the handle in
 * a finally block even when the read throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Ellevia.SetupVM.Helper
{
    public static class MarshalHelper 
    {
        /// <summary>
        /// Reads one T from the start of the buffer, which therefore needs at least
        /// Marshal.SizeOf(T) bytes.
        /// </summary>
        public static T BytesToObject<T>(byte[] bytes)
        {
            GCHandle handle = new GCHandle();
            try
            {
                handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);

                return (T)(Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T)));
            }
            finally
            {
                // IsAllocated is false when Alloc itself threw, because the handle then keeps its
                // default value, so Free is skipped.
                if (handle.IsAllocated)
                    handle.Free();
            }
        }

        public static T[] BytesToObjectArray<T>(byte[] bytes, int length)
        {
            // A zero count returns null rather than an empty array, so callers must check for
            // null.
            if (length == 0)
            {
                return null;
            }
 
            T[] result = new T[length];
 
            GCHandle handle = new GCHandle();
            try
            {
                handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                IntPtr rawObjectsPointer = handle.AddrOfPinnedObject();
                Int32 sizeOfStructure = Marshal.SizeOf(typeof(T));
                for (int i = 0; i < length; i++)
                {
                    // Element i starts i * SizeOf(T) bytes past the pinned start. For a 12-byte
                    // struct, index 3 starts 36 bytes in.
                    IntPtr structPtr = new IntPtr(rawObjectsPointer.ToInt64() + (i * sizeOfStructure));
                    result[i] = (T)Marshal.PtrToStructure(structPtr, typeof(T));
                }
            }
            finally
            {
                if (handle.IsAllocated)
                    handle.Free();
            }
 
            return result;
        }
    }
}
