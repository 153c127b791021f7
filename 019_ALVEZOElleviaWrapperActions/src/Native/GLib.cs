using System.Runtime.InteropServices;

// Native GLib types that the C++/CLI glue of this part reaches only through pointers.
namespace GLib
{
  /// <summary>One 64-bit word: low 48 bits UTC milliseconds since 1601, top 16 bits the signed bias in minutes.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TGLibDateTime { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TGLibTimeSpan { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TGLibTimer { }
  /// <summary>Holds one BSTR pointer.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CComBSTR { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GLibException { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct EGLibDateTime { }

  internal enum TGLibDateTimeMode
  {
    dtmUTC = 0,
    dtmLocal = 1
  }
}
