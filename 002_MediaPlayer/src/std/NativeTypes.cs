// Native types of the std library that this wrapper reaches only through pointers (the vectors,
// strings and allocators of the player's C++ structs). Their layout lives on the native side; here
// they stand as opaque blocks. The short names are this module's own: the same name in another part
// is another type. The standard library's own tags and bases are part 011's.
namespace std
{
    internal struct NativeRecord01 { }
    internal struct NativeRecord02 { }
    internal struct NativeRecord13 { }
    internal struct NativeRecord14 { }
    internal struct NativeRecord16 { }
    internal struct NativeRecord19 { }
    internal struct NativeRecord21 { }
    internal struct NativeRecord22 { }
    internal struct NativeRecord23 { }
    internal struct NativeRecord26 { }
    internal struct NativeRecord27 { }
    internal struct NativeRecord29 { }
    internal struct exception_ptr { }
    internal struct br { }
    internal struct cn { }
    /// <summary>A wide string (32 bytes: 16 bytes of inline text or a heap pointer, size, capacity).</summary>
    internal struct wstring { }
    internal struct dq { }
    internal struct eb { }
    internal struct ed { }
    internal struct ee { }
    internal struct ef { }
    internal struct eg { }
    internal struct eh { }
    internal struct ei { }
    internal struct et { }
    internal struct eu { }
    internal struct ev { }
    internal struct ew { }
    internal struct fn { }
    internal struct gc { }
    internal struct gf { }
    internal struct hf { }
    internal struct hg { }
    internal struct hn { internal struct _Bxty { } }
    internal struct ho { internal struct _Bxty { } }
    internal struct hq { }
    internal struct hr { }
    internal struct hs { }
    internal struct ht { }
    internal struct hu { }
    internal struct hv { }
    internal struct hw { }
    internal struct hx { }
    internal struct hy { }
    internal struct ia { }
    internal struct ib { }
    internal struct ik { }
    internal struct il { }
    internal struct im { }
    internal struct ip { }
    internal struct iq { }
    internal struct ir { }
    internal struct it { }
    internal struct iw { }
    internal struct iy { }
    internal struct js { }
    internal struct ju { }
    internal struct jw { }
    internal struct jz { }
    internal struct kl { }
    internal struct km { }
    internal struct ko { }
    internal struct kq { }
    internal struct kt { }
    internal struct nm { }
    internal struct nn { }
    internal struct no { }
    internal struct qw { }
    internal struct qx { }
    internal struct y { internal struct __l2 { internal struct bq { } } }
}
