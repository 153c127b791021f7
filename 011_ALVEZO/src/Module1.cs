/*
 * Collects static helpers that sit between managed callers and native structures and functions,
 * all working on raw pointers. One group copies or zeroes the first 8 bytes of a structure,
 * returns the same address typed as another structure, or returns its argument unchanged, and
 * several release methods have empty bodies. The allocation helpers send requests of 4096 bytes or
 * more to AllocateLargeBlock and smaller nonzero requests to @new, and return null for zero;
 * element counts are first turned into byte counts by a multiply that saturates at ulong.MaxValue.
 * The time helpers turn FILETIME values and DateTimeOffset into a millisecond count plus a minute
 * bias before calling InitDateTime. The largest group calls native server, dataset, live stream,
 * PLC, search and filter functions and calls RaiseLastDbiError whenever one returns false; the
 * destroy helpers call their native destroy function without checking any result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Shared;

internal partial class Module1
{
    /// <summary>
    /// Ignores the size and returns _Where, so construction happens in memory the caller already
    /// owns; nothing is allocated here.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Destroys the exception_ptr in place through __ExceptionPtrDestroy; the storage that e points
    /// to is not freed by this call.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* e)
    {
        __ExceptionPtrDestroy((void*)e);
    }

    /// <summary>
    /// Copies _Rhs into e through __ExceptionPtrCopy and returns e, so the call can be chained the
    /// way an assignment expression is.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* e, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)e, (void*)_Rhs);
        return e;
    }

    internal static long GetMaxLong()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// memmove copes with overlapping source and destination ranges; _Count is a byte count, and
    /// the destination pointer that memmove returns is passed back.
    /// </summary>
    internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static unsafe void CopyChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void ReleaseContainerBase(std._Container_base0* e)
    {
    }

    /// <summary>
    /// Zeroes the first 8 bytes of e instead of copying anything from A_0, which is never read, and
    /// returns e.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* ResetContainerBase(std._Container_base12* e, std._Container_base12* A_0)
    {
        *(long*)e = 0;
        return e;
    }

    /// <summary>
    /// Copies the first 8 bytes of _Parent into e only when _Parent is non-null; with a null
    /// parent, e keeps whatever it already held.
    /// </summary>
    internal static unsafe void BindIteratorToContainer(std._Iterator_base12* e, std._Container_base12* _Parent)
    {
        if(_Parent != null) {
            *(long*)e = *(long*)_Parent;
        }
    }

    internal static ulong PassCount(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static ulong PassLength(ulong _Len)
    {
        return _Len;
    }

    /// <summary>
    /// Returns e without reading A_0; no bytes are copied.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ExceptionPtrHolder* AssignEp(std.ExceptionPtrHolder* e, std.ExceptionPtrHolder* A_0)
    {
        return e;
    }

    /// <summary>
    /// The assignment is a single 8-byte copy from obj into e, followed by returning e for
    /// chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.ThreadEvent* AssignThreadEvent(GLib.ThreadEvent* e, GLib.ThreadEvent* obj)
    {
        *(long*)e = *(long*)obj;
        return e;
    }

    /// <summary>
    /// Here a result of zero counts as failure, unlike the wrappers below that test a bool; any
    /// nonzero value returns without calling RaiseFunctionError.
    /// </summary>
    internal static unsafe void ThrowIfFailed(int result, sbyte* functionName)
    {
        if(result == 0) {
            RaiseFunctionError(functionName);
        }
    }

    /// <summary>
    /// This helper and the next one reinterpret their argument as a GLibException pointer and pass
    /// it to ThrowGLibException, so the same thrower serves each exception type.
    /// </summary>
    internal static unsafe void ThrowGLibStreamException(GLib.IGlibStream.IGLibStreamException* e)
    {
        ThrowGLibException((GLib.GLibException*)e);
    }

    internal static unsafe void ThrowStringConversionException(GLib.StringConversionException* e)
    {
        ThrowGLibException((GLib.GLibException*)e);
    }

    /// <summary>
    /// Same single 8-byte copy as AssignThreadEvent, returning e for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.TGLibTimeSpan* AssignTimeSpan(GLib.TGLibTimeSpan* e, GLib.TGLibTimeSpan* TimeSpan)
    {
        *(long*)e = *(long*)TimeSpan;
        return e;
    }

    /// <summary>
    /// Restores AdvanceState from AdvanceDefault; InitAec, InitAncState and InitAnkState do the
    /// same for their own state and default pairs.
    /// </summary>
    internal static unsafe void InitAdvance()
    {
        AdvanceState = AdvanceDefault;
    }

    internal static unsafe void InitAec()
    {
        AecState = AecDefault;
    }

    internal static unsafe void ThrowDateTimeException(GLib.EGLibDateTime* e)
    {
        ThrowGLibException((GLib.GLibException*)e);
    }

    [SpecialName]
    internal static unsafe GLib.TGLibTimer* AssignTimer(GLib.TGLibTimer* e, GLib.TGLibTimer* Other)
    {
        *(long*)e = *(long*)Other;
        return e;
    }

    /// <summary>
    /// Overwrites the first pointer-sized field of the GraphicsPath with nativePath; whatever
    /// pointer was there before is replaced and not released here.
    /// </summary>
    internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* e, Gdiplus.GpPath* nativePath)
    {
        *(Gdiplus.GpPath**)e = nativePath;
    }

    /// <summary>
    /// For this and the following range, block and _Bxty types, the Release and Reset methods have
    /// empty bodies, so calling them does no work.
    /// </summary>
    internal static unsafe void ReleaseGs(std.RegistryRangeDestroyer* e)
    {
    }

    internal static unsafe void ReleaseGt(std.SearchRangeDestroyer* e)
    {
    }

    internal static unsafe void ReleaseGw(std.WideRangeDestroyer* e)
    {
    }

    internal static unsafe void ReleaseGx(std.NarrowRangeDestroyer* e)
    {
    }

    internal static unsafe void ReleaseHa(std.WideConstructedBlock* e)
    {
    }

    internal static unsafe void ReleaseHb(std.CopyConstructedBlock* e)
    {
    }

    internal static unsafe void ReleaseHaBxty(std.WideConstructedBlock._Bxty* e)
    {
    }

    /// <summary>
    /// Returns e without reading _Al.
    /// </summary>
    internal static unsafe std.RegistryDestroyTag* AssignHf(std.RegistryDestroyTag* e, std.RegistryDestroyTag* _Al)
    {
        return e;
    }

    /// <summary>
    /// Each Cast pair returns the same address typed as another structure, with no bytes moved; the
    /// Copy variant of each pair has an identical body.
    /// </summary>
    internal static unsafe std.WideConstructedBlock* CastGsToHa(std.RegistryRangeDestroyer* e)
    {
        return (std.WideConstructedBlock*)e;
    }

    internal static unsafe std.WideConstructedBlock* CastGsToHaCopy(std.RegistryRangeDestroyer* e)
    {
        return (std.WideConstructedBlock*)e;
    }

    internal static unsafe std.RegistryDestroyTag* CastGsToHf(std.RegistryRangeDestroyer* e)
    {
        return (std.RegistryDestroyTag*)e;
    }

    internal static unsafe std.RegistryDestroyTag* CastGsToHfCopy(std.RegistryRangeDestroyer* e)
    {
        return (std.RegistryDestroyTag*)e;
    }

    internal static unsafe void ReleaseHbBxty(std.CopyConstructedBlock._Bxty* e)
    {
    }

    internal static unsafe std.NarrowStringAllocator* AssignHk(std.NarrowStringAllocator* e, std.NarrowStringAllocator* _Al)
    {
        return e;
    }

    internal static unsafe std.CopyConstructedBlock* CastGtToHb(std.SearchRangeDestroyer* e)
    {
        return (std.CopyConstructedBlock*)e;
    }

    internal static unsafe std.CopyConstructedBlock* CastGtToHbCopy(std.SearchRangeDestroyer* e)
    {
        return (std.CopyConstructedBlock*)e;
    }

    internal static unsafe std.NarrowStringAllocator* CastGtToHk(std.SearchRangeDestroyer* e)
    {
        return (std.NarrowStringAllocator*)e;
    }

    internal static unsafe std.NarrowStringAllocator* CastGtToHkCopy(std.SearchRangeDestroyer* e)
    {
        return (std.NarrowStringAllocator*)e;
    }

    internal static unsafe void ResetGt(std.SearchRangeDestroyer* e)
    {
    }

    /// <summary>
    /// Reports long.MaxValue, widened to ulong, as the size limit for this block type.
    /// </summary>
    internal static unsafe ulong GetMaxSizeEg(std.MoveConstructedBlock* e)
    {
        return 9223372036854775807;
    }

    /// <summary>
    /// Compares the values pointed to and returns one of the two pointers, not a value; ties return
    /// _Left, so 5 and 5 give _Left and 3 and 9 give _Right.
    /// </summary>
    internal static unsafe ulong* SelectLarger(ulong* _Left, ulong* _Right)
    {
        ulong* e;
        if(*_Left >= *_Right) {
            e = _Left;
        } else {
            e = _Right;
        }
        return e;
    }

    internal static unsafe sbyte* AllocateHkBuffer(std.NarrowStringAllocator* e, ulong _Count)
    {
        sbyte* obj;
        if(_Count >= 4096) {
            obj = (sbyte*)AllocateLargeBlock(_Count);
        } else if(_Count != 0) {
            obj = (sbyte*)@new(_Count);
        } else {
            obj = null;
        }
        return obj;
    }

    internal static unsafe void CopyWideChar(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe std.WideConstructedBlock* CastGwToHa(std.WideRangeDestroyer* e)
    {
        return (std.WideConstructedBlock*)e;
    }

    internal static unsafe std.WideConstructedBlock* CastGwToHaCopy(std.WideRangeDestroyer* e)
    {
        return (std.WideConstructedBlock*)e;
    }

    internal static unsafe std.RegistryDestroyTag* CastGwToHf(std.WideRangeDestroyer* e)
    {
        return (std.RegistryDestroyTag*)e;
    }

    internal static unsafe std.RegistryDestroyTag* CastGwToHfCopy(std.WideRangeDestroyer* e)
    {
        return (std.RegistryDestroyTag*)e;
    }

    internal static unsafe void ResetGs(std.RegistryRangeDestroyer* e)
    {
    }

    internal static unsafe std.CopyConstructedBlock* CastGxToHb(std.NarrowRangeDestroyer* e)
    {
        return (std.CopyConstructedBlock*)e;
    }

    internal static unsafe std.CopyConstructedBlock* CastGxToHbCopy(std.NarrowRangeDestroyer* e)
    {
        return (std.CopyConstructedBlock*)e;
    }

    internal static unsafe std.NarrowStringAllocator* CastGxToHk(std.NarrowRangeDestroyer* e)
    {
        return (std.NarrowStringAllocator*)e;
    }

    internal static unsafe std.NarrowStringAllocator* CastGxToHkCopy(std.NarrowRangeDestroyer* e)
    {
        return (std.NarrowStringAllocator*)e;
    }

    /// <summary>
    /// Reports ulong.MaxValue as the largest count for this allocator.
    /// </summary>
    internal static unsafe ulong GetMaxCountHk(std.NarrowStringAllocator* A_0)
    {
        return 18446744073709551615;
    }

    /// <summary>
    /// Reports long.MaxValue minus one, one below the limit that GetMaxSizeEg reports.
    /// </summary>
    internal static unsafe ulong GetMaxSizeEr(std.ConstructedBlock* e)
    {
        return 9223372036854775806;
    }

    internal static unsafe char* AllocateWideChars(std.RegistryDestroyTag* e, ulong _Count)
    {
        ulong i = _Count * 2;
        if(9223372036854775807 < _Count) {
            i = 18446744073709551615;
        }
        void* s;
        if(i >= 4096) {
            s = AllocateLargeBlock(i);
        } else if(i != 0) {
            s = @new(i);
        } else {
            s = null;
        }
        return (char*)s;
    }

    internal static unsafe ulong GetMaxSizeHf(std.RegistryDestroyTag* A_0)
    {
        return 9223372036854775807;
    }

    internal static unsafe std.NarrowStringAllocator* PassHk(std.NarrowStringAllocator* e)
    {
        return e;
    }

    /// <summary>
    /// Ties return _Left because the test is *_Right &gt;= *_Left; 3 and 7 give _Left, and 9 and 2
    /// give _Right.
    /// </summary>
    internal static unsafe ulong* SelectSmaller(ulong* _Left, ulong* _Right)
    {
        ulong* e;
        if(*_Right >= *_Left) {
            e = _Left;
        } else {
            e = _Right;
        }
        return e;
    }

    internal static unsafe sbyte* PassSbytePtr(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe char* PassCharPtr(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe char** PassCharPtrPtr(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseCharPtr(std.RegistryDestroyTag* __unnamed000, char** _Ptr)
    {
    }

    /// <summary>
    /// Stores the 8-byte pointer value held at e into the slot that _Ptr points to.
    /// </summary>
    internal static unsafe void AssignCharPtr(std.RegistryDestroyTag* __unnamed000, char** _Ptr, char** e)
    {
        *(long*)_Ptr = *(long*)e;
    }

    internal static unsafe sbyte** PassSbytePtrPtr(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseSbytePtr(std.NarrowStringAllocator* __unnamed000, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Same 8-byte pointer store as AssignCharPtr, for narrow character pointers.
    /// </summary>
    internal static unsafe void AssignSbytePtr(std.NarrowStringAllocator* __unnamed000, sbyte** _Ptr, sbyte** e)
    {
        *(long*)_Ptr = *(long*)e;
    }

    internal static unsafe void* AllocateRaw(ulong _Bytes)
    {
        if(_Bytes >= 4096) {
            return AllocateLargeBlock(_Bytes);
        }
        if(_Bytes != 0) {
            return @new(_Bytes);
        }
        return null;
    }

    /// <summary>
    /// Doubles with saturation. A count of 10 gives 20, but a count of long.MaxValue + 1 would wrap
    /// to 0 when doubled, so every count above long.MaxValue gives ulong.MaxValue instead.
    /// </summary>
    internal static ulong GetDoubledCount(ulong _Count)
    {
        ulong e = _Count * 2;
        ulong i;
        if(9223372036854775807 >= _Count) {
            i = e;
        } else {
            i = 18446744073709551615;
        }
        e = i;
        return e;
    }

    internal static unsafe std.WideConstructedBlock._Bxty* PassHaBxty(std.WideConstructedBlock._Bxty* e)
    {
        return e;
    }

    internal static unsafe std.CopyConstructedBlock._Bxty* PassHbBxty(std.CopyConstructedBlock._Bxty* e)
    {
        return e;
    }

    internal static unsafe std.RegistryDestroyTag* ForwardHf(std.RegistryDestroyTag* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NarrowStringAllocator* ForwardHk(std.NarrowStringAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** ForwardCharPtrPtr(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardSbytePtrPtr(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// _N counts chars, so memmove is given _N * 2 bytes; overlapping ranges are handled by
    /// memmove.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N * 2);
    }

    /// <summary>
    /// Builds the double from a fixed 64-bit pattern with Int64BitsToDouble, so every call returns
    /// exactly the same bits.
    /// </summary>
    internal static double GetNaNValue()
    {
        return BitConverter.Int64BitsToDouble(9221120237041090560);
    }

    internal static unsafe void AssignContainerBase(std._Container_base0* e, std._Container_base0* A_0)
    {
    }

    internal static unsafe void InitIteratorBase(std._Iterator_base0* e, void* A_0)
    {
    }

    internal static unsafe GLib.NonCopyable* PassNonCopyable(GLib.NonCopyable* e)
    {
        return e;
    }

    internal static unsafe void ReleaseNonCopyable(GLib.NonCopyable* e)
    {
    }

    internal static unsafe void InitAncState()
    {
        AncState = AncDefault;
    }

    internal static unsafe void InitAnkState()
    {
        AnkState = AnkDefault;
    }

    /// <summary>
    /// Converts minutes to milliseconds in int arithmetic; for example, -120 becomes -7,200,000.
    /// </summary>
    internal static int BiasToMilliseconds(int BiasInMinutes)
    {
        return BiasInMinutes * 60000;
    }

    /// <summary>
    /// In UTC mode Milliseconds passes through unchanged. In any other mode the bias, converted to
    /// milliseconds, is added first: a bias of -60 with 10,000,000 ms gives 6,400,000. ATZBias is
    /// handed to InitDateTime in both cases.
    /// </summary>
    internal static unsafe void InitDateTimeFromParts(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
    {
        long obj;
        if(DateTimeMode == GLib.TGLibDateTimeMode.UTC) {
            obj = Milliseconds;
        } else {
            obj = ATZBias * 60000 + Milliseconds;
        }
        InitDateTime(e, obj, ATZBias);
    }

    /// <summary>
    /// Keeps only the low 48 bits of the first 8-byte field, so the top 16 bits never reach the
    /// returned value.
    /// </summary>
    internal static unsafe long GetDateTimeTicks(GLib.TGLibDateTime* e)
    {
        return *(long*)e & 281474976710655;
    }

    internal static unsafe GLib.TGLibDateTime* ClearDateTime(GLib.TGLibDateTime* e)
    {
        *(long*)e = 0;
        return e;
    }

    /// <summary>
    /// FILETIME counts 100-ns ticks, so adding 5000 before dividing by 10000 rounds to the nearest
    /// millisecond: 15,000 ticks give 2 ms and 14,999 give 1 ms. The mode then decides whether the
    /// bias is added, by the same rule as InitDateTimeFromParts, and e is returned for chaining.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* CreateDateTimeFromFileTime(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long s = (*(long*)FileTime + 5000) / 10000;
        long obj;
        if(DateTimeMode == GLib.TGLibDateTimeMode.UTC) {
            obj = s;
        } else {
            obj = ATZBias * 60000 + s;
        }
        InitDateTime(e, obj, ATZBias);
        return e;
    }

    /// <summary>
    /// Same rounding and bias rule as CreateDateTimeFromFileTime, but without returning e.
    /// </summary>
    internal static unsafe void SetDateTimeFromFileTime(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long s = (*(long*)FileTime + 5000) / 10000;
        long obj;
        if(DateTimeMode == GLib.TGLibDateTimeMode.UTC) {
            obj = s;
        } else {
            obj = ATZBias * 60000 + s;
        }
        InitDateTime(e, obj, ATZBias);
    }

    /// <summary>
    /// Stores dataOffset as a 64-bit value in the first field; the bits are kept even when the
    /// value exceeds long.MaxValue.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.BufferOffset* InitBufferOffset(GLib.BufferOffset* e, ulong dataOffset)
    {
        *(long*)e = (long)dataOffset;
        return e;
    }

    /// <summary>
    /// Reads the pool pointer held in the holder's first field; GetBuffer below does the same for a
    /// buffer holder.
    /// </summary>
    internal static unsafe GLib.BufferPool* GetBufferPool(GLib.BufferPoolHolder* e)
    {
        return *(GLib.BufferPool**)e;
    }

    internal static unsafe GLib.Buffer* GetBuffer(GLib.BufferHolder* e)
    {
        return *(GLib.Buffer**)e;
    }

    /// <summary>
    /// Same conversion as wmemmove: _Count chars become _Count * 2 bytes for memmove.
    /// </summary>
    internal static unsafe char* MoveChars(char* _First1, char* _First2, ulong _Count)
    {
        return (char*)memmove((void*)_First1, (void*)_First2, _Count * 2);
    }

    internal static unsafe std.WideConstructedBlock* PassHa(std.WideConstructedBlock* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ConstructedBlock* PassEr(std.ConstructedBlock* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.RegistryDestroyTag* PassHf(std.RegistryDestroyTag* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Multiplies by 8 with saturation. 2305843009213693951 is the largest count whose product fits
    /// in a ulong, so 3 gives 24, and any larger count gives ulong.MaxValue instead of a wrapped
    /// value.
    /// </summary>
    internal static ulong GetMaxDoubleCount(ulong _Count)
    {
        ulong e = _Count * 8;
        ulong i;
        if(2305843009213693951 >= _Count) {
            i = e;
        } else {
            i = 18446744073709551615;
        }
        e = i;
        return e;
    }

    internal static unsafe std.RegistryDestroyTag* PassHfRef(std.RegistryDestroyTag* e)
    {
        return e;
    }

    /// <summary>
    /// Multiplies by 4 with saturation at the largest count whose product fits in a ulong: 5 gives
    /// 20, and anything above 4611686018427387903 gives ulong.MaxValue.
    /// </summary>
    internal static ulong GetMaxQuadCount(ulong _Count)
    {
        ulong e = _Count * 4;
        ulong i;
        if(4611686018427387903 >= _Count) {
            i = e;
        } else {
            i = 18446744073709551615;
        }
        e = i;
        return e;
    }

    /// <summary>
    /// Returns e without reading A_0.
    /// </summary>
    internal static unsafe std._Unused_parameter* AssignUnusedParam(std._Unused_parameter* e, std.AllocatorTag* A_0)
    {
        return e;
    }

    internal static unsafe Ellevia.TElleviaMediaDesc* PassMediaDesc(Ellevia.TElleviaMediaDesc* e)
    {
        return e;
    }

    internal static unsafe Ellevia.TElleviaLicenceInfo* PassLicenceInfo(Ellevia.TElleviaLicenceInfo* e)
    {
        return e;
    }

    /// <summary>
    /// Writes 512 into the first int field and returns e; GetServerInfo writes the same value
    /// before its native call.
    /// </summary>
    internal static unsafe Ellevia.TElleviaServerInfo* InitServerInfo(Ellevia.TElleviaServerInfo* e)
    {
        *(int*)e = 512;
        return e;
    }

    /// <summary>
    /// Passes the address of OnModuleExit to _atexit_m as a function pointer.
    /// </summary>
    internal static unsafe void RegisterAtExit()
    {
        _atexit_m((delegate*<void>)(&OnModuleExit));
    }

    /// <summary>
    /// Caps the size at 4294967280, which is 15 below uint.MaxValue, before narrowing:
    /// 5,000,000,000 becomes 4294967280, and 100 stays 100.
    /// </summary>
    internal static uint ClampToUint(ulong Size)
    {
        if(Size > 4294967280) {
            return 4294967280;
        }
        return (uint)Size;
    }

    /// <summary>
    /// The bool is marshaled as a single byte; false is turned into a call to RaiseLastDbiError.
    /// </summary>
    internal static void ThrowIfDbiFailed([MarshalAs(UnmanagedType.U1)] bool DBIResult)
    {
        if(!DBIResult) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Calls RaiseLastDbiError when the native release of the reference returns false.
    /// </summary>
    internal static unsafe void ThrowIfReleaseFails(void* DataPtr)
    {
        if(!ElleviaDBI_ReleaseReference(DataPtr)) {
            RaiseLastDbiError();
        }
    }

    internal static void ThrowIfBrowserUpdateFails()
    {
        if(!ElleviaDBI_UpdateDeviceBrowser()) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Casts the untyped pointer to the server type and destroys it without checking any result, so
    /// it can be handed around as a plain void-pointer cleanup routine.
    /// </summary>
    internal static unsafe void DestroyServer(void* Ptr)
    {
        ElleviaServer_Destroy((Ellevia.TElleviaServer*)Ptr);
    }

    /// <summary>
    /// Like every wrapper below it, this makes one native call and calls RaiseLastDbiError on
    /// false, so callers see failures as raised errors rather than as return values.
    /// </summary>
    internal static unsafe void SetServerConnectParams(Ellevia.TElleviaServer* e, Ellevia.TElleviaServerConnectParams* ConnectParams)
    {
        if(!ElleviaServer_SetConnectParams(e, ConnectParams)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Result receives the native call's output; Size is a 32-bit byte count, which ClampToUint can
    /// produce from a 64-bit size.
    /// </summary>
    internal static unsafe void SendDirectImageFeedPicture(Ellevia.TElleviaServer* e, void* Data, uint Size, long MediaChannel, Ellevia.TSendDirectImageFeedPictureReturnValue* Result, Ellevia.TDirectImageFeedType Type, uint Flags)
    {
        if(!ElleviaServer_SendDirectImageFeedPicture(e, Data, Size, MediaChannel, Result, Type, Flags)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SetServerFileParams(Ellevia.TElleviaServer* e, Ellevia.TElleviaServerFileParams* FileParams)
    {
        if(!ElleviaServer_SetFileParams(e, FileParams)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void DisconnectServer(Ellevia.TElleviaServer* e, uint TimeoutInMs)
    {
        if(!ElleviaServer_Disconnect(e, TimeoutInMs)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void PingServer(Ellevia.TElleviaServer* e, uint BytesToSend)
    {
        if(!ElleviaServer_Ping(e, BytesToSend)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// The 512 must be written into the first int field before the native call fills i, or it would
    /// overwrite what the call returned; i is returned so the call can be used in an expression.
    /// </summary>
    internal static unsafe Ellevia.TElleviaServerInfo* GetServerInfo(Ellevia.TElleviaServer* e, Ellevia.TElleviaServerInfo* i)
    {
        *(int*)i = 512;
        if(!ElleviaServer_GetServerInfo(e, i)) {
            RaiseLastDbiError();
        }
        return i;
    }

    /// <summary>
    /// Resets i to its defaults through InitLicenceInfo before the native call fills it; note that
    /// the native function takes Reserved before the output pointer.
    /// </summary>
    internal static unsafe Ellevia.TElleviaLicenceInfo* GetLicenceInfo(Ellevia.TElleviaServer* e, Ellevia.TElleviaLicenceInfo* i, uint Reserved)
    {
        InitLicenceInfo(i, Ellevia.InitObjectWithDefaultValuesEnum.InitObjectWithDefaultValues);
        if(!ElleviaServer_GetLicenceInfo(e, Reserved, i)) {
            RaiseLastDbiError();
        }
        return i;
    }

    internal static unsafe void ReleaseLicence(Ellevia.TElleviaServer* e, uint LicenceType, _GUID* Resource)
    {
        if(!ElleviaServer_ReleaseLicence(e, LicenceType, Resource)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Only OperationResult, Operation, VolumeRoot and FileSize come from the caller; the five
    /// other native arguments are always passed as zero.
    /// </summary>
    internal static unsafe void DbeFileOperation(Ellevia.TElleviaServer* e, Ellevia.TDbeFileOperationResult* OperationResult, Ellevia.TDbeFileOperation Operation, char* VolumeRoot, long FileSize)
    {
        if(!ElleviaServer_DbeFileOperation(e, OperationResult, 0, 0, Operation, 0, VolumeRoot, FileSize, 0, 0)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void WriteTemplates(Ellevia.TElleviaServer* e, Ellevia.TTemplateCommand* Commands, uint CommandCount)
    {
        if(!ElleviaServer_WriteTemplates(e, Commands, CommandCount)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// MetaDataSize, MetaData, MetaDataKind and ChecksumValid are output pointers that the native
    /// call fills; this wrapper allocates nothing for them.
    /// </summary>
    internal static unsafe void ReadMetaData(Ellevia.TElleviaServer* e, uint Reserved, ulong* MetaDataSize, void** MetaData, _GUID* MetaDataKind, bool* ChecksumValid)
    {
        if(!ElleviaServer_ReadMetaData(e, Reserved, MetaDataSize, MetaData, MetaDataKind, ChecksumValid)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// In the four StoreVcaData overloads a missing count defaults to 1 and a missing NeedDataID
    /// defaults to false, and the last native argument is always 1.
    /// </summary>
    internal static unsafe void StoreVcaData(Ellevia.TElleviaServer* e, Ellevia.TVCADataInW* VCAData)
    {
        if(!ElleviaServer_StoreVCAData(e, (void*)VCAData, 1, false, 1)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StoreVcaData(Ellevia.TElleviaServer* e, Ellevia.TVCADataInW* VCAData, [MarshalAs(UnmanagedType.U1)] bool NeedDataID)
    {
        if(!ElleviaServer_StoreVCAData(e, (void*)VCAData, 1, NeedDataID, 1)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StoreVcaData(Ellevia.TElleviaServer* e, Ellevia.TVCADataInW* VCAData, ulong VCADataCount)
    {
        if(!ElleviaServer_StoreVCAData(e, (void*)VCAData, VCADataCount, false, 1)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StoreVcaData(Ellevia.TElleviaServer* e, Ellevia.TVCADataInW* VCAData, ulong VCADataCount, [MarshalAs(UnmanagedType.U1)] bool NeedDataID)
    {
        if(!ElleviaServer_StoreVCAData(e, (void*)VCAData, VCADataCount, NeedDataID, 1)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Passes 0 as the final native argument and returns i, which the native call fills with the
    /// matching field definition.
    /// </summary>
    internal static unsafe Ellevia.TSQLFieldDef* FindDataSetField(Ellevia.TElleviaSQLFieldDefs* e, Ellevia.TSQLFieldDef* i, sbyte* TableOrQualifiedFieldName, sbyte* FieldName)
    {
        if(!ElleviaDataSet_FindField(e, i, TableOrQualifiedFieldName, FieldName, 0)) {
            RaiseLastDbiError();
        }
        return i;
    }

    internal static unsafe void DestroyDataSet(void* Ptr)
    {
        ElleviaDataSet_Destroy((Ellevia.TElleviaDataSet*)Ptr);
    }

    /// <summary>
    /// Hands the wide-character statement to the dataset; a failure is raised and does not come
    /// back as a return value.
    /// </summary>
    internal static unsafe void SetSqlStatement(Ellevia.TElleviaDataSet* e, char* SQLStatement)
    {
        if(!ElleviaDataSet_SetSQLStatementW(e, SQLStatement)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void OpenDataSet(Ellevia.TElleviaDataSet* e, Ellevia.TDataSetOptions DataSetOptions)
    {
        if(!ElleviaDataSet_Open(e, DataSetOptions)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// This overload passes the statement and the options together in one native call rather than
    /// through SetSqlStatement followed by OpenDataSet.
    /// </summary>
    internal static unsafe void OpenDataSet(Ellevia.TElleviaDataSet* e, char* SQLStatement, Ellevia.TDataSetOptions DataSetOptions)
    {
        if(!ElleviaDataSet_OpenSqlW(e, SQLStatement, DataSetOptions)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void CloseDataSet(Ellevia.TElleviaDataSet* e)
    {
        if(!ElleviaDataSet_Close(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void DestroyDataPacket(void* Ptr)
    {
        ElleviaDataPacket_Destroy((Ellevia.TElleviaDataPacket*)Ptr);
    }

    internal static unsafe void DestroyLiveStream(void* Ptr)
    {
        ElleviaLiveStream_Destroy((Ellevia.TElleviaLiveStream*)Ptr);
    }

    /// <summary>
    /// ReceiveNotification, TaskMode and StreamParameter are passed through untouched as pointers.
    /// </summary>
    internal static unsafe void OpenLiveStream(Ellevia.TElleviaLiveStream* e, Ellevia.TLiveStreamDescriptor* Descriptor, Ellevia.TLiveStreamConnectionType ConnectionType, void** ReceiveNotification, Ellevia.TMediaTaskMode* TaskMode, Ellevia.TLiveStreamParameter* StreamParameter)
    {
        if(!ElleviaLiveStream_Open(e, Descriptor, ConnectionType, ReceiveNotification, TaskMode, StreamParameter)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StartLiveStream(Ellevia.TElleviaLiveStream* e)
    {
        if(!ElleviaLiveStream_Start(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StopLiveStream(Ellevia.TElleviaLiveStream* e)
    {
        if(!ElleviaLiveStream_Stop(e)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Wait is marshaled as one byte and passed straight to the native close.
    /// </summary>
    internal static unsafe void CloseLiveStream(Ellevia.TElleviaLiveStream* e, [MarshalAs(UnmanagedType.U1)] bool Wait)
    {
        if(!ElleviaLiveStream_Close(e, Wait)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// DoReleaseData, StatisticsMode and AverageFrameDistanceInMs are passed through as they are.
    /// </summary>
    internal static unsafe void DoneLiveStreamData(Ellevia.TElleviaLiveStream* e, Ellevia.TLiveStreamData* StreamData, [MarshalAs(UnmanagedType.U1)] bool DoReleaseData, Ellevia.LiveStreamStatisticsMode StatisticsMode, uint AverageFrameDistanceInMs)
    {
        if(!ElleviaLiveStream_DoneData(e, StreamData, DoReleaseData, StatisticsMode, AverageFrameDistanceInMs)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// AnswerData and AnswerDataSize are outputs written by the native call; RequestSize is the
    /// byte length of RequestData.
    /// </summary>
    internal static unsafe void SendSynchDspCommand(Ellevia.TElleviaLiveStream* e, void* RequestData, uint RequestSize, void** AnswerData, uint* AnswerDataSize)
    {
        if(!ElleviaLiveStream_SendSynchDSPCommand(e, RequestData, RequestSize, AnswerData, AnswerDataSize)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void PeekLiveStreamPicture(Ellevia.TElleviaLiveStream* e)
    {
        if(!ElleviaLiveStream_PeekPicture(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void RestartLiveStream(Ellevia.TElleviaLiveStream* e)
    {
        if(!ElleviaLiveStream_RestartStream(e)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Casts the untyped pointer to the PLC type and destroys it without checking any result.
    /// </summary>
    internal static unsafe void DestroyPlc(void* Ptr)
    {
        ElleviaPLC_Destroy((Ellevia.TElleviaPLC*)Ptr);
    }

    internal static unsafe void ClosePlcCallback(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_CloseCallback(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SubscribePlcActionsAll(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_SubscribeActionsAll(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SubscribePlcEventsAll(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_SubscribeEventsAll(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void UnsubscribePlcAll(Ellevia.TElleviaPLC* e, [MarshalAs(UnmanagedType.U1)] bool UnsubscribeActions, [MarshalAs(UnmanagedType.U1)] bool UnsubscribeEvents)
    {
        if(!ElleviaPLC_UnsubscribeAll(e, UnsubscribeActions, UnsubscribeEvents)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SendPlcAction(Ellevia.TElleviaPLC* e, uint BufferSize, void* ActionBuffer)
    {
        if(!ElleviaPLC_SendAction(e, BufferSize, ActionBuffer)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SubscribePlcBlockingFiltersAll(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_SubscribeBlockingFiltersAll(e)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Selects blocking filters by GUID; the next overload selects them by name, and both pass
    /// BFCount as the number of entries.
    /// </summary>
    internal static unsafe void SetBlockingFilter(Ellevia.TElleviaPLC* e, uint BFCount, Ellevia.TElleviaPlcBlockingFilterAsGuid* BFGuid)
    {
        if(!ElleviaPLC_SetBlockingFilterByID(e, BFCount, BFGuid)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SetBlockingFilter(Ellevia.TElleviaPLC* e, uint BFCount, Ellevia.TElleviaPlcBlockingFilterAsString* BFName)
    {
        if(!ElleviaPLC_SetBlockingFilterByName(e, BFCount, BFName)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Starts a tour by numeric ID; the overload below selects it by a wide-character name instead.
    /// </summary>
    internal static unsafe void StartTour(Ellevia.TElleviaPLC* e, int GlobalNo, int TourID)
    {
        if(!ElleviaPLC_StartTourByID(e, GlobalNo, TourID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StartTour(Ellevia.TElleviaPLC* e, int GlobalNo, char* TourName)
    {
        if(!ElleviaPLC_StartTourByName(e, GlobalNo, TourName)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void PausePlcTour(Ellevia.TElleviaPLC* e, int GlobalNo)
    {
        if(!ElleviaPLC_PauseTour(e, GlobalNo)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void ResumePlcTour(Ellevia.TElleviaPLC* e, int GlobalNo)
    {
        if(!ElleviaPLC_ResumeTour(e, GlobalNo)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void PrevTourPosition(Ellevia.TElleviaPLC* e, int GlobalNo)
    {
        if(!ElleviaPLC_PrevTourPosition(e, GlobalNo)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void NextTourPosition(Ellevia.TElleviaPLC* e, int GlobalNo)
    {
        if(!ElleviaPLC_NextTourPosition(e, GlobalNo)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StopPlcTour(Ellevia.TElleviaPLC* e, int GlobalNo)
    {
        if(!ElleviaPLC_StopTour(e, GlobalNo)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// Starts a cycle by numeric ID on the given viewer; the overload below takes the cycle name
    /// instead.
    /// </summary>
    internal static unsafe void StartCycle(Ellevia.TElleviaPLC* e, int ViewerID, int CycleID)
    {
        if(!ElleviaPLC_StartCycleByID(e, ViewerID, CycleID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StartCycle(Ellevia.TElleviaPLC* e, int ViewerID, char* CycleName)
    {
        if(!ElleviaPLC_StartCycleByName(e, ViewerID, CycleName)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void PausePlcCycle(Ellevia.TElleviaPLC* e, int ViewerID)
    {
        if(!ElleviaPLC_PauseCycle(e, ViewerID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void ResumePlcCycle(Ellevia.TElleviaPLC* e, int ViewerID)
    {
        if(!ElleviaPLC_ResumeCycle(e, ViewerID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void PrevCycleChannel(Ellevia.TElleviaPLC* e, int ViewerID)
    {
        if(!ElleviaPLC_PrevCycleChannel(e, ViewerID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void NextCycleChannel(Ellevia.TElleviaPLC* e, int ViewerID)
    {
        if(!ElleviaPLC_NextCycleChannel(e, ViewerID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StopPlcCycle(Ellevia.TElleviaPLC* e, int ViewerID)
    {
        if(!ElleviaPLC_StopCycle(e, ViewerID)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// The StartTimer and StopTimer pairs each offer a numeric ID overload and a wide-character
    /// name overload.
    /// </summary>
    internal static unsafe void StartTimer(Ellevia.TElleviaPLC* e, int TimerID)
    {
        if(!ElleviaPLC_StartTimerByID(e, TimerID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StartTimer(Ellevia.TElleviaPLC* e, char* TimerName)
    {
        if(!ElleviaPLC_StartTimerByName(e, TimerName)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StopTimer(Ellevia.TElleviaPLC* e, int TimerID)
    {
        if(!ElleviaPLC_StopTimerByID(e, TimerID)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void StopTimer(Ellevia.TElleviaPLC* e, char* TimerName)
    {
        if(!ElleviaPLC_StopTimerByName(e, TimerName)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SubscribeToursAll(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_SubscribeToursAll(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SubscribeCyclesAll(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_SubscribeCyclesAll(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void SubscribeTimersAll(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_SubscribeTimersAll(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void UnsubscribeTours(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_UnsubscribeTours(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void UnsubscribeCycles(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_UnsubscribeCycles(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void UnsubscribeTimers(Ellevia.TElleviaPLC* e)
    {
        if(!ElleviaPLC_UnsubscribeTimers(e)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// The destroy calls for metadata, cached metadata, concurrent search and filter lists return
    /// nothing to check.
    /// </summary>
    internal static unsafe void DestroyMetaDataMos(Ellevia.TMetaDataMOS* e)
    {
        MetaDataMOS_Destroy(e);
    }

    internal static unsafe void DestroyCachedMetaDataMos(Ellevia.TCachedMetaDataMOS* e)
    {
        CachedMetaDataMOS_Destroy(e);
    }

    /// <summary>
    /// Links the cached metadata object to Server using Filter; a false result is raised.
    /// </summary>
    internal static unsafe void SetupCachedMetaDataMos(Ellevia.TCachedMetaDataMOS* e, Ellevia.TElleviaServer* Server, Ellevia.TCachedMetaDataMOSFilter* Filter)
    {
        if(!CachedMetaDataMOS_Setup(e, Server, Filter)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void DestroyConcurrentSearch(Ellevia.TConcurrentSearch* e)
    {
        ConcurrentSearch_Destroy(e);
    }

    internal static unsafe void ClearConcurrentSearch(Ellevia.TConcurrentSearch* e)
    {
        if(!ConcurrentSearch_Clear(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void AbortConcurrentSearch(Ellevia.TConcurrentSearch* e)
    {
        if(!ConcurrentSearch_Abort(e)) {
            RaiseLastDbiError();
        }
    }

    internal static unsafe void DestroyIpcFilterList(Ellevia.TIPCFilterList* e)
    {
        IPCFilter_Destroy(e);
    }

    internal static unsafe void RefreshIpcFilter(Ellevia.TIPCFilterList* e)
    {
        if(!IPCFilter_Refresh(e)) {
            RaiseLastDbiError();
        }
    }

    /// <summary>
    /// ToFileTime gives UTC ticks, and the offset is negated into minutes, so +02:00 becomes a bias
    /// of -120 and -05:00 becomes 300; Convert.ToInt16 rounds any fractional minutes. The ticks are
    /// rounded to milliseconds as in the FILETIME helpers and go straight to InitDateTime with no
    /// mode branch.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* InitDateTimeFromOffset(GLib.TGLibDateTime* e, DateTimeOffset v)
    {
        short v2;
        long s = v.ToFileTime();
        TimeSpan tsp = v.Offset;
        v2 = (short)(-Convert.ToInt16(tsp.TotalMinutes));
        InitDateTime(e, (s + 5000) / 10000, v2);
        return e;
    }

    /// <summary>
    /// StringToHGlobalAnsi allocates unmanaged memory and the pointer is stored in e's first field;
    /// it stays allocated until FreeAnsiString is called, and a null string stores a zero pointer.
    /// </summary>
    internal static unsafe StringToAnsiChar* AllocAnsiString(StringToAnsiChar* e, string s)
    {
        IntPtr v = Marshal.StringToHGlobalAnsi(s);
        *(void**)e = v.ToPointer();
        return e;
    }

    /// <summary>
    /// Reads the pointer that AllocAnsiString stored and frees it with FreeHGlobal.
    /// </summary>
    internal static unsafe void FreeAnsiString(StringToAnsiChar* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        Marshal.FreeHGlobal(v);
    }

    /// <summary>
    /// Returns the stored ANSI buffer; it is valid only until FreeAnsiString runs on the same e,
    /// and GetAnsiCharsCopy has the same body.
    /// </summary>
    internal static unsafe sbyte* GetAnsiChars(StringToAnsiChar* e)
    {
        return *(sbyte**)e;
    }

    internal static unsafe sbyte* GetAnsiCharsCopy(StringToAnsiChar* e)
    {
        return *(sbyte**)e;
    }
}
