// Windows SDK structs that the module reaches through pointers, declared here because same-named
// internal types of the reference assemblies are not visible to this assembly.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal struct _GUID
{
    internal uint Data1;
    internal ushort Data2;
    internal ushort Data3;
    internal unsafe fixed byte Data4[8];
}

[StructLayout(LayoutKind.Sequential)]
internal struct _FILETIME
{
    internal uint dwLowDateTime;
    internal uint dwHighDateTime;
}

/// <summary>Start-up state of the module's native part (C runtime start-up code).</summary>
internal enum __scrt_native_startup_state
{
    uninitialized = 0,
    initializing = 1,
    initialized = 2
}
