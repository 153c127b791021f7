/*
 * COM interface, based on IUnknown and identified by a fixed GUID, for a byte buffer that is
 * written to and read from through raw pointers, using 64-bit sizes and offsets.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace GLib
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("FFFFFFFF-BBBB-1909-2013-140100000000")]
	public interface ISingleDataBuffer
{

    /// <summary>
    /// With PreserveSig, the bool is returned directly as a single byte rather than as an HRESULT
    /// turned into an exception.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Write(
        [MarshalAs(UnmanagedType.SysUInt)] IntPtr sourceData,
        [MarshalAs(UnmanagedType.U8)] UInt64 Size);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Read(
        [MarshalAs(UnmanagedType.SysUInt)] IntPtr destination,
        [MarshalAs(UnmanagedType.U8)] UInt64 size);
		
		
		
    /// <summary>
    /// Called without an argument, it reports BytesLeftForReading rather than CurrentDataSize.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U8)]
    UInt64 Size(SizeType sizeType = SizeType.BytesLeftForReading);
		
		
		[PreserveSig]
    void Resize([MarshalAs(UnmanagedType.U8)] UInt64 newSize, 
	AdjustDataPointer offset = AdjustDataPointer.Write);
	
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.SysInt)]
    IntPtr Pointer([MarshalAs(UnmanagedType.U8)] UInt64 offset);
	

}
}
