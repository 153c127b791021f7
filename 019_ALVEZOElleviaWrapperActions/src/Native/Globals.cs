using System.Runtime.InteropServices;

/// <summary>Native FILETIME: 100-nanosecond ticks since 1601 in one 64-bit word.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _FILETIME { }

/// <summary>Native holder of a GCHandle to a managed delegate (one pointer).</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DelegateHandle { }
