// Native types of the GLib library that this wrapper reaches through pointers (the date-time blocks
// and the exceptions are part 011's).
namespace GLib
{
    /// <summary>Time base of a native date-time value.</summary>
    internal enum TGLibDateTimeMode
    {
        gdmUTC = 1
    }

    /// <summary>Slot holding a render callback interface pointer.</summary>
    internal struct RenderCallbackSlot { }
}
