using System.Runtime.InteropServices;

// Native C++ standard-library types that the C++/CLI glue of this part reaches only through
// pointers. Each is an opaque block of the native size; the short names are those the glue uses.
namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct exception_ptr { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_base12 { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Iterator_base0 { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Iterator_base12 { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct random_access_iterator_tag { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Unused_parameter { }
  /// <summary>Allocator selectors and tags (empty in native code).</summary>
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bs { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bz { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct co { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dk { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dy { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fl { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fn { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct jm { }
  /// <summary>Byte buffer an action is encoded into.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ju { }
  /// <summary>Vectors (first, last, end pointers) and their compressed pairs and values.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dx { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fi { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fq { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fv { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jj { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jk { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jl { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jn { }
  /// <summary>Vector iterators (one pointer).</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jh { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ji { }
  /// <summary>Wide and narrow strings, their compressed pairs and string values.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ey { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ez { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct fc { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct fd { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct fg
  {
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Bxty { }
  }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct fh
  {
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Bxty { }
  }
}
