// Native types of the std library that this wrapper reaches only through pointers. Their layout
// lives on the native side; here they stand as opaque blocks (NativeBlockNN holds NN bytes).
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Each struct here without a StructLayout Size declares no fields, so C# gives it a managed
    /// size of one byte. A pointer to it can be stored and passed on, but stepping or indexing that
    /// pointer moves by one byte, not by the size of the native object behind it.
    /// </summary>
    internal struct AllocatorTag { }
    internal struct AltByteCursorSource { }
    internal struct ArchiveLevelClassicAllocator { }
    internal struct ArchiveLevelFltmAllocator { }
    internal struct BlockCursor { }
    internal struct ByteAllocator { }
    internal struct ByteCursor { }
    internal struct ByteCursorSource { }
    internal struct ByteIterator { }
    internal struct ByteRebindSource { }
    internal struct ByteVectorProxy { }
    internal struct Char16Allocator { }
    internal struct CharAllocator { }
    internal struct CharRebindSource { }
    internal struct ConstructedBlock { }
    /// <summary>
    /// _Bxty is a nested type, not a field, so CopyConstructedBlock itself stays empty and one byte
    /// in size. The nesting only scopes the name.
    /// </summary>
    internal struct CopyConstructedBlock
    {
        internal struct _Bxty { }
    }
    internal struct DestroyRangeTag { }
    internal struct EmptyStateW { }
    internal struct EmptyStateX { }
    internal struct EmptyStateY { }
    internal struct EmptyStateZ { }
    internal struct ExceptionPtrHolder { }
    internal struct FailoverHostAllocatorProxy { }
    internal struct FailoverHostCursor { }
    internal struct FailoverHostIterator { }
    internal struct FailoverHostRebindSource { }
    internal struct FailoverHostRebindTarget { }
    internal struct FailoverHostStateAllocator { }
    internal struct FreeBlockTag { }
    internal struct GuidAllocator { }
    internal struct GuidConstIterator { }
    internal struct GuidIterator { }
    internal struct GuidRebindSource { }
    internal struct Int32CopyTraits { }
    internal struct Int64Allocator { }
    internal struct IntRebindSource { }
    internal struct LongAllocatorProxy { }
    internal struct LongCursor { }
    internal struct LongIterator { }
    internal struct LongRebindSource { }
    internal struct MediaChannelAllocatorProxy { }
    internal struct MediaChannelMoveTag { }
    internal struct MediaChannelRebindSource { }
    internal struct MediaChannelRebindTarget { }
    internal struct MediaStateCursor { }
    internal struct MediaStateIterator { }
    internal struct MetaDataFilterAllocator { }
    internal struct MetaDataFilterAllocatorProxy { }
    internal struct MetaDataFilterRebindSource { }
    internal struct MetaDataFilterRebindTarget { }
    internal struct MoveConstructedBlock { }
    internal struct NarrowRangeDestroyer { }
    internal struct NarrowStringAllocator { }
    internal struct NarrowStringPointerHolder { }
    /// <summary>
    /// With no fields, Size = 24 makes each of these blocks exactly 24 bytes. A value of one can
    /// therefore sit on the managed stack or inside another struct, and its address can be handed
    /// to native code that fills 24 bytes. If the native object is larger, this size must match it,
    /// or the native side writes past the block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24AA { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24AB { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24AC { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24AE { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24AF { }
    /// <summary>
    /// The 24-byte blocks differ only in name. Because they are distinct types, a pointer to one
    /// can't be passed where another is expected without an explicit cast, even though the native
    /// side sees the same 24 bytes either way.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24E { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24G { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24J { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24K { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24L { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24M { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24N { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24O { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24P { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24Q { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24R { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24S { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24T { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24U { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24V { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24W { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24X { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24Y { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeBlock24Z { }
    /// <summary>
    /// These structs have no StructLayout attribute and no fields, unlike the sized blocks just
    /// above. A sizeof, stackalloc or array of any of them yields one byte per element, however
    /// large the native object is.
    /// </summary>
    internal struct PlcNotificationAllocator { }
    internal struct PlcNotificationAllocatorProxy { }
    internal struct PlcNotificationCursor { }
    internal struct PlcNotificationIterator { }
    internal struct PlcNotificationRebindSource { }
    internal struct PlcNotificationRebindTarget { }
    internal struct PluginSettingsAllocator { }
    internal struct PluginSettingsRebindSource { }
    /// <summary>
    /// The nested NativeBlock8B is 8 bytes, but RecordsA holds no instance of it, so RecordsA stays
    /// an empty one-byte struct. Only values or pointers typed as the nested block carry the 8
    /// bytes. RecordsB and RecordsC below follow the same pattern with their own nested blocks.
    /// </summary>
    internal struct RecordsA
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct NativeBlock8B { }
    }
    internal struct RecordsB
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct NativeBlock8C { }
    }
    internal struct RecordsC
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct NativeBlock8D { }
    }
    /// <summary>
    /// Adding a field to any struct in this file changes its sizeof. That in turn changes every
    /// stackalloc, pointer step or enclosing layout that uses the type, so a field should be added
    /// only to match a known native layout.
    /// </summary>
    internal struct RegistryAllocatorProxy { }
    internal struct RegistryCursor { }
    internal struct RegistryDestroyTag { }
    internal struct RegistryIterator { }
    internal struct RegistryRangeDestroyer { }
    internal struct RegistryRebindSource { }
    internal struct RingBufferAllocatorProxy { }
    internal struct RingBufferRebindSource { }
    internal struct RingStatsCursor { }
    internal struct RingStatsIterator { }
    internal struct SearchRangeDestroyer { }
    internal struct SearchResultAllocator { }
    internal struct SearchResultAllocatorProxy { }
    internal struct SearchResultRebindSource { }
    internal struct ServerVolumeAllocatorProxy { }
    internal struct ServerVolumeCursor { }
    internal struct ServerVolumeIterator { }
    internal struct ServerVolumeRebindSource { }
    internal struct SetupReadAllocator { }
    internal struct SetupWriteAllocator { }
    internal struct TemplateCommandAllocator { }
    internal struct TemplateCommandRebindSource { }
    internal struct UIntRebindSource { }
    internal struct Uint32Allocator { }
    internal struct ValueListRebindSource { }
    internal struct ValueSlot { }
    internal struct VcaDataAllocator { }
    internal struct VcaDataInWCopyTraits { }
    internal struct VcaDataRebindSource { }
    /// <summary>
    /// WideConstructedBlock is empty like CopyConstructedBlock. Its _Bxty is a separate nested type
    /// that shares only the short name with CopyConstructedBlock._Bxty, so a pointer to one can't
    /// be used as the other without a cast.
    /// </summary>
    internal struct WideConstructedBlock
    {
        internal struct _Bxty { }
    }
    internal struct WideRangeDestroyer { }
    internal struct WideStringPointerHolder { }
    internal struct _Container_base0 { }
    internal struct _Container_base12 { }
    internal struct _General_ptr_iterator_tag { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _Really_trivial_ptr_iterator_tag { }
    internal struct _Trivially_copyable_ptr_iterator_tag { }
    internal struct _Unused_parameter { }
    /// <summary>
    /// Each struct from here to the end is also empty and one byte in size. None is a field of
    /// another, so reordering them in this file changes no layout.
    /// </summary>
    internal struct aaw { }
    internal struct aax { }
    internal struct aay { }
    internal struct aaz { }
    /// <summary>
    /// forward_iterator_tag and random_access_iterator_tag are unrelated empty structs. C# structs
    /// can't inherit, so neither converts to the other.
    /// </summary>
    internal struct forward_iterator_tag { }
    internal struct random_access_iterator_tag { }
    internal struct rd { }
    internal struct sc { }
    internal struct tt { }
    internal struct tu { }
    internal struct tx { }
    internal struct ur { }
    internal struct xt { }
    internal struct xu { }
    internal struct xx { }
    internal struct xy { }
    internal struct yd { }
    /// <summary>
    /// Two values of any one of these empty types always compare equal under ValueType.Equals,
    /// since there is no field to differ. They carry no state when passed by value.
    /// </summary>
    internal struct ye { }
    internal struct yf { }
    internal struct yg { }
    internal struct yh { }
    internal struct yi { }
    internal struct yj { }
    internal struct yk { }
    internal struct yl { }
    internal struct ym { }
    internal struct yn { }
    internal struct yo { }
    internal struct yr { }
    internal struct yt { }
}
