// Windows SDK and C++ runtime types and the module's one-pointer slots (each holds a GCHandle of a
// delegate or of a string that native code hands back as "instance").
using System.Runtime.InteropServices;

internal struct HWND__ { }

[StructLayout(LayoutKind.Sequential)]
internal struct tagRECT
{
    internal int left;
    internal int top;
    internal int right;
    internal int bottom;
}

/// <summary>C++ runtime blocks (exception and type information) that its imports take by pointer.</summary>
internal struct _s__ThrowInfo { }
internal struct __std_type_info_data { }
internal struct __type_info_node { }
internal struct __std_exception_data { }
internal struct _EXCEPTION_POINTERS { }

/// <summary>The decompressor's render callback, a COM interface reached by pointer.</summary>
internal struct IDecompressorRenderCallback { }

internal struct StringSlot { private System.IntPtr slot; }
internal struct NewDataCallbackSlot { private System.IntPtr slot; }
internal struct XmlEventCallbackSlot { private System.IntPtr slot; }
internal struct ExportStatusCallbackSlot { private System.IntPtr slot; }
internal struct ConnectStatusCallbackSlot { private System.IntPtr slot; }
internal struct ErrorCallbackSlot { private System.IntPtr slot; }
internal struct OffscreenAcceptCallbackSlot { private System.IntPtr slot; }
internal struct OffscreenCallbackSlot { private System.IntPtr slot; }
internal struct ViewerAcceptCallbackSlot { private System.IntPtr slot; }
internal struct CustomDrawCallbackSlot { private System.IntPtr slot; }
internal struct MegReaderProgressSlot { private System.IntPtr slot; }
