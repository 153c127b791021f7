using System;
using System.Runtime.InteropServices;
using GLibNET.Utils;

namespace GLibNET
{
    /// <summary>
    /// Custom marshaler between a managed DateTime and a native <see cref="TGLibDateTime"/>
    /// (a pointer to the 64-bit value). Native to managed gives the local clock time of the value's
    /// own offset.
    /// </summary>
    public class DateTimeMarshaler : ICustomMarshaler
    {
        private static readonly DateTimeMarshaler Instance = new DateTimeMarshaler();

        public static ICustomMarshaler GetInstance(string cookie)
        {
            return Instance;
        }

        public object MarshalNativeToManaged(IntPtr pNativeData)
        {
            var Time = new TGLibDateTime { Value = Marshal.ReadInt64(pNativeData) };
            return Time.AsDateTimeOffset().DateTime;
        }

        public IntPtr MarshalManagedToNative(object ManagedObj)
        {
            var Time = new TGLibDateTime(new DateTimeOffset((DateTime)ManagedObj));
            IntPtr Native = Marshal.AllocCoTaskMem(sizeof(long));
            Marshal.WriteInt64(Native, Time.Value);
            return Native;
        }

        public void CleanUpNativeData(IntPtr pNativeData)
        {
            Marshal.FreeCoTaskMem(pNativeData);
        }

        public void CleanUpManagedData(object ManagedObj)
        {
        }

        public int GetNativeDataSize()
        {
            return sizeof(long);
        }
    }
}
