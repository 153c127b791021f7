/*
 * Provides static helpers that a managed wrapper uses to work with unmanaged memory and with a
 * native message and action library. One group reads raw memory: it allocates and sizes element
 * buffers for strings, video-result records (24 bytes each) and descriptor records (72 bytes
 * each), and it moves, measures and walks those buffers by pointer arithmetic. Another group
 * builds 64-bit date-time words from millisecond counts, FILETIME values or a DateTimeOffset, all
 * through StoreDateTime. The rest manage the lifetimes of BSTRs, HGlobal ANSI strings and
 * GCHandle-held delegates, and forward calls to the ElleviaAct_ native functions. Each construct
 * helper must be paired with its matching destroy or free helper.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// This placement overload hands back _Where without allocating, so the caller gets back the
    /// storage it supplied and _Size is ignored.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* e)
    {
        __ExceptionPtrDestroy((void*)e);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* e, std.exception_ptr* _Rhs)
    {
        // The copy is written into e, and e is returned so the call can be chained like a copy
        // constructor.
        __ExceptionPtrCopy((void*)e, (void*)_Rhs);
        return e;
    }

    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        // _N counts 2-byte characters, so it is doubled to a byte count; for example, 5 characters
        // move 10 bytes. Because memmove is used, the source and destination ranges may overlap.
        return (char*)memmove((void*)_S1, (void*)_S2, _N * 2);
    }

    internal static long GetMaxLongLong()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Narrow characters are one byte each, so _Count goes to memmove unchanged as the byte count.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// This method has an empty body; nothing is orphaned or reset.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* e)
    {
    }

    /// <summary>
    /// This method zeroes the first 8 bytes of e and never reads A_0, so the new object starts
    /// cleared instead of sharing the source's word.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* ConstructContainerBase12(std._Container_base12* e, std._Container_base12* A_0)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// The parent's first 8-byte word is copied into the iterator. If _Parent is null, the iterator
    /// is left exactly as it was.
    /// </summary>
    internal static unsafe void AdoptIterator(std._Iterator_base12* e, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(long*)e = *(long*)_Parent;
        }
    }

    internal static ulong SizeOfBytes(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static ulong ConvertLength(ulong _Len)
    {
        return _Len;
    }

    internal static unsafe void CheckResult(int result, sbyte* functionName)
    {
        // Only a zero result reaches ReportFailedCall with the function name. Any nonzero result is treated as
        // success and ignored.
        if (result == 0)
        {
            ReportFailedCall(functionName);
        }
    }

    /// <summary>
    /// Only the first 8 bytes are copied, so the whole value of the time span is taken to live in
    /// that one 64-bit word.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.TGLibTimeSpan* CopyTimeSpan(GLib.TGLibTimeSpan* e, GLib.TGLibTimeSpan* TimeSpan)
    {
        *(long*)e = *(long*)TimeSpan;
        return e;
    }

    /// <summary>
    /// Each InitializeGlobal method is a single assignment between two static fields. The target
    /// holds the source's value only after this method has run.
    /// </summary>
    internal static void InitializeGlobalA()
    {
        mv = mz;
    }

    internal static void InitializeGlobalB()
    {
        nb = nc;
    }

    /// <summary>
    /// The date-time exception is destroyed through the same routine used for the base
    /// GLibException, by reinterpreting the pointer.
    /// </summary>
    internal static unsafe void DestroyDateTimeException(GLib.EGLibDateTime* e)
    {
        DestroyGLibException((GLib.GLibException*)e);
    }

    /// <summary>
    /// A minute is 60,000 milliseconds, so a bias of 90 gives 5,400,000 and a bias of -120 gives
    /// -7,200,000.
    /// </summary>
    internal static int BiasToMilliseconds(int BiasInMinutes)
    {
        return BiasInMinutes * 60000;
    }

    internal static unsafe void InitializeDateTime(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
    {
        long milliseconds;
        // In UTC mode the millisecond count is stored as given. Every other mode is treated as
        // local time and shifted by the bias.
        if (DateTimeMode == GLib.TGLibDateTimeMode.dtmUTC)
        {
            milliseconds = Milliseconds;
        }
        else
        {
            // ATZBias is a short, so the product is at most 32767 * 60000 = 1,966,020,000 and
            // still fits in int before it is widened. For example, with a bias of -120 and a local
            // count L, the value stored is L - 7,200,000, following the rule UTC = local + bias.
            milliseconds = ATZBias * 60000 + Milliseconds;
        }
        // StoreDateTime receives the bias as well, so it is kept alongside the adjusted
        // millisecond value.
        StoreDateTime(e, milliseconds, ATZBias);
    }

    internal static unsafe long GetMilliseconds(GLib.TGLibDateTime* e)
    {
        // The mask keeps the low 48 bits of the stored word and drops the upper 16 bits, so only
        // those 48 bits carry the millisecond count read here.
        return *(long*)e & 0xFFFFFFFFFFFF;
    }

    internal static unsafe GLib.TGLibDateTime* ConstructDateTime(GLib.TGLibDateTime* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal static unsafe GLib.TGLibDateTime* ConstructDateTime(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long milliseconds;
        // FILETIME counts 100-nanosecond ticks, so dividing by 10,000 gives milliseconds, and
        // adding 5,000 first rounds to the nearest one. For example, 15,000 ticks become 20,000 /
        // 10,000 = 2 ms, while 14,999 ticks become 1 ms.
        long fileTimeMilliseconds = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.dtmUTC)
        {
            milliseconds = fileTimeMilliseconds;
        }
        else
        {
            // As in InitializeDateTime, any mode other than dtmUTC treats the FILETIME as local
            // time and adds the bias in milliseconds.
            milliseconds = ATZBias * 60000 + fileTimeMilliseconds;
        }
        StoreDateTime(e, milliseconds, ATZBias);
        return e;
    }

    /// <summary>
    /// This method follows the same steps as the FILETIME constructor above, rounding to the
    /// nearest millisecond and applying the bias outside UTC mode, but it works on an existing
    /// object and returns nothing.
    /// </summary>
    internal static unsafe void InitializeDateTime(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long milliseconds;
        long fileTimeMilliseconds = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.dtmUTC)
        {
            milliseconds = fileTimeMilliseconds;
        }
        else
        {
            milliseconds = ATZBias * 60000 + fileTimeMilliseconds;
        }
        StoreDateTime(e, milliseconds, ATZBias);
    }

    /// <summary>
    /// Like CopyTimeSpan, this copies a single 64-bit word from Other into e.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.TGLibTimer* CopyTimer(GLib.TGLibTimer* e, GLib.TGLibTimer* Other)
    {
        *(long*)e = *(long*)Other;
        return e;
    }

    /// <summary>
    /// Copy construction makes a fresh BSTR, so the source and the copy own separate allocations
    /// that must each be freed.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.CComBSTR* ConstructBstr(GLib.CComBSTR* e, GLib.CComBSTR* source)
    {
        char* copy;
        char* sourceString = *(char**)source;
        if (sourceString != null)
        {
            // SysStringByteLen gives the stored byte length, so the copy keeps the exact byte
            // content, including any embedded nulls, instead of stopping at the first null
            // character.
            copy = SysAllocStringByteLen((sbyte*)sourceString, SysStringByteLen(sourceString));
        }
        else
        {
            // A null source still produces a newly allocated empty BSTR, so e never ends up null
            // here. The char* constructor behaves differently and leaves e null for a null input.
            copy = SysAllocStringByteLen(null, 0u);
        }
        *(char**)e = copy;
        return e;
    }

    /// <summary>
    /// This method returns a new BSTR with the same bytes as e's string, and the caller becomes its
    /// owner. A null source yields an allocated empty string rather than null.
    /// </summary>
    internal static unsafe char* CopyBstr(GLib.CComBSTR* e)
    {
        char* sourceString = *(char**)e;
        if (sourceString != null)
        {
            return SysAllocStringByteLen((sbyte*)sourceString, SysStringByteLen(sourceString));
        }
        return SysAllocStringByteLen(null, 0u);
    }

    internal static unsafe void SetActionProperty(ElleviaPLC.CElleviaAction* e, char* Key, char* Value)
    {
        ElleviaAct_SetProperty(e, Key, Value);
    }

    internal static unsafe GLib.TGLibDateTime* ConstructDateTime(GLib.TGLibDateTime* e, DateTimeOffset v)
    {
        short bias;
        // ToFileTime gives UTC-based ticks, so the millisecond value passed on is already UTC and
        // no bias is added to it, unlike the local path of the FILETIME constructor.
        long fileTime = v.ToFileTime();
        TimeSpan offset = v.Offset;
        // The offset is negated to get the bias. For example, an offset of +02:00 gives
        // TotalMinutes 120 and a bias of -120, matching the rule UTC = local + bias used elsewhere
        // in this class.
        bias = (short)-Convert.ToInt16(offset.TotalMinutes);
        StoreDateTime(e, (fileTime + 5000L) / 10000L, bias);
        return e;
    }

    internal static unsafe ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* ConstructStringToAnsiChar(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* e, string s)
    {
        // StringToHGlobalAnsi allocates unmanaged memory holding a null-terminated ANSI copy of s.
        // That memory stays allocated until DestroyStringToAnsiChar frees it.
        IntPtr ptrToStringChars = Marshal.StringToHGlobalAnsi(s);
        *(void**)e = ptrToStringChars.ToPointer();
        return e;
    }

    internal static unsafe void DestroyStringToAnsiChar(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* e)
    {
        // The pointer stored by ConstructStringToAnsiChar is wrapped again and released with
        // FreeHGlobal. After this call, any pointer obtained from GetAnsiChars must no longer be
        // used.
        IntPtr ptrToStringChars = new IntPtr(*(void**)e);
        Marshal.FreeHGlobal(ptrToStringChars);
    }

    internal static unsafe sbyte* GetAnsiChars(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* e)
    {
        // The returned pointer belongs to e. It stays valid only until DestroyStringToAnsiChar
        // runs.
        return *(sbyte**)e;
    }

    internal static int ToValue(int v)
    {
        return v;
    }

    internal static long ToValue(long v)
    {
        return v;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ToValue([MarshalAs(UnmanagedType.U1)] bool v)
    {
        return v;
    }

    internal static double ToValue(double v)
    {
        return v;
    }

    internal static int GetValue(int v)
    {
        return v;
    }

    /// <summary>
    /// For each pointer overload of GetValue, a null pointer gives the type's zero value (0, 0L,
    /// false or 0.0) instead of a dereference.
    /// </summary>
    internal static unsafe int GetValue(int* p)
    {
        if (p != null)
        {
            return *p;
        }
        return 0;
    }

    internal static long GetValue(long v)
    {
        return v;
    }

    internal static unsafe long GetValue(long* p)
    {
        if (p != null)
        {
            return *p;
        }
        return 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetValue([MarshalAs(UnmanagedType.U1)] bool v)
    {
        return v;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetValue(bool* p)
    {
        if (p != null)
        {
            // The flag is read as a raw byte, so any nonzero byte counts as true, not just 1.
            return *(byte*)p != 0;
        }
        return false;
    }

    internal static double GetValue(double v)
    {
        return v;
    }

    internal static unsafe double GetValue(double* p)
    {
        if (p != null)
        {
            return *p;
        }
        return 0d;
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* GetVideoResultAt(std.VideoResultVector* e, ulong _Pos)
    {
        // Elements are 24 bytes apart, counted from the buffer pointer in the vector's first word.
        // Position 3 therefore lies 72 bytes in. The caller must keep _Pos within the vector's
        // size.
        return (ElleviaPLC.TPlcVideoResultData*)(*(byte**)e + _Pos * 24);
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* GetVideoResultData(std.VideoResultVector* e)
    {
        return *(ElleviaPLC.TPlcVideoResultData**)e;
    }

    internal static unsafe void Destroy(std.VideoResultVector* e)
    {
        // Releasing the vector's storage is left to FreeVideoResultVector.
        FreeVideoResultVector(e);
    }

    internal static unsafe std.VideoResultAllocator* SelectAllocator(std.VideoResultAllocator* e)
    {
        return e;
    }

    /// <summary>
    /// The Destroy and Tidy overloads for the string types have empty bodies and free nothing.
    /// </summary>
    internal static unsafe void Destroy(std.WideString* e)
    {
    }

    internal static unsafe void Destroy(std.NarrowString* e)
    {
    }

    internal static unsafe void Destroy(std.WideStringPair* e)
    {
    }

    internal static unsafe void Destroy(std.NarrowStringPair* e)
    {
    }

    internal static unsafe void Destroy(std.WideStringValue* e)
    {
    }

    internal static unsafe void Destroy(std.NarrowStringValue* e)
    {
    }

    /// <summary>
    /// The vector's first pointer is taken to sit at offset zero, so the address of e itself is
    /// returned. The same layout rule lets the value and allocator getters below return e under
    /// another type.
    /// </summary>
    internal static unsafe ElleviaPLC.TPlcVideoResultData** GetFirst(std.VideoResultVectorBase* e)
    {
        return (ElleviaPLC.TPlcVideoResultData**)e;
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData** GetFirstConst(std.VideoResultVectorBase* e)
    {
        return (ElleviaPLC.TPlcVideoResultData**)e;
    }

    internal static unsafe void Destroy(std.WideStringValue._Bxty* e)
    {
    }

    internal static unsafe std.WideCharAllocator* CopyAllocator(std.WideCharAllocator* e, std.WideCharAllocator* _Al)
    {
        return e;
    }

    internal static unsafe std.WideStringValue* GetStringValue(std.WideString* e)
    {
        return (std.WideStringValue*)e;
    }

    internal static unsafe std.WideStringValue* GetStringValueConst(std.WideString* e)
    {
        return (std.WideStringValue*)e;
    }

    internal static unsafe std.WideCharAllocator* GetCharAllocator(std.WideString* e)
    {
        return (std.WideCharAllocator*)e;
    }

    internal static unsafe std.WideCharAllocator* GetCharAllocatorConst(std.WideString* e)
    {
        return (std.WideCharAllocator*)e;
    }

    internal static unsafe void Destroy(std.NarrowStringValue._Bxty* e)
    {
    }

    internal static unsafe std.NarrowCharAllocator* CopyAllocator(std.NarrowCharAllocator* e, std.NarrowCharAllocator* _Al)
    {
        return e;
    }

    internal static unsafe std.NarrowStringValue* GetStringValue(std.NarrowString* e)
    {
        return (std.NarrowStringValue*)e;
    }

    internal static unsafe std.NarrowStringValue* GetStringValueConst(std.NarrowString* e)
    {
        return (std.NarrowStringValue*)e;
    }

    internal static unsafe std.NarrowCharAllocator* GetCharAllocator(std.NarrowString* e)
    {
        return (std.NarrowCharAllocator*)e;
    }

    internal static unsafe std.NarrowCharAllocator* GetCharAllocatorConst(std.NarrowString* e)
    {
        return (std.NarrowCharAllocator*)e;
    }

    internal static unsafe void Tidy(std.NarrowString* e)
    {
    }

    /// <summary>
    /// This limit equals long.MaxValue.
    /// </summary>
    internal static unsafe ulong MaxSize(std.dk* e)
    {
        return 9223372036854775807UL;
    }

    /// <summary>
    /// When the values are equal, _Left is returned. The result is a pointer to one of the two
    /// inputs, not a copy of the value.
    /// </summary>
    internal static unsafe ulong* MaxOf(ulong* _Left, ulong* _Right)
    {
        ulong* e;
        if (*_Left >= *_Right)
        {
            e = _Left;
        }
        else
        {
            e = _Right;
        }
        return e;
    }

    internal static unsafe sbyte* Allocate(std.NarrowCharAllocator* e, ulong _Count)
    {
        void* result;
        // Narrow characters are one byte each, so _Count is already the byte count. Counts of 4096
        // or more use AllocateLargeBlock, smaller nonzero counts use @new, and a count of zero
        // returns null.
        if (_Count >= 4096)
        {
            result = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0)
        {
            result = @new(_Count);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// A wide character is copied as a single 16-bit value.
    /// </summary>
    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe char* MoveChars(char* _First1, char* _First2, ulong _Count)
    {
        // Like wmemmove, this method doubles the character count to get bytes and allows the
        // ranges to overlap.
        return (char*)memmove((void*)_First1, (void*)_First2, _Count * 2);
    }

    internal static unsafe std.VideoResultVectorValue* GetVideoResultValue(std.VideoResultVectorBase* e)
    {
        return (std.VideoResultVectorValue*)e;
    }

    internal static unsafe std.VideoResultVectorValue* GetVideoResultValueConst(std.VideoResultVectorBase* e)
    {
        return (std.VideoResultVectorValue*)e;
    }

    internal static unsafe std.VideoResultAllocator* GetVideoResultAllocator(std.VideoResultVectorBase* e)
    {
        return (std.VideoResultAllocator*)e;
    }

    internal static unsafe void Destroy(std.VideoResultVectorBase* e)
    {
    }

    internal static unsafe void DestroyRange(std.VideoResultVector* e, ElleviaPLC.TPlcVideoResultData* _First, ElleviaPLC.TPlcVideoResultData* _Last)
    {
        // The vector pointer itself serves as the allocator here, which matches the layout rule
        // that puts the allocator at offset zero.
        DestroyVideoResultRange(_First, _Last, (std.VideoResultAllocator*)e);
    }

    internal static unsafe ulong MaxSize(std.VideoResultVector* e)
    {
        // This maximum is ulong.MaxValue / 24 rounded down, the largest element count whose
        // 24-byte total still fits in a ulong.
        return 768614336404564650UL;
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* Allocate(std.VideoResultAllocator* e, ulong _Count)
    {
        // The multiplication is done first and then replaced if _Count is over the limit. For
        // example, a count of 768614336404564651 makes byteCount ulong.MaxValue, which then takes
        // the AllocateLargeBlock branch.
        ulong byteCount = _Count * 24;
        if (768614336404564650UL < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* result;
        // Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through @new. A byte
        // count of zero returns null without allocating, so callers must accept null for an empty
        // request.
        if (byteCount >= 4096)
        {
            result = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0)
        {
            result = @new(byteCount);
        }
        else
        {
            result = null;
        }
        return (ElleviaPLC.TPlcVideoResultData*)result;
    }

    internal static unsafe std.WideStringValue* GetStringValue(std.WideStringPair* e)
    {
        return (std.WideStringValue*)e;
    }

    internal static unsafe std.WideStringValue* GetStringValueConst(std.WideStringPair* e)
    {
        return (std.WideStringValue*)e;
    }

    internal static unsafe std.WideCharAllocator* GetCharAllocator(std.WideStringPair* e)
    {
        return (std.WideCharAllocator*)e;
    }

    internal static unsafe std.WideCharAllocator* GetCharAllocatorConst(std.WideStringPair* e)
    {
        return (std.WideCharAllocator*)e;
    }

    internal static unsafe void Tidy(std.WideString* e)
    {
    }

    internal static unsafe std.NarrowStringValue* GetStringValue(std.NarrowStringPair* e)
    {
        return (std.NarrowStringValue*)e;
    }

    internal static unsafe std.NarrowStringValue* GetStringValueConst(std.NarrowStringPair* e)
    {
        return (std.NarrowStringValue*)e;
    }

    internal static unsafe std.NarrowCharAllocator* GetCharAllocator(std.NarrowStringPair* e)
    {
        return (std.NarrowCharAllocator*)e;
    }

    internal static unsafe std.NarrowCharAllocator* GetCharAllocatorConst(std.NarrowStringPair* e)
    {
        return (std.NarrowCharAllocator*)e;
    }

    /// <summary>
    /// Because narrow characters are one byte each, the full ulong range is reported.
    /// </summary>
    internal static unsafe ulong MaxSize(std.NarrowCharAllocator* A_0)
    {
        return ulong.MaxValue;
    }

    internal static unsafe ulong MaxSize(std.bs* e)
    {
        return 9223372036854775806UL;
    }

    internal static unsafe char* Allocate(std.WideCharAllocator* e, ulong _Count)
    {
        // Counts above long.MaxValue would wrap when doubled, so they are forced to
        // ulong.MaxValue. For example, a count of 3000 becomes 6000 bytes and goes to
        // AllocateLargeBlock, while 100 becomes 200 bytes and goes to @new.
        ulong byteCount = _Count * 2;
        if (9223372036854775807UL < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* result;
        if (byteCount >= 4096)
        {
            result = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0)
        {
            result = @new(byteCount);
        }
        else
        {
            result = null;
        }
        return (char*)result;
    }

    internal static unsafe std.VideoResultVectorValue* GetVideoResultValue(std.VideoResultVectorPair* e)
    {
        return (std.VideoResultVectorValue*)e;
    }

    internal static unsafe std.VideoResultVectorValue* GetVideoResultValueConst(std.VideoResultVectorPair* e)
    {
        return (std.VideoResultVectorValue*)e;
    }

    internal static unsafe std.VideoResultAllocator* GetVideoResultAllocator(std.VideoResultVectorPair* e)
    {
        return (std.VideoResultAllocator*)e;
    }

    internal static unsafe ulong MaxSize(std.VideoResultAllocator* A_0)
    {
        return 768614336404564650UL;
    }

    internal static unsafe std.VideoResultAllocator* GetVideoResultAllocatorConst(std.VideoResultVectorBase* e)
    {
        return (std.VideoResultAllocator*)e;
    }

    internal static unsafe ulong MaxSize(std.WideCharAllocator* A_0)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe std.VideoResultAllocator* GetVideoResultAllocatorConst(std.VideoResultVectorPair* e)
    {
        return (std.VideoResultAllocator*)e;
    }

    /// <summary>
    /// When the values are equal, _Left is returned, which matches MaxOf. The result points to one
    /// of the inputs.
    /// </summary>
    internal static unsafe ulong* MinOf(ulong* _Left, ulong* _Right)
    {
        ulong* e;
        if (*_Right >= *_Left)
        {
            e = _Left;
        }
        else
        {
            e = _Right;
        }
        return e;
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* Unfancy(ElleviaPLC.TPlcVideoResultData* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe sbyte* Unfancy(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe char* Unfancy(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe char** AddressOf(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.WideCharAllocator* __unnamed000, char** _Ptr)
    {
    }

    /// <summary>
    /// Construction copies the character pointer held in e into the slot at _Ptr. Destroy for these
    /// pointer slots does nothing.
    /// </summary>
    internal static unsafe void Construct(std.WideCharAllocator* __unnamed000, char** _Ptr, char** e)
    {
        *_Ptr = *e;
    }

    internal static unsafe sbyte** AddressOf(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.NarrowCharAllocator* __unnamed000, sbyte** _Ptr)
    {
    }

    internal static unsafe void Construct(std.NarrowCharAllocator* __unnamed000, sbyte** _Ptr, sbyte** e)
    {
        *_Ptr = *e;
    }

    internal static unsafe void* AllocateBlock(ulong _Bytes)
    {
        if (_Bytes >= 4096)
        {
            return AllocateLargeBlock(_Bytes);
        }
        if (_Bytes != 0)
        {
            return @new(_Bytes);
        }
        return null;
    }

    internal static ulong GetVideoResultByteCount(ulong _Count)
    {
        ulong e = _Count * 24;
        ulong byteCount;
        // This matches the clamp in Allocate(std.VideoResultAllocator*): counts up to 768614336404564650 give count
        // * 24, and anything larger gives ulong.MaxValue.
        if (768614336404564650UL >= _Count)
        {
            byteCount = e;
        }
        else
        {
            byteCount = ulong.MaxValue;
        }
        e = byteCount;
        return e;
    }

    internal static ulong GetCharByteCount(ulong _Count)
    {
        // This method mirrors the clamp in Allocate(std.WideCharAllocator*). A count of 10 gives
        // 20 bytes, and any count above long.MaxValue gives ulong.MaxValue.
        ulong e = _Count * 2;
        ulong byteCount;
        if (9223372036854775807UL >= _Count)
        {
            byteCount = e;
        }
        else
        {
            byteCount = ulong.MaxValue;
        }
        e = byteCount;
        return e;
    }

    internal static unsafe std.WideCharAllocator* SelectAllocator(std.WideCharAllocator* e)
    {
        return e;
    }

    internal static unsafe std.NarrowCharAllocator* SelectAllocator(std.NarrowCharAllocator* e)
    {
        return e;
    }

    internal static unsafe std.WideStringValue._Bxty* AddressOf(std.WideStringValue._Bxty* e)
    {
        return e;
    }

    internal static unsafe std.NarrowStringValue._Bxty* AddressOf(std.NarrowStringValue._Bxty* e)
    {
        return e;
    }

    /// <summary>
    /// The VerifyRange overloads have empty bodies and accept any pair of pointers.
    /// </summary>
    internal static unsafe void VerifyRange(ElleviaPLC.TPlcVideoResultData** _First, ElleviaPLC.TPlcVideoResultData** _Last)
    {
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* ToAddress(ElleviaPLC.TPlcVideoResultData* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.VideoResultAllocator* Forward(std.VideoResultAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.WideCharAllocator* Forward(std.WideCharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NarrowCharAllocator* Forward(std.NarrowCharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** Forward(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** Forward(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* GetUnwrapped(ElleviaPLC.TPlcVideoResultData* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void VerifyRange(ElleviaPLC.TPlcVideoResultData** A_0, ElleviaPLC.TPlcVideoResultData** A_1, std.co A_2)
    {
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* MoveRange(std.VideoResultVector* e, ElleviaPLC.TPlcVideoResultData* _First, ElleviaPLC.TPlcVideoResultData* _Last, ElleviaPLC.TPlcVideoResultData* _Dest)
    {
        // The move is passed to MoveVideoResultRange, with the vector standing in for its
        // allocator. The result returned is the one that function returns.
        return MoveVideoResultRange(_First, _Last, _Dest, (std.VideoResultAllocator*)e);
    }

    internal static unsafe long Distance(ElleviaPLC.TPlcVideoResultData** _First, ElleviaPLC.TPlcVideoResultData** _Last)
    {
        // The two pointers are subtracted as raw 64-bit values and divided by the 24-byte element
        // size. Pointers 72 bytes apart give a distance of 3.
        return (*(long*)_Last - *(long*)_First) / 24L;
    }

    internal static unsafe void DestroyElement(std.VideoResultAllocator* __unnamed000, ElleviaPLC.TPlcVideoResultData* _Ptr)
    {
        DestroyVideoResult(_Ptr);
    }

    internal static unsafe long Distance(ElleviaPLC.TPlcVideoResultData** _First, ElleviaPLC.TPlcVideoResultData** _Last, std.random_access_iterator_tag __unnamed002)
    {
        return (*(long*)_Last - *(long*)_First) / 24L;
    }

    /// <summary>
    /// _Src comes back unchanged, and the offset argument is ignored.
    /// </summary>
    internal static unsafe ElleviaPLC.TPlcVideoResultData* Rechecked(ElleviaPLC.TPlcVideoResultData* _Src, long __unnamed001)
    {
        return _Src;
    }

    internal static unsafe std._Unused_parameter* ConstructUnusedParameter(std._Unused_parameter* e, std.bz* A_0)
    {
        return e;
    }

    /// <summary>
    /// The iterator's stored pointer is overwritten with _UIt, which moves it to that element.
    /// </summary>
    internal static unsafe void SeekIterator(ElleviaPLC.TPlcVideoResultData** _It, ElleviaPLC.TPlcVideoResultData* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* Forward(ElleviaPLC.TPlcVideoResultData* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The new element is filled by CopyVideoResult from e. The allocator argument is not used.
    /// </summary>
    internal static unsafe void ConstructElement(std.VideoResultAllocator* __unnamed000, ElleviaPLC.TPlcVideoResultData* _Ptr, ElleviaPLC.TPlcVideoResultData* e)
    {
        CopyVideoResult(_Ptr, e);
    }

    internal static unsafe void AdoptIterator(std._Iterator_base0* e, void* A_0)
    {
    }

    internal static void InitializeGlobalC()
    {
        zw = zy;
    }

    internal static void InitializeGlobalD()
    {
        aaa = aab;
    }

    /// <summary>
    /// The BSTR slot is cleared first, so a null input leaves e holding null instead of an empty
    /// string.
    /// </summary>
    internal static unsafe GLib.CComBSTR* ConstructBstr(GLib.CComBSTR* e, char* stringPointer)
    {
        *(char**)e = null;
        if (stringPointer != null)
        {
            *(char**)e = SysAllocString(stringPointer);
        }
        return e;
    }

    internal static unsafe void DestroyBstr(GLib.CComBSTR* e)
    {
        char* bstr = *(char**)e;
        if (bstr != null)
        {
            // After the string is freed the slot is set to null, so a second call finds null and
            // does nothing. EmptyBstr follows the same steps.
            SysFreeString(bstr);
            *(char**)e = null;
        }
    }

    internal static unsafe char* GetBstr(GLib.CComBSTR* e)
    {
        // The BSTR is returned without copying and still belongs to e. It becomes invalid after
        // DestroyBstr or EmptyBstr.
        return *(char**)e;
    }

    internal static unsafe void EmptyBstr(GLib.CComBSTR* e)
    {
        char* bstr = *(char**)e;
        if (bstr != null)
        {
            SysFreeString(bstr);
            *(char**)e = null;
        }
    }

    internal static unsafe ElleviaPLC.CElleviaMessage* CreateMessageFromBinBuffer(void* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, uint* ReadChars)
    {
        // The message is created by the native library from the binary buffer. The number consumed
        // is written through ReadChars, and the caller must later release the message with
        // CloseMessage.
        return ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
    }

    internal static unsafe ElleviaPLC.CElleviaMessage* CreateMessageFromTextBuffer(char* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        // Text buffers go through the wide-character entry point. UseUTF8Encoding is passed
        // through to it unchanged.
        return ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreMessageToBinBuffer(ElleviaPLC.CElleviaMessage* e, void* Buffer, uint BufferSize, uint* BytesWritten)
    {
        // The native call's success flag is returned, and the size written is reported through
        // BytesWritten.
        return ElleviaAct_StoreToBinBuffer(e, Buffer, BufferSize, BytesWritten);
    }

    internal static unsafe void CloseMessage(ElleviaPLC.CElleviaMessage* e)
    {
        // A null message is skipped, so closing a message that was never created does nothing.
        if (e != null)
        {
            ElleviaAct_CloseHandle(e);
        }
    }

    internal static unsafe ElleviaPLC.CElleviaAction* CreateActionFromBinBuffer(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        // The expected class is fixed to ElleviaMsgAction, so the cast to CElleviaAction relies on the native
        // side honouring that class.
        return (ElleviaPLC.CElleviaAction*)ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMsgAction, ReadChars);
    }

    internal static unsafe ElleviaPLC.CElleviaAction* CreateActionFromTextBuffer(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        // Like the binary version above, this fixes the expected class to ElleviaMsgAction and
        // casts the result to an action.
        return (ElleviaPLC.CElleviaAction*)ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMsgAction, UseUTF8Encoding, ReadChars);
    }

    internal static unsafe void DeleteMessage(void* Ptr)
    {
        // DeleteMessage and DeleteAction both take an untyped pointer, skip null, and close the
        // handle through ElleviaAct_CloseHandle.
        if (Ptr != null)
        {
            ElleviaAct_CloseHandle((ElleviaPLC.CElleviaMessage*)Ptr);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetActionEventData(ElleviaPLC.CElleviaAction* e, ElleviaPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete)
    {
        // The native call fills EventRecord and writes DataComplete. Its return value is passed
        // back as is.
        return ElleviaAct_GetActionEventData(e, EventRecord, DataComplete);
    }

    internal static unsafe void DeleteAction(void* Ptr)
    {
        if (Ptr != null)
        {
            ElleviaAct_CloseHandle((ElleviaPLC.CElleviaMessage*)Ptr);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.DescriptorConstIterator* e, std.DescriptorConstIterator* _Right)
    {
        // Two iterators are unequal when their stored 64-bit pointers differ. Iterators over
        // different vectors are not told apart.
        return *(long*)e != *(long*)_Right;
    }

    internal static unsafe std.DescriptorIterator* Increment(std.DescriptorIterator* e)
    {
        *(long*)e = *(long*)e + 72L;
        return e;
    }

    internal static unsafe ActionEventDescriptionDescriptor* Dereference(std.DescriptorIterator* e)
    {
        // The iterator's word is read back as the address of the current descriptor.
        return *(ActionEventDescriptionDescriptor**)e;
    }

    internal static unsafe std.DescriptorIterator* ConstructIterator(std.DescriptorIterator* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal static unsafe std.DescriptorIterator* GetBegin(std.DescriptorVector* e, std.DescriptorIterator* result)
    {
        *(long*)result = *(long*)e;
        return result;
    }

    internal static unsafe void PushBack(std.DescriptorVector* e, ActionEventDescriptionDescriptor* _Val)
    {
        // Appending, including any growth, is left to PushBackDescriptor.
        PushBackDescriptor(e, _Val);
    }

    internal static unsafe void Destroy(std.DescriptorVector* e)
    {
        FreeDescriptorVector(e);
    }

    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.Actions.ElleviaActionEventDescriptionDelegate GetDelegate(DelegateHandle* e)
    {
        // The slot holds the IntPtr form of a GCHandle made by ConstructDelegateHandle. Converting
        // it back after FreeDelegateHandle has zeroed it throws InvalidOperationException.
        IntPtr handlePointer = new IntPtr(*(void**)e);
        GCHandle handle = (GCHandle)handlePointer;
        return (ALVEZO.Ellevia.Wrapper.Actions.ElleviaActionEventDescriptionDelegate)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDelegateHandle(DelegateHandle* e)
    {
        IntPtr handlePointer = new IntPtr(*(void**)e);
        GCHandle handle = (GCHandle)handlePointer;
        // Freeing the handle lets the delegate be collected. Zeroing the slot afterwards means a
        // later GetDelegate fails instead of reading a freed handle.
        handle.Free();
        *(long*)e = 0L;
    }

    internal static unsafe DelegateHandle* ConstructDelegateHandle(DelegateHandle* e, ALVEZO.Ellevia.Wrapper.Actions.ElleviaActionEventDescriptionDelegate t)
    {
        // GCHandle.Alloc creates a normal handle that keeps the delegate alive until
        // FreeDelegateHandle is called, even while only native memory refers to it.
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(t);
        *(void**)e = handlePointer.ToPointer();
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.DescriptorConstIterator* e, std.DescriptorConstIterator* _Right)
    {
        return *(long*)e == *(long*)_Right;
    }

    internal static unsafe std.DescriptorConstIterator* Increment(std.DescriptorConstIterator* e)
    {
        *(long*)e = *(long*)e + 72L;
        return e;
    }

    internal static unsafe ActionEventDescriptionDescriptor* Dereference(std.DescriptorConstIterator* e)
    {
        return *(ActionEventDescriptionDescriptor**)e;
    }

    internal static unsafe std.DescriptorConstIterator* ConstructIterator(std.DescriptorConstIterator* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Only _Parg is stored; the vector argument is ignored, so the iterator does not record which
    /// vector it came from.
    /// </summary>
    internal static unsafe std.DescriptorIterator* ConstructIterator(std.DescriptorIterator* e, ActionEventDescriptionDescriptor* _Parg, std._Container_base0* _Pvector)
    {
        *(ActionEventDescriptionDescriptor**)e = _Parg;
        return e;
    }

    internal static unsafe ActionEventDescriptionDescriptor** GetFirst(std.DescriptorVectorBase* e)
    {
        return (ActionEventDescriptionDescriptor**)e;
    }

    internal static unsafe std.DescriptorVectorValue* GetDescriptorValue(std.DescriptorVectorBase* e)
    {
        return (std.DescriptorVectorValue*)e;
    }

    internal static unsafe std.DescriptorAllocator* GetDescriptorAllocator(std.DescriptorVectorBase* e)
    {
        return (std.DescriptorAllocator*)e;
    }

    internal static unsafe void OrphanRange(std.DescriptorVector* e, ActionEventDescriptionDescriptor* A_0, ActionEventDescriptionDescriptor* A_1)
    {
    }

    internal static unsafe std.DescriptorVectorValue* GetDescriptorValue(std.DescriptorVectorPair* e)
    {
        return (std.DescriptorVectorValue*)e;
    }

    internal static unsafe std.DescriptorAllocator* GetDescriptorAllocator(std.DescriptorVectorPair* e)
    {
        return (std.DescriptorAllocator*)e;
    }

    /// <summary>
    /// This check has an empty body and accepts any two iterators.
    /// </summary>
    internal static unsafe void VerifyCompatible(std.DescriptorConstIterator* e, std.DescriptorConstIterator* _Right)
    {
    }

    internal static unsafe std.DescriptorConstIterator* ConstructIterator(std.DescriptorConstIterator* e, ActionEventDescriptionDescriptor* _Parg, std._Container_base0* _Pvector)
    {
        *(ActionEventDescriptionDescriptor**)e = _Parg;
        return e;
    }

    internal static unsafe void Destroy(std.DescriptorVectorBase* e)
    {
    }

    internal static unsafe ActionEventDescriptionDescriptor** GetFirstConst(std.DescriptorVectorBase* e)
    {
        return (ActionEventDescriptionDescriptor**)e;
    }

    internal static unsafe std.DescriptorVectorValue* GetDescriptorValueConst(std.DescriptorVectorBase* e)
    {
        return (std.DescriptorVectorValue*)e;
    }

    internal static unsafe std.DescriptorVectorValue* GetDescriptorValueConst(std.DescriptorVectorPair* e)
    {
        return (std.DescriptorVectorValue*)e;
    }

    internal static unsafe std.DescriptorVectorValue* AddressOf(std.DescriptorVectorValue* _Val)
    {
        return _Val;
    }

    internal static unsafe ActionEventDescriptionDescriptor* Forward(ActionEventDescriptionDescriptor* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ActionEventDescriptionDescriptor* Unfancy(ActionEventDescriptionDescriptor* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructElement(std.DescriptorAllocator* __unnamed000, ActionEventDescriptionDescriptor* _Ptr, ActionEventDescriptionDescriptor* e)
    {
        CopyDescriptor(_Ptr, e);
    }

    internal static unsafe std.WideCharAllocator* Move(std.WideCharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bs* Move(std.bs* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.WideStringValue* AddressOf(std.WideStringValue* _Val)
    {
        return _Val;
    }

    internal static unsafe void UninitializedMove(std.DescriptorVector* e, ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, ActionEventDescriptionDescriptor* _Dest)
    {
        // All three UninitializedMove and MoveRange overloads for descriptors forward to
        // MoveDescriptorRange, with the vector used as its allocator.
        MoveDescriptorRange(_First, _Last, _Dest, (std.DescriptorAllocator*)e);
    }

    internal static unsafe ActionEventDescriptionDescriptor* MoveRange(std.DescriptorVector* e, ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, ActionEventDescriptionDescriptor* _Dest)
    {
        return MoveDescriptorRange(_First, _Last, _Dest, (std.DescriptorAllocator*)e);
    }

    internal static unsafe ulong MaxSize(std.DescriptorVector* e)
    {
        // This maximum is ulong.MaxValue / 72 rounded down, the largest descriptor count whose
        // byte total fits in a ulong.
        return 256204778801521550UL;
    }

    internal static unsafe ActionEventDescriptionDescriptor* Allocate(std.DescriptorAllocator* e, ulong _Count)
    {
        // For example, 50 descriptors need 3600 bytes and go to @new, while 57 need 4104 and go to
        // AllocateLargeBlock. Counts above the maximum become ulong.MaxValue.
        ulong byteCount = _Count * 72;
        if (256204778801521550UL < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* result;
        if (byteCount >= 4096)
        {
            result = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0)
        {
            result = @new(byteCount);
        }
        else
        {
            result = null;
        }
        return (ActionEventDescriptionDescriptor*)result;
    }

    internal static unsafe std.DescriptorAllocator* SelectAllocator(std.DescriptorAllocator* e)
    {
        return e;
    }

    internal static unsafe ulong MaxSize(std.DescriptorAllocator* A_0)
    {
        return 256204778801521550UL;
    }

    internal static unsafe std.DescriptorAllocator* GetDescriptorAllocatorConst(std.DescriptorVectorBase* e)
    {
        return (std.DescriptorAllocator*)e;
    }

    internal static unsafe void UninitializedMove(std.DescriptorVector* e, ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, ActionEventDescriptionDescriptor* _Dest, std.bz __unnamed003)
    {
        MoveDescriptorRange(_First, _Last, _Dest, (std.DescriptorAllocator*)e);
    }

    internal static unsafe std.DescriptorAllocator* GetDescriptorAllocatorConst(std.DescriptorVectorPair* e)
    {
        return (std.DescriptorAllocator*)e;
    }

    internal static unsafe long Distance(ActionEventDescriptionDescriptor** _First, ActionEventDescriptionDescriptor** _Last)
    {
        // Raw addresses 144 bytes apart give a distance of 2 descriptors.
        return (*(long*)_Last - *(long*)_First) / 72L;
    }

    internal static ulong GetDescriptorByteCount(ulong _Count)
    {
        // This matches the clamp in Allocate(std.DescriptorAllocator*). A count of 3 gives 216
        // bytes.
        ulong e = _Count * 72;
        ulong byteCount;
        if (256204778801521550UL >= _Count)
        {
            byteCount = e;
        }
        else
        {
            byteCount = ulong.MaxValue;
        }
        e = byteCount;
        return e;
    }

    internal static unsafe void DestroyElement(std.DescriptorAllocator* __unnamed000, ActionEventDescriptionDescriptor* _Ptr)
    {
        // Each element is destroyed through DestroyDescriptor with a fixed second argument of 0.
        DestroyDescriptor(_Ptr, 0u);
    }

    internal static unsafe ActionEventDescriptionDescriptor* ToAddress(ActionEventDescriptionDescriptor* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe long Distance(ActionEventDescriptionDescriptor** _First, ActionEventDescriptionDescriptor** _Last, std.random_access_iterator_tag __unnamed002)
    {
        return (*(long*)_Last - *(long*)_First) / 72L;
    }

    /// <summary>
    /// The descriptor pointer comes back unchanged, and the offset is ignored.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* Rechecked(ActionEventDescriptionDescriptor* _Src, long __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SeekIterator(ActionEventDescriptionDescriptor** _It, ActionEventDescriptionDescriptor* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe ActionEventDescriptionDescriptor* Move(ActionEventDescriptionDescriptor* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ActionEventDescriptionDescriptor* GetUnwrapped(ActionEventDescriptionDescriptor* _Arg)
    {
        return _Arg;
    }
}
