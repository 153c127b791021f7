/*
 * Thin unsafe helpers that sit between managed callers and native container and PLC messaging
 * code. Pointer-range helpers count elements by subtracting two raw 64-bit addresses and shifting
 * right by the log2 of the element size. They also step iterators by scaled byte offsets and
 * reinterpret or pass pointers through unchanged. The PLC notification getters call a native
 * extractor and route a false result to RaisePlcError. The message helpers build C- and
 * T-flavoured messages, actions and match actions from binary, narrow-text or wide-text buffers,
 * store them back, and read or assign them through several buffer types, mostly by forwarding to
 * one native entry point each. Small methods reset static counters to their defaults and register
 * exit handlers.
 */
using static Module1;
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
internal partial class Module1
{
    /// <summary>
    /// Reinterprets the source pointer as a ByteCursor at the same address. Nothing is copied or
    /// checked, so the result is only meaningful when the two types begin with the same fields.
    /// </summary>
    internal static unsafe std.ByteCursor* CastToByteCursor(std.ByteCursorSource* _This)
    {
        return (std.ByteCursor*)(_This);
    }
    /// <summary>
    /// Copies the blocks in [_First, _Last) to _Dest through CopyMoveConstructedRange, passing this
    /// container itself reinterpreted as the cursor argument. The allocator tag _Al is accepted but
    /// not forwarded.
    /// </summary>
    internal static unsafe void CopyEgRangeToCursor(std.NativeBlock24Y* _This, std.MoveConstructedBlock* _First, std.MoveConstructedBlock* _Last, std.MoveConstructedBlock* _Dest, std.AllocatorTag _Al)
    {
        CopyMoveConstructedRange(_First, _Last, _Dest, (std.ByteCursor*)(_This));
    }
    /// <summary>
    /// Same reinterpretation as CastToByteCursor, but starting from the alternate source type. The
    /// address is unchanged and nothing is read through it.
    /// </summary>
    internal static unsafe std.ByteCursor* CastYgToByteCursor(std.AltByteCursorSource* _This)
    {
        return (std.ByteCursor*)(_This);
    }
    /// <summary>
    /// Returns the allocator pointer exactly as given. A null argument comes back as null, and no
    /// conversion happens.
    /// </summary>
    internal static unsafe std.ArchiveLevelFltmAllocator* PassThroughArchiveLevelFltmAllocator(std.ArchiveLevelFltmAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity helper for the classic archive-level allocator pointer. The result equals the
    /// argument bit for bit.
    /// </summary>
    internal static unsafe std.ArchiveLevelClassicAllocator* PassThroughArchiveLevelClassicAllocator(std.ArchiveLevelClassicAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity helper for the setup-write allocator pointer. Nothing is dereferenced.
    /// </summary>
    internal static unsafe std.SetupWriteAllocator* PassThroughSetupWriteAllocator(std.SetupWriteAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity helper for the setup-read allocator pointer. Nothing is dereferenced.
    /// </summary>
    internal static unsafe std.SetupReadAllocator* PassThroughSetupReadAllocator(std.SetupReadAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Empty body: the GUID pointer range is not read or changed, so calling it has no effect.
    /// </summary>
    internal static unsafe void NoOpGuidRange(_GUID** _First, _GUID** _Last)
    {
    }
    /// <summary>
    /// Returns _Ptr unchanged. A null pointer is returned as null.
    /// </summary>
    internal static unsafe _GUID* PassThroughGuid(_GUID* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Returns the UTF-16 pointer unchanged. It performs no bounds or null check.
    /// </summary>
    internal static unsafe ushort* PassThroughChar16(ushort* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Empty body taking a range, an allocator and a tag. No element is touched and nothing is
    /// freed here.
    /// </summary>
    internal static unsafe void NoOpArchiveLevelFltmRange(Ellevia.TElleviaArchiveLevelFLTM* A_0, Ellevia.TElleviaArchiveLevelFLTM* A_1, std.ArchiveLevelFltmAllocator* A_2, std.AllocatorTag A_3)
    {
    }
    /// <summary>
    /// Empty body like NoOpArchiveLevelFltmRange, for classic archive-level elements. All four
    /// arguments are ignored.
    /// </summary>
    internal static unsafe void NoOpArchiveLevelClassicRange(Ellevia.TElleviaArchiveLevelClassic* A_0, Ellevia.TElleviaArchiveLevelClassic* A_1, std.ArchiveLevelClassicAllocator* A_2, std.AllocatorTag A_3)
    {
    }
    /// <summary>
    /// Empty body for a range of setup-write requests. All four arguments are ignored.
    /// </summary>
    internal static unsafe void NoOpSetupWriteRange(Ellevia.TElleviaSetupWriteRequest* A_0, Ellevia.TElleviaSetupWriteRequest* A_1, std.SetupWriteAllocator* A_2, std.AllocatorTag A_3)
    {
    }
    /// <summary>
    /// Empty body for a range of setup-read requests. All four arguments are ignored.
    /// </summary>
    internal static unsafe void NoOpSetupReadRange(Ellevia.TElleviaSetupReadRequest* A_0, Ellevia.TElleviaSetupReadRequest* A_1, std.SetupReadAllocator* A_2, std.AllocatorTag A_3)
    {
    }
    /// <summary>
    /// Empty body for a UTF-16 unit range with its allocator. All four arguments are ignored.
    /// </summary>
    internal static unsafe void NoOpChar16Range(ushort* A_0, ushort* A_1, std.Char16Allocator* A_2, std.AllocatorTag A_3)
    {
    }
    /// <summary>
    /// Second identity helper for UTF-16 pointers. It behaves the same as PassThroughChar16.
    /// </summary>
    internal static unsafe ushort* PassThroughChar16Ptr(ushort* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Reads both iterator slots as 64-bit addresses and divides the byte distance by 2, the size
    /// of a ushort. Example: 0x2000 and 0x200A are 10 bytes apart, and 10 &gt;&gt; 1 = 5 units. If
    /// _Last precedes _First the arithmetic shift keeps the sign, so -10 gives -5. The tag is not
    /// read.
    /// </summary>
    internal static unsafe long CountChar16Range(ushort** _First, ushort** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First >> 1;
    }
    internal static unsafe ushort* OffsetChar16Ptr(ushort* _Src, long _Off)
    {
        return _Src;
    }
    /// <summary>
    /// Returns the tag pointer e unchanged. A_0 and A_1 are not read.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* ReturnTrivialIteratorTag(std._Really_trivial_ptr_iterator_tag* e, ushort** A_0, ushort** A_1)
    {
        return(e);
    }
    /// <summary>
    /// Writes _UIt into the iterator slot, replacing whatever address it held. _It must point to
    /// writable memory.
    /// </summary>
    internal static unsafe void AssignChar16Iterator(ushort** _It, ushort* _UIt)
    {
        *_It = _UIt;
    }
    /// <summary>
    /// Builds two empty tag values and returns the result of CopyArchiveLevelClassicRangeTagged.
    /// The tags carry no data that is read here; only their types distinguish this call.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* CopyArchiveLevelClassicRange(Ellevia.TElleviaArchiveLevelClassic* _First, Ellevia.TElleviaArchiveLevelClassic* _Last, Ellevia.TElleviaArchiveLevelClassic* _Dest, std.ArchiveLevelClassicAllocator* _Al)
    {
        std._Unused_parameter _Unused = new std._Unused_parameter();
        std._General_ptr_iterator_tag _Tag = new std._General_ptr_iterator_tag();
        return CopyArchiveLevelClassicRangeTagged(_First, _Last, _Dest, _Al, _Tag, _Unused);
    }
    /// <summary>
    /// Element size is 16 bytes, hence the shift by 4. Example: 0x1000 to 0x1040 is 64 bytes, and
    /// 64 &gt;&gt; 4 = 4 elements. A byte distance that is not a multiple of 16 is truncated toward
    /// negative infinity by the arithmetic shift.
    /// </summary>
    internal static unsafe long CountArchiveLevelClassic(Ellevia.TElleviaArchiveLevelClassic** _First, Ellevia.TElleviaArchiveLevelClassic** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 4;
    }
    /// <summary>
    /// Element size is 32 bytes, hence the shift by 5. Example: 0x3000 to 0x3060 is 96 bytes, and
    /// 96 &gt;&gt; 5 = 3 blocks.
    /// </summary>
    internal static unsafe long CountEgRange(std.MoveConstructedBlock** _First, std.MoveConstructedBlock** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 5;
    }
    /// <summary>
    /// Empty body: the state object is not read or written. The next three methods are likewise
    /// empty for their own types.
    /// </summary>
    internal static unsafe void NoOpYw(std.EmptyStateW* _This)
    {
    }
    /// <summary>
    /// Empty body for EmptyStateX. Nothing is read or written.
    /// </summary>
    internal static unsafe void NoOpYx(std.EmptyStateX* _This)
    {
    }
    /// <summary>
    /// Empty body for EmptyStateY. Nothing is read or written.
    /// </summary>
    internal static unsafe void NoOpYy(std.EmptyStateY* _This)
    {
    }
    /// <summary>
    /// Empty body for EmptyStateZ. Nothing is read or written.
    /// </summary>
    internal static unsafe void NoOpYz(std.EmptyStateZ* _This)
    {
    }
    /// <summary>
    /// Empty body: the GUID range and the destroy tag are ignored.
    /// </summary>
    internal static unsafe void NoOpGuidRangeDe(_GUID** A_0, _GUID** A_1, std.DestroyRangeTag A_2)
    {
    }
    /// <summary>
    /// Forwards to CopyGuidRangeUnchecked with this container reinterpreted as the GuidAllocator
    /// argument. It returns whatever destination pointer that call returns.
    /// </summary>
    internal static unsafe _GUID* CopyGuidRange2(std.NativeBlock24U* _This, _GUID* _First, _GUID* _Last, _GUID* _Dest)
    {
        return CopyGuidRangeUnchecked(_First, _Last, _Dest, (std.GuidAllocator*)(_This));
    }
    /// <summary>
    /// Same shape as CopyGuidRange2 for UTF-16 units. The container is reinterpreted as the
    /// Char16Allocator, and the callee's result is returned.
    /// </summary>
    internal static unsafe ushort* CopyChar16Range(std.NativeBlock24AC* _This, ushort* _First, ushort* _Last, ushort* _Dest)
    {
        return CopyChar16RangeUnchecked(_First, _Last, _Dest, (std.Char16Allocator*)(_This));
    }
    /// <summary>
    /// Returns the classic archive-level pointer unchanged.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* PassThroughArchiveLevelClassic(Ellevia.TElleviaArchiveLevelClassic* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Tagged twin of CountArchiveLevelClassic with the same 16-byte element math. For example, 32
    /// bytes gives 2 elements; the tag is not read.
    /// </summary>
    internal static unsafe long CountArchiveLevelClassicIter(Ellevia.TElleviaArchiveLevelClassic** _First, Ellevia.TElleviaArchiveLevelClassic** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First >> 4;
    }
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* OffsetArchiveLevelClassic(Ellevia.TElleviaArchiveLevelClassic* _Src, long _Off)
    {
        return _Src;
    }
    /// <summary>
    /// Returns e unchanged. The two iterator arguments are not read.
    /// </summary>
    internal static unsafe std._Trivially_copyable_ptr_iterator_tag* ReturnCopyableIteratorTag(std._Trivially_copyable_ptr_iterator_tag* e, Ellevia.TElleviaArchiveLevelClassic** A_0, Ellevia.TElleviaArchiveLevelClassic** A_1)
    {
        return(e);
    }
    /// <summary>
    /// Stores _UIt into the iterator slot, overwriting its previous address.
    /// </summary>
    internal static unsafe void AssignArchiveLevelClassicIterator(Ellevia.TElleviaArchiveLevelClassic** _It, Ellevia.TElleviaArchiveLevelClassic* _UIt)
    {
        *_It = _UIt;
    }
    /// <summary>
    /// Returns the block pointer unchanged.
    /// </summary>
    internal static unsafe std.MoveConstructedBlock* PassThroughEg(std.MoveConstructedBlock* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Tagged twin of CountEgRange: the byte distance is shifted right by 5 for 32-byte blocks, so
    /// 160 bytes gives 5.
    /// </summary>
    internal static unsafe long CountEgIter(std.MoveConstructedBlock** _First, std.MoveConstructedBlock** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First >> 5;
    }
    internal static unsafe std.MoveConstructedBlock* OffsetEg(std.MoveConstructedBlock* _Src, long _Off)
    {
        return _Src;
    }
    /// <summary>
    /// Overwrites the block iterator slot with _UIt.
    /// </summary>
    internal static unsafe void AssignEgIterator(std.MoveConstructedBlock** _It, std.MoveConstructedBlock* _UIt)
    {
        *_It = _UIt;
    }
    /// <summary>
    /// Identity helper. The pointer is returned without being dereferenced.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelFLTM* PassThroughArchiveLevelFltm(Ellevia.TElleviaArchiveLevelFLTM* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Identity helper for setup-write requests.
    /// </summary>
    internal static unsafe Ellevia.TElleviaSetupWriteRequest* PassThroughSetupWrite(Ellevia.TElleviaSetupWriteRequest* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Identity helper for setup-read requests.
    /// </summary>
    internal static unsafe Ellevia.TElleviaSetupReadRequest* PassThroughSetupRead(Ellevia.TElleviaSetupReadRequest* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Another identity helper for classic archive-level pointers. It behaves the same as
    /// PassThroughArchiveLevelClassic.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* PassThroughArchiveLevelClassicArg(Ellevia.TElleviaArchiveLevelClassic* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// A _GUID is 16 bytes, so the byte distance is shifted right by 4. Example: 48 bytes apart
    /// gives 3 GUIDs.
    /// </summary>
    internal static unsafe long CountGuidRange(_GUID** _First, _GUID** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 4;
    }
    /// <summary>
    /// Moves the stored address by _Off × 16 bytes, one _GUID per step. Example: _Off = 3 adds 48,
    /// and _Off = -1 moves back 16. The multiply is done in long, so in the default unchecked
    /// context a huge _Off wraps rather than throwing.
    /// </summary>
    internal static unsafe void AdvanceGuidIterator(_GUID** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 16;
    }
    /// <summary>
    /// Returns e unchanged. A_0 and A_1 are ignored.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* ReturnGuidTrivialTag(std._Really_trivial_ptr_iterator_tag* e, _GUID** A_0, _GUID** A_1)
    {
        return(e);
    }
    /// <summary>
    /// Untagged UTF-16 count with the same shift by 1. For example, 0x4000 to 0x4008 gives 4 units.
    /// </summary>
    internal static unsafe long CountChar16Iterator(ushort** _First, ushort** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 1;
    }
    /// <summary>
    /// Moves the stored address by _Off × 2 bytes, one UTF-16 unit per step. Example: _Off = 5 adds
    /// 10 bytes.
    /// </summary>
    internal static unsafe void AdvanceChar16Iterator(ushort** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 2;
    }
    /// <summary>
    /// Returns e unchanged. The GUID-flavoured twin above behaves identically.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* ReturnChar16TrivialTag(std._Really_trivial_ptr_iterator_tag* e, ushort** A_0, ushort** A_1)
    {
        return(e);
    }
    /// <summary>
    /// Hands _Ptr to FreeArchiveLevelFltm. The allocator argument _0 is not used.
    /// </summary>
    internal static unsafe void ReleaseArchiveLevelFltm(std.ArchiveLevelFltmAllocator* _0, Ellevia.TElleviaArchiveLevelFLTM* _Ptr)
    {
        FreeArchiveLevelFltm(_Ptr);
    }
    /// <summary>
    /// Tagged GUID count: the byte distance is shifted right by 4, so 64 bytes gives 4.
    /// </summary>
    internal static unsafe long CountGuidIter(_GUID** _First, _GUID** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First >> 4;
    }
    /// <summary>
    /// Tagged version of AdvanceGuidIterator with the same arithmetic of _Off × 16 bytes. The tag
    /// is ignored.
    /// </summary>
    internal static unsafe void AdvanceGuidIter(_GUID** _Where, long _Off, std.random_access_iterator_tag _Tag)
    {
        *(long*)_Where = *(long*)_Where + _Off * 16;
    }
    /// <summary>
    /// Tagged UTF-16 count: the byte distance is shifted right by 1.
    /// </summary>
    internal static unsafe long CountChar16Iter(ushort** _First, ushort** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First >> 1;
    }
    /// <summary>
    /// Tagged version of AdvanceChar16Iterator. For example, _Off = -2 moves the slot back 4 bytes.
    /// </summary>
    internal static unsafe void AdvanceChar16Iter(ushort** _Where, long _Off, std.random_access_iterator_tag _Tag)
    {
        *(long*)_Where = *(long*)_Where + _Off * 2;
    }
    /// <summary>
    /// Yet another identity helper for classic archive-level pointers.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* PassThroughArchiveLevelClassicPtr(Ellevia.TElleviaArchiveLevelClassic* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Sets firstCounter back to firstCounterDefault, overwriting whatever the counter held.
    /// </summary>
    internal static unsafe void ResetFirstCounter()
    {
        firstCounter = firstCounterDefault;
    }
    /// <summary>
    /// Sets secondCounter back to secondCounterDefault. It is the counterpart of ResetFirstCounter.
    /// </summary>
    internal static unsafe void ResetSecondCounter()
    {
        secondCounter = secondCounterDefault;
    }
    /// <summary>
    /// Returns true only for the byte values 4, 9 and 11. For example, 9 gives true and 10 gives
    /// false. No value is shared with IsSpecialCodeGroupB, so at most one of the two returns true
    /// for a given byte. The result is marshaled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialCodeGroupA(byte VSC)
    {
        switch (VSC)
        {
        case 4:
        case 9:
        case 11:
            return true;
        default:
            return false;
        }
    }
    /// <summary>
    /// Returns true only for 7, 8 and 10; all other bytes, including 0 and 255, give false. Like
    /// group A, the result is marshaled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialCodeGroupB(byte VSC)
    {
        switch (VSC)
        {
        case 7:
        case 8:
        case 10:
            return true;
        default:
            return false;
        }
    }
    /// <summary>
    /// Passes the address of ExitHandler2 to _atexit_m, the C runtime's managed at-exit
    /// registration, so it runs during shutdown.
    /// </summary>
    internal static unsafe void RegisterExitHandler2()
    {
        _atexit_m(&ExitHandler2);
    }
    /// <summary>
    /// Casts the untyped pointer to a PLC notification and hands it to the native destroy routine.
    /// The cast is unchecked, so Ptr must really address a notification.
    /// </summary>
    internal static unsafe void DestroyPlcNotification(void* Ptr)
    {
        ElleviaPLC_Notification_Destroy((Ellevia.TElleviaPlcNotification*)(Ptr));
    }
    /// <summary>
    /// Asks the native layer to fill Data from notification e. On true nothing more happens here.
    /// On false RaisePlcError is called; whether execution then continues depends on that method.
    /// </summary>
    internal static unsafe void GetPlcActionDataOrFail(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcActionData* Data)
    {
        if (!ElleviaPLC_Notification_GetActionData(e, Data))
        {
            RaisePlcError();
        }
    }
    /// <summary>
    /// Same pattern as GetPlcActionDataOrFail, for event data. A false native result goes to
    /// RaisePlcError.
    /// </summary>
    internal static unsafe void GetPlcEventDataOrFail(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcEventData* Data)
    {
        if (!ElleviaPLC_Notification_GetEventData(e, Data))
        {
            RaisePlcError();
        }
    }
    /// <summary>
    /// Same pattern for blocking-filter data. A false native result goes to RaisePlcError.
    /// </summary>
    internal static unsafe void GetPlcBlockingFilterDataOrFail(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcBlockingFilterData* Data)
    {
        if (!ElleviaPLC_Notification_GetBlockingFilterData(e, Data))
        {
            RaisePlcError();
        }
    }
    /// <summary>
    /// Same pattern for tour data. A false native result goes to RaisePlcError.
    /// </summary>
    internal static unsafe void GetPlcTourDataOrFail(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcTourData* Data)
    {
        if (!ElleviaPLC_Notification_GetTourData(e, Data))
        {
            RaisePlcError();
        }
    }
    /// <summary>
    /// Same pattern for cycle data. A false native result goes to RaisePlcError.
    /// </summary>
    internal static unsafe void GetPlcCycleDataOrFail(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcCycleData* Data)
    {
        if (!ElleviaPLC_Notification_GetCycleData(e, Data))
        {
            RaisePlcError();
        }
    }
    /// <summary>
    /// Same pattern for timer data. A false native result goes to RaisePlcError.
    /// </summary>
    internal static unsafe void GetPlcTimerDataOrFail(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcTimerData* Data)
    {
        if (!ElleviaPLC_Notification_GetTimerData(e, Data))
        {
            RaisePlcError();
        }
    }
    /// <summary>
    /// Restores emcCounter to emcCounterDefault.
    /// </summary>
    internal static unsafe void ResetEmcCounter()
    {
        emcCounter = emcCounterDefault;
    }
    /// <summary>
    /// Restores emgCounter to emgCounterDefault.
    /// </summary>
    internal static unsafe void ResetEmgCounter()
    {
        emgCounter = emgCounterDefault;
    }
    /// <summary>
    /// Empties the wide string by truncating it to length 0 via TruncateWideString.
    /// </summary>
    internal static unsafe void ClearWideString(std.ConstructedBlock* _Src)
    {
        TruncateWideString(_Src, 0);
    }
    /// <summary>
    /// A C# char is 2 bytes, so the distance is shifted right by 1. Example: 12 bytes gives 6
    /// chars.
    /// </summary>
    internal static unsafe long CountCharRange(char** _First, char** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 1;
    }
    /// <summary>
    /// sbyte is 1 byte, so the raw byte distance is already the count. Example: 0x10 to 0x17 gives
    /// 7.
    /// </summary>
    internal static unsafe long CountSByteRange(sbyte** _First, sbyte** _Last)
    {
        return *(long*)_Last - *(long*)_First;
    }
    /// <summary>
    /// Returns the char pointer unchanged.
    /// </summary>
    internal static unsafe char* PassThroughChar(char* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Tagged twin of CountCharRange. The tag is ignored.
    /// </summary>
    internal static unsafe long CountCharIter(char** _First, char** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First >> 1;
    }
    /// <summary>
    /// Returns the sbyte pointer unchanged.
    /// </summary>
    internal static unsafe sbyte* PassThroughSByte(sbyte* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Tagged twin of CountSByteRange, using the byte distance without a shift.
    /// </summary>
    internal static unsafe long CountSByteIter(sbyte** _First, sbyte** _Last, std.random_access_iterator_tag _Tag)
    {
        return *(long*)_Last - *(long*)_First;
    }
    /// <summary>
    /// Registers SecondExitHandler through _atexit_m, in the same way ExitHandler2 is registered.
    /// </summary>
    internal static unsafe void RegisterSecondExitHandler()
    {
        _atexit_m(&SecondExitHandler);
    }
    /// <summary>
    /// Reinterprets the untyped object as a MoveConstructedBlock and forwards the data pointer and
    /// length unchanged to AssignNarrowStringData.
    /// </summary>
    internal static unsafe void AssignNarrowString(void* StringObject, sbyte* StringData, ulong StringLength)
    {
        AssignNarrowStringData((std.MoveConstructedBlock*)(StringObject), StringData, StringLength);
    }
    /// <summary>
    /// 65001 is the Windows code page identifier for UTF-8, and the flags argument is 0. The length
    /// is cast to int, so in the default unchecked context 2,147,483,648 becomes -2,147,483,648.
    /// </summary>
    internal static unsafe void AssignUtf8WideString(void* WStringObject, sbyte* UTF8String, ulong UTF8StringLength)
    {
        ConvertMultiByteToWideString(((std.ConstructedBlock*)(WStringObject)), 65001, 0, UTF8String, (int)(UTF8StringLength));
    }
    /// <summary>
    /// Forwards the pointer, data and length unchanged to AssignWideStringData.
    /// </summary>
    internal static unsafe void AssignWideString(std.ConstructedBlock* WStringObject, char* StringData, ulong StringLength)
    {
        AssignWideStringData(WStringObject, StringData, StringLength);
    }
    /// <summary>
    /// The caller chooses the expected class, and ElleviaAct_CreateFromBinBuffer does the parsing.
    /// ReadChars is passed through for the native side to fill.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage* CreateMessageFromBinary(void* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, uint* ReadChars)
    {
        return ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
    }
    /// <summary>
    /// Narrow-text form. The UseUTF8Encoding flag is forwarded as given.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage* CreateMessageFromNarrowText(sbyte* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return ElleviaAct_CreateFromTextBufferA(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }
    /// <summary>
    /// Wide-text form of the same native creation call.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage* CreateMessageFromWideText(char* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }
    /// <summary>
    /// Returns the native success flag as a one-byte bool. BytesWritten is passed through for the
    /// native side to fill.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreMessageToBinary(ElleviaPLC.CElleviaMessage* _This, void* Buffer, uint BufferSize, uint* BytesWritten)
    {
        return ElleviaAct_StoreToBinBuffer(_This, Buffer, BufferSize, BytesWritten);
    }
    /// <summary>
    /// Narrow-text store. The plain-text and UTF-8 flags are forwarded unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreMessageToNarrowText(ElleviaPLC.CElleviaMessage* _This, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return ElleviaAct_StoreToTextBufferA(_This, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }
    /// <summary>
    /// Wide-text store with the same flag handling as the narrow form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreMessageToWideText(ElleviaPLC.CElleviaMessage* _This, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return ElleviaAct_StoreToTextBufferW(_This, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }
    /// <summary>
    /// Fixes the expected class to ElleviaMessageClassAction and casts the returned message to
    /// CElleviaAction*. The cast itself checks nothing.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction* CreateActionFromBinary(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassAction, ReadChars));
    }
    /// <summary>
    /// Narrow-text action creation with the class fixed to Action.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction* CreateActionFromNarrowText(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromTextBufferA(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassAction, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// Wide-text action creation with the class fixed to Action.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction* CreateActionFromWideText(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassAction, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// Same pattern with the class fixed to MatchAction, and the result is cast to
    /// CElleviaMatchAction*.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction* CreateMatchActionFromBinary(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassMatchAction, ReadChars));
    }
    /// <summary>
    /// Narrow-text match-action creation.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction* CreateMatchActionFromNarrowText(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromTextBufferA(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassMatchAction, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// Wide-text match-action creation.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction* CreateMatchActionFromWideText(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassMatchAction, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// T-message counterpart that goes through GCore_Action_CreateFromBinBuffer. Here the expected
    /// class is a plain uint rather than the ElleviaMessageClass enum.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage* CreateTMessageFromBinary(void* Buffer, uint BufferSize, uint ExpectedClass, uint* ReadChars)
    {
        return GCore_Action_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
    }
    /// <summary>
    /// Narrow-text T-message creation through GCore.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage* CreateTMessageFromNarrowText(sbyte* Buffer, uint BufferSize, uint ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return GCore_Action_CreateFromTextBufferA(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }
    /// <summary>
    /// Wide-text T-message creation through GCore.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage* CreateTMessageFromWideText(char* Buffer, uint BufferSize, uint ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return GCore_Action_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }
    /// <summary>
    /// Binary store for T messages. The native success flag is marshaled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreTMessageToBinary(ElleviaPLC.TElleviaMessage* _This, void* Buffer, uint BufferSize, uint* BytesWritten)
    {
        return GCore_Action_StoreToBinBuffer(_This, Buffer, BufferSize, BytesWritten);
    }
    /// <summary>
    /// Narrow-text store for T messages.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreTMessageToNarrowText(ElleviaPLC.TElleviaMessage* _This, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return GCore_Action_StoreToTextBufferA(_This, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }
    /// <summary>
    /// Wide-text store for T messages.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StoreTMessageToWideText(ElleviaPLC.TElleviaMessage* _This, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return GCore_Action_StoreToTextBufferW(_This, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }
    /// <summary>
    /// The result is cast from TElleviaMessage* to TElleviaAction* without a check.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction* CreateTActionFromBinary(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        // The class code 3 is passed as the expected class, in the same place that the C-message
        // variants use ElleviaMessageClassAction.
        return (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromBinBuffer(Buffer, BufferSize, 3u, ReadChars));
    }
    /// <summary>
    /// Narrow-text form of CreateTActionFromBinary, using the same class code 3.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction* CreateTActionFromNarrowText(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromTextBufferA(Buffer, BufferSize, 3u, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// Wide-text form using class code 3.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction* CreateTActionFromWideText(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromTextBufferW(Buffer, BufferSize, 3u, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// The GCore result is cast to TElleviaMatchAction* without a check.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction* CreateTMatchActionFromBinary(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        // The class code 4 is passed as the expected class, in the same place that the C-message
        // variants use ElleviaMessageClassMatchAction.
        return (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromBinBuffer(Buffer, BufferSize, 4u, ReadChars));
    }
    /// <summary>
    /// Narrow-text form using class code 4.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction* CreateTMatchActionFromNarrowText(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromTextBufferA(Buffer, BufferSize, 4u, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// Wide-text form using class code 4.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction* CreateTMatchActionFromWideText(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromTextBufferW(Buffer, BufferSize, 4u, UseUTF8Encoding, ReadChars));
    }
    /// <summary>
    /// Swaps the argument order so the message comes first and appends a trailing 0, then returns
    /// the callee's uint unchanged. The following five Into methods follow the same pattern for
    /// other buffer types.
    /// </summary>
    internal static unsafe uint ReadMessageIntoOy(std.NativeBlock24AA* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageFromOy(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIntoAal(std.NativeBlock24W* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageFromAal(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIntoAam(std.NativeBlock24AF* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageFromAam(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIntoPu(ElleviaPLC.ByteBufferPointer* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageFromPu(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIntoAan(ElleviaPLC.ByteBuffer* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageFromAan(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIntoAao(ElleviaPLC.WideStringBuffer* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageFromAao(Message, Buffer, 0);
    }
    /// <summary>
    /// Indexed variants, with the same argument swap and trailing 0 as the ReadMessageInto methods.
    /// </summary>
    internal static unsafe uint ReadMessageIndexedAal(std.NativeBlock24W* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageIndexedFromAal(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIndexedAam(std.NativeBlock24AF* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageIndexedFromAam(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIndexedAan(ElleviaPLC.ByteBuffer* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageIndexedFromAan(Message, Buffer, 0);
    }
    internal static unsafe uint ReadMessageIndexedAao(ElleviaPLC.WideStringBuffer* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return ReadTMessageIndexedFromAao(Message, Buffer, 0);
    }
    /// <summary>
    /// Forwards the buffer and the message slot, and returns the slot pointer that
    /// AssignTMessageFromEg hands back. The Er and action variants below mirror this.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** AssignMessagePtrEg(std.MoveConstructedBlock* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        return AssignTMessageFromEg(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.TElleviaMessage** AssignMessagePtrEr(std.ConstructedBlock* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        return AssignTMessageFromEr(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.TElleviaAction** AssignActionPtrEg(std.MoveConstructedBlock* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        return AssignTActionFromEg(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.TElleviaAction** AssignActionPtrEr(std.ConstructedBlock* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        return AssignTActionFromEr(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.TElleviaMatchAction** AssignMatchActionPtrEg(std.MoveConstructedBlock* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        return AssignTMatchActionFromEg(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.TElleviaMatchAction** AssignMatchActionPtrEr(std.ConstructedBlock* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        return AssignTMatchActionFromEr(Buffer, Message);
    }
    /// <summary>
    /// C-message counterparts of the T-message reads, with the same swapped order and trailing 0.
    /// </summary>
    internal static unsafe uint ReadCMessageIntoOy(std.NativeBlock24AA* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageFromOy(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIntoAal(std.NativeBlock24W* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageFromAal(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIntoAam(std.NativeBlock24AF* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageFromAam(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIntoPu(ElleviaPLC.ByteBufferPointer* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageFromPu(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIntoAan(ElleviaPLC.ByteBuffer* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageFromAan(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIntoAao(ElleviaPLC.WideStringBuffer* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageFromAao(Message, Buffer, 0);
    }
    /// <summary>
    /// Indexed C-message reads, built like the T-message ones.
    /// </summary>
    internal static unsafe uint ReadCMessageIndexedAal(std.NativeBlock24W* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageIndexedFromAal(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIndexedAam(std.NativeBlock24AF* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageIndexedFromAam(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIndexedAan(ElleviaPLC.ByteBuffer* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageIndexedFromAan(Message, Buffer, 0);
    }
    internal static unsafe uint ReadCMessageIndexedAao(ElleviaPLC.WideStringBuffer* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return ReadCMessageIndexedFromAao(Message, Buffer, 0);
    }
    /// <summary>
    /// C-message assignment from a MoveConstructedBlock. It returns the slot pointer from the
    /// callee.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** AssignCMessagePtrEg(std.MoveConstructedBlock* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        return AssignCMessageFromEg(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.CElleviaMessage** AssignCMessagePtrEr(std.ConstructedBlock* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        return AssignCMessageFromEr(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.CElleviaAction** AssignCActionPtrEg(std.MoveConstructedBlock* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        return AssignCActionFromEg(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.CElleviaAction** AssignCActionPtrEr(std.ConstructedBlock* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        return AssignCActionFromEr(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.CElleviaMatchAction** AssignCMatchActionPtrEg(std.MoveConstructedBlock* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        return AssignCMatchActionFromEg(Buffer, Message);
    }
    internal static unsafe ElleviaPLC.CElleviaMatchAction** AssignCMatchActionPtrEr(std.ConstructedBlock* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        return AssignCMatchActionFromEr(Buffer, Message);
    }
    /// <summary>
    /// Reads the first 8 bytes of the holder as a byte pointer, so the holder must keep that
    /// pointer at offset 0.
    /// </summary>
    internal static unsafe byte* ReadBytePointerFromAar(ElleviaPLC.BytePointerHolder* _This)
    {
        return *(byte**)(_This);
    }
    /// <summary>
    /// Delegates storing the wide string into the container to StoreWideStringInRa.
    /// </summary>
    internal static unsafe void AssignWideStringToRa(std.NativeBlock24Z* _This, std.ConstructedBlock* _Val)
    {
        StoreWideStringInRa(_This,_Val);
    }
    /// <summary>
    /// Delegates storing the block into the container to StoreEgInXm.
    /// </summary>
    internal static unsafe void AssignEgToXm(std.NativeBlock24Y* _This, std.MoveConstructedBlock* _Val)
    {
        StoreEgInXm(_This,_Val);
    }
    /// <summary>
    /// Copies the container's first 8 bytes into the cursor's first 8 bytes and returns the cursor.
    /// For example, a container starting with 0x5000 yields a cursor whose first field is 0x5000.
    /// </summary>
    internal static unsafe std.BlockCursor* CopyOyToRc(std.NativeBlock24AA* _This, std.BlockCursor* _Arg)
    {
        *(long*)(_Arg) = *(long*)(_This);
        return _Arg;
    }
    /// <summary>
    /// Empty body: the container and range are left unchanged.
    /// </summary>
    internal static unsafe void NoOpRaRange(std.NativeBlock24Z* _This, std.ConstructedBlock* A_0, std.ConstructedBlock* A_1)
    {
    }
    /// <summary>
    /// Parses a binary buffer with class 0 and a null read count, writes the result into *Message,
    /// and returns Message. BufferSize is cast to uint, so 4,294,967,297 becomes 1. Any previous
    /// pointer in *Message is overwritten, and this method does not release it.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** CreateTMessageIntoPtr(byte* BufferPtr, ulong BufferSize, ElleviaPLC.TElleviaMessage** Message)
    {
        *Message = GCore_Action_CreateFromBinBuffer((void*)(BufferPtr), (uint)(BufferSize), 0u, null);
        return Message;
    }
    /// <summary>
    /// Same as CreateTMessageIntoPtr with class code 3, and the result is cast to an action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** CreateTActionIntoPtr(byte* BufferPtr, ulong BufferSize, ElleviaPLC.TElleviaAction** Message)
    {
        *Message = (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromBinBuffer((void*)(BufferPtr), (uint)(BufferSize), 3u, null));
        return Message;
    }
    /// <summary>
    /// Same pattern with class code 4 and a match-action cast.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** CreateTMatchActionIntoPtr(byte* BufferPtr, ulong BufferSize, ElleviaPLC.TElleviaMatchAction** Message)
    {
        *Message = (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromBinBuffer((void*)(BufferPtr), (uint)(BufferSize), 4u, null));
        return Message;
    }
    /// <summary>
    /// C-message form that passes ElleviaMessageClassUnknown and a null read count.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** CreateCMessageIntoPtr(byte* BufferPtr, ulong BufferSize, ElleviaPLC.CElleviaMessage** Message)
    {
        *Message = ElleviaAct_CreateFromBinBuffer((void*)(BufferPtr), (uint)(BufferSize), ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassUnknown, null);
        return Message;
    }
    /// <summary>
    /// C-action form, with the class fixed to Action.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** CreateCActionIntoPtr(byte* BufferPtr, ulong BufferSize, ElleviaPLC.CElleviaAction** Message)
    {
        *Message = (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromBinBuffer((void*)(BufferPtr), (uint)(BufferSize), ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassAction, null));
        return Message;
    }
    /// <summary>
    /// C-match-action form, with the class fixed to MatchAction.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** CreateCMatchActionIntoPtr(byte* BufferPtr, ulong BufferSize, ElleviaPLC.CElleviaMatchAction** Message)
    {
        *Message = (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromBinBuffer((void*)(BufferPtr), (uint)(BufferSize), ElleviaPLC.ElleviaMessageClass.ElleviaMessageClassMatchAction, null));
        return Message;
    }
    /// <summary>
    /// Returns the block pointer unchanged.
    /// </summary>
    internal static unsafe std.ConstructedBlock* PassThroughEr(std.ConstructedBlock* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Forwards the range [_Ptr, _1) to DestroyWideStringRange. The tag pointer _0 is not used.
    /// </summary>
    internal static unsafe void RemoveWideStringRange(std.FreeBlockTag* _0, std.ConstructedBlock* _Ptr, std.ConstructedBlock* _1)
    {
        DestroyWideStringRange(_Ptr,_1);
    }
    /// <summary>
    /// Returns the value slot pointer unchanged.
    /// </summary>
    internal static unsafe std.ValueSlot* PassThroughSp(std.ValueSlot* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Reads the char pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe char* ReadCharPointerFromAaq(ElleviaPLC.CharPointerHolder* _This)
    {
        return *(char**)(_This);
    }
    /// <summary>
    /// Reads the sbyte pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe sbyte* ReadSBytePointerFromAap(ElleviaPLC.SBytePointerHolder* _This)
    {
        return *(sbyte**)(_This);
    }
    /// <summary>
    /// Copies the range through CopyWideStringRangeUnchecked with the container reinterpreted as
    /// the tag, and discards the result.
    /// </summary>
    internal static unsafe void CopyWideStringRange(std.NativeBlock24Z* _This, std.ConstructedBlock* _First, std.ConstructedBlock* _Last, std.ConstructedBlock* _Dest)
    {
        CopyWideStringRangeUnchecked(_First, _Last, _Dest, (std.FreeBlockTag*)(_This));
    }
    /// <summary>
    /// Same copy as CopyWideStringRange, but returns the callee's result.
    /// </summary>
    internal static unsafe std.ConstructedBlock* CopyWideStringRangeReturn(std.NativeBlock24Z* _This, std.ConstructedBlock* _First, std.ConstructedBlock* _Last, std.ConstructedBlock* _Dest)
    {
        return CopyWideStringRangeUnchecked(_First, _Last, _Dest, (std.FreeBlockTag*)(_This));
    }
    /// <summary>
    /// Same copy again; the allocator tag _Al is ignored.
    /// </summary>
    internal static unsafe void CopyWideStringRangeWithTag(std.NativeBlock24Z* _This, std.ConstructedBlock* _First, std.ConstructedBlock* _Last, std.ConstructedBlock* _Dest, std.AllocatorTag _Al)
    {
        CopyWideStringRangeUnchecked(_First, _Last, _Dest, (std.FreeBlockTag*)(_This));
    }
    /// <summary>
    /// Wide-string blocks are 32 bytes each, so the byte distance is shifted right by 5. Example:
    /// 64 bytes gives 2 strings.
    /// </summary>
    internal static unsafe long CountWideStringRange(std.ConstructedBlock** _First, std.ConstructedBlock** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 5;
    }
}
