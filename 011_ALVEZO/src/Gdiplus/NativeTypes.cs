// Native types of the Gdiplus library that this wrapper reaches only through pointers. Their layout
// lives on the native side; here they stand as opaque blocks (NativeBlockNN holds NN bytes).
using System.Runtime.InteropServices;

namespace Gdiplus
{
    internal struct GpPath { }
    internal struct GraphicsPath { }
}
