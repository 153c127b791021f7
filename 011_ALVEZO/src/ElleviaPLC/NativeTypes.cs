// Native types of the ElleviaPLC library that this wrapper reaches only through pointers. Their layout
// lives on the native side; here they stand as opaque blocks (NativeBlockNN holds NN bytes).
using System.Runtime.InteropServices;

namespace ElleviaPLC
{
    internal struct ByteBuffer { }
    internal struct ByteBufferPointer { }
    internal struct BytePointerHolder { }
    internal struct CElleviaAction { }
    internal struct CElleviaMatchAction { }
    internal struct CElleviaMessage { }
    internal struct CharPointerHolder { }
    internal struct SBytePointerHolder { }
    internal struct TElleviaAction { }
    internal struct TElleviaMatchAction { }
    internal struct TElleviaMessage { }
    internal struct TPlcActionEventDataRecord { }
    internal struct WideStringBuffer { }
}

namespace ElleviaPLC
{
    /// <summary>Class of a message that the action library reads or writes; 3 and 4 are the codes
    /// that the T-message readers pass for an action and a match action.</summary>
    internal enum ElleviaMessageClass : uint
    {
        ElleviaMessageClassUnknown = 0,
        ElleviaMessageClassAction = 3,
        ElleviaMessageClassMatchAction = 4
    }
}
