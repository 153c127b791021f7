// One-pointer slots of the wrapper: each holds a GCHandle (delegates, messages) or a native
// pointer (a copied ANSI string) that native code hands back.
internal struct GcHandleSlot { private System.IntPtr slot; }
internal struct ServerConnectProgressHandle { private System.IntPtr slot; }
internal struct PlcCallbackHandle { private System.IntPtr slot; }
internal struct DeviceBrowserCallbackHandle { private System.IntPtr slot; }

namespace ALVEZO.Ellevia.Wrapper.Shared
{
    internal struct StringToAnsiChar { private System.IntPtr slot; }
}

namespace msclr.interop.details
{
    internal struct UnmanagedStringBuffer { private System.IntPtr slot; }
}
