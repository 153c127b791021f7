namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A match (template) action of the native action library, written as "@ Name(...)". Only the
    /// IGCoreMessage members are called, so only they are declared, in the same slot order.
    /// </summary>
    [ComVisible(true), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2BDDC05F-D399-468A-A11D-72406B1769C4")]
    public interface IGCoreMatchAction : IGCoreMessage
    {
        [PreserveSig] new MessageClass GetMessageClass();
        [PreserveSig] new void WriteToTextInternal([MarshalAs(UnmanagedType.BStr)] out string output);
        [PreserveSig] new void WriteToTextPlain([MarshalAs(UnmanagedType.BStr)] out string output);
        [PreserveSig] new void WriteToBinBuffer([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(BinBufferMarshaler))] out byte[] output, out Int32 size);
    }
}
