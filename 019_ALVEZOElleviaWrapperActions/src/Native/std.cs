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
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct VideoResultAllocator { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct WideCharAllocator { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct NarrowCharAllocator { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DescriptorAllocator { }
  /// <summary>Byte buffer an action is encoded into.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ByteBuffer { }
  /// <summary>Vectors (first, last, end pointers) and their compressed pairs and values.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct VideoResultVector { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct VideoResultVectorBase { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct VideoResultVectorValue { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct VideoResultVectorPair { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DescriptorVector { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DescriptorVectorBase { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DescriptorVectorValue { }
  [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DescriptorVectorPair { }
  /// <summary>Vector iterators (one pointer).</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DescriptorConstIterator { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DescriptorIterator { }
  /// <summary>Wide and narrow strings, their compressed pairs and string values.</summary>
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct WideString { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct NarrowString { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct WideStringPair { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct NarrowStringPair { }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct WideStringValue
  {
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Bxty { }
  }
  [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct NarrowStringValue
  {
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Bxty { }
  }
}
