namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Custom marshaler for the binary buffer an action writes (WriteToBinBuffer): Mono does not
    /// marshal an out byte[] sized by another parameter, so the library puts the byte count in the
    /// 32 bits before the bytes, as a BSTR carries its length, and frees the block as one.
    /// </summary>
    internal class BinBufferMarshaler : ICustomMarshaler
    {
        private static readonly BinBufferMarshaler Instance = new BinBufferMarshaler();

        public static ICustomMarshaler GetInstance(string cookie)
        {
            return Instance;
        }

        public object MarshalNativeToManaged(IntPtr pNativeData)
        {
            if (pNativeData == IntPtr.Zero)
            {
                return null;
            }
            byte[] data = new byte[Marshal.ReadInt32(pNativeData, -4)];
            Marshal.Copy(pNativeData, data, 0, data.Length);
            return data;
        }

        public IntPtr MarshalManagedToNative(object ManagedObj)
        {
            throw new NotSupportedException();
        }

        public void CleanUpNativeData(IntPtr pNativeData)
        {
            if (pNativeData != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(pNativeData - 4);
            }
        }

        public void CleanUpManagedData(object ManagedObj)
        {
        }

        public int GetNativeDataSize()
        {
            return -1;
        }
    }
}
