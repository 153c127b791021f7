// Native types of the GLib library that this wrapper reaches only through pointers. Their layout
// lives on the native side; here they stand as opaque blocks (NativeBlockNN holds NN bytes).
using System.Runtime.InteropServices;

namespace GLib
{
    internal struct Buffer { }
    internal struct BufferHolder { }
    internal struct BufferOffset { }
    internal struct BufferPool { }
    internal struct BufferPoolHolder { }
    internal struct CComBSTR { }
    internal struct NonCopyable { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TGLibDateTime { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TGLibTimeSpan { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TGLibTimer { }
    internal struct ThreadEvent { }
}

namespace GLib
{
    /// <summary>Time base of a native date-time value.</summary>
    internal enum TGLibDateTimeMode
    {
        Local = 0,
        UTC = 1
    }

    /// <summary>Base of the native library's exceptions (a native object reached by pointer).</summary>
    internal struct GLibException { }
    internal struct EGLibDateTime { }
    internal struct StringConversionException { }
    internal struct ValueListException { }

    internal struct IGlibStream
    {
        internal struct IGLibStreamException { }
    }
}
