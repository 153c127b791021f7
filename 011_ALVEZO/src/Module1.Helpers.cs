// Helpers of the module that the decompiled code calls and that were lost with the native C++
// runtime part: heap blocks, the vector and string blocks of the client library's structs (three
// pointers begin/end/capacity; a string block is 16 bytes of inline text or a heap pointer, then
// size and capacity), error raising, action buffers and the start-up/exit state.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using ALVEZO.Ellevia.Exceptions;

internal partial class Module1
{
    #region heap blocks

    /// <summary>
    /// Allocates from the process heap with Marshal.AllocHGlobal, which throws OutOfMemoryException
    /// rather than returning null. A request of 0 bytes is raised to 1, so even an empty request
    /// yields a distinct non-null block that delete can free.
    /// </summary>
    internal static unsafe void* @new(ulong size)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1ul)).ToPointer();
    }

    internal static unsafe void delete(void* block)
    {
        // A null block is ignored, so freeing an already cleared slot does nothing.
        if (block != null) {
            Marshal.FreeHGlobal(new IntPtr(block));
        }
    }

    internal static unsafe void delete(void* block, ulong size)
    {
        // FreeHGlobal frees a whole block by its address, so the size is not passed on. This form
        // frees the same way as the one-argument delete.
        delete(block);
    }

    internal static unsafe IntPtr AllocateArray(ulong size)
    {
        // Array blocks come from the same heap as @new, so they must be released with DeleteArray
        // or delete and not by any other allocator.
        return new IntPtr(@new(size));
    }

    internal static unsafe void DeleteArray(IntPtr block)
    {
        delete(block.ToPointer());
    }

    internal static unsafe void* AllocateLargeBlock(ulong size)
    {
        return @new(size);
    }

    internal static unsafe void DeleteCharArray(sbyte* block)
    {
        delete(block);
    }

    internal static unsafe void* memmove(void* dest, void* src, ulong count)
    {
        // Buffer.MemoryCopy takes the source first, so the arguments are swapped relative to
        // memmove's own order. The destination is returned, as memmove does.
        Buffer.MemoryCopy(src, dest, count, count);
        return dest;
    }

    internal static unsafe void ElleviaGarbageMemory(void* block)
    {
        // These blocks are handed back to the client library through ElleviaDBI_ReleaseReference
        // instead of being freed with delete.
        ElleviaDBI_ReleaseReference(block);
    }

    #endregion

    #region vector blocks (begin, end, capacity)

    /// <summary>
    /// Writes one pointer into the first slot of a block. For a vector block that slot is the begin
    /// pointer, and the end and capacity slots keep their values.
    /// </summary>
    private static unsafe void SetFirstSlot(void* block, void* value)
    {
        *(void**)block = value;
    }

    /// <summary>Frees the storage of a vector block and leaves it empty.</summary>
    private static unsafe void FreeVector(void* block)
    {
        // The block is three pointers: begin, end and capacity end. Only the storage at begin is
        // owned.
        void** v = (void**)block;
        delete(v[0]);
        // All three slots are nulled, so destroying the same block a second time frees nothing,
        // because delete ignores null.
        v[0] = null;
        v[1] = null;
        v[2] = null;
    }

    /// <summary>Makes room for count more bytes at the end of a vector block; returns the old end.</summary>
    private static unsafe byte* GrowVector(void* block, ulong count)
    {
        byte** v = (byte**)block;
        // Used and capacity are byte counts taken as pointer differences from begin. On a fresh
        // block, with all three slots null, both are 0.
        ulong used = (ulong)(v[1] - v[0]);
        ulong capacity = (ulong)(v[2] - v[0]);
        if (v[0] == null || used + count > capacity) {
            // The new size is at least double the old capacity. Example: used 10, capacity 16 and
            // count 10 give max(20, 32) = 32 bytes.
            ulong newCapacity = Math.Max(used + count, capacity * 2);
            byte* storage = (byte*)@new(newCapacity);
            if (v[0] != null) {
                // Only the used bytes are carried over into the new storage. The old storage is
                // then freed, so any pointer into the vector taken before this call is invalid
                // afterwards.
                Buffer.MemoryCopy(v[0], storage, newCapacity, used);
                delete(v[0]);
            }
            v[0] = storage;
            v[2] = storage + newCapacity;
        }
        // The old end is recomputed from the possibly new begin. The count bytes past it are
        // reserved but not written, and the caller fills them through the returned pointer.
        byte* end = v[0] + used;
        v[1] = end + count;
        return end;
    }

    private static unsafe void AssignVector(void* block, void* first, void* last)
    {
        // Count is a byte count, so a range of 3 GUIDs (16 bytes each) copies 48 bytes.
        ulong count = (ulong)((byte*)last - (byte*)first);
        ((byte**)block)[1] = ((byte**)block)[0];
        // With end reset to begin just before this call, GrowVector treats the vector as empty. It
        // reuses the existing storage when that already holds count bytes, and copies nothing old
        // otherwise.
        byte* end = GrowVector(block, count);
        Buffer.MemoryCopy(first, end, count, count);
    }

    private static unsafe void* CopyBytes(void* first, void* last, void* dest)
    {
        // The range is copied as raw bytes, so it suits only elements that can be moved byte for
        // byte.
        ulong count = (ulong)((byte*)last - (byte*)first);
        Buffer.MemoryCopy(first, dest, count, count);
        // Returns one past the last written byte, so calls can be chained to fill consecutive
        // ranges.
        return (byte*)dest + count;
    }

    /// <summary>
    /// Each of these setters only replaces the first pointer of the block it is given, through
    /// SetFirstSlot.
    /// </summary>
    internal static unsafe void SetByteBeginCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetCharPointerBeginCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetConcurrentSearchResultAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetFailoverHostAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetGuidBeginCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetLongBeginCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetMediaChannelStateAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetPlcNotificationAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetRegistryVectorItemCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetRingBufferStatsAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetServerVolumeInfoAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetTemplateCommandAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetUIntAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetValueFilterAtCore(void* self, void* value) { SetFirstSlot(self, value); }
    internal static unsafe void SetClassicLevelsBeginCore(void* levels, void* value) { SetFirstSlot(levels, value); }
    internal static unsafe void SetWideBufferBeginCore(void* buffer, void* value) { SetFirstSlot(buffer, value); }
    internal static unsafe void SetByteBlockBeginCore(void* block, void* value) { SetFirstSlot(block, value); }
    internal static unsafe void AssignWideBufferBeginCore(void* buffer, void* value) { SetFirstSlot(buffer, value); }

    /// <summary>
    /// Each of these destroyers frees the block's storage and leaves begin, end and capacity null,
    /// through FreeVector.
    /// </summary>
    internal static unsafe void DestroyByteVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyCharPointersCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyConcurrentSearchResultsCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyFailoverVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyGuidVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyIntVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyLongVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyMediaStateVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyPlcNotificationVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyRegistryVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyRingStatsVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyServerVolumeVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyTemplateCommandsCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyUIntVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyValueFiltersCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyValueListVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyVcaDataVectorCore(void* self) { FreeVector(self); }
    internal static unsafe void DestroyFltmLevelsCore(void* levels) { FreeVector(levels); }
    internal static unsafe void DestroyClassicLevelsCore(void* levels) { FreeVector(levels); }
    internal static unsafe void DestroySetupWriteRequestsCore(void* requests) { FreeVector(requests); }
    internal static unsafe void DestroySetupReadRequestsCore(void* requests) { FreeVector(requests); }
    internal static unsafe void DestroyWideBufferCore(void* buffer) { FreeVector(buffer); }

    internal static unsafe void DestroyStringVectorCore(std.NativeBlock24Y* strings)
    {
        byte** v = (byte**)strings;
        // The 32-byte string blocks between begin and end are released first, while the vector
        // storage that holds them is still allocated. Only then is that storage itself freed.
        DestroyNarrowStringRange((std.MoveConstructedBlock*)v[0], (std.MoveConstructedBlock*)v[1], null);
        FreeVector(strings);
    }

    internal static unsafe void FreeArchiveLevelFltm(Ellevia.TElleviaArchiveLevelFLTM* level)
    {
        // The level was allocated with @new, so it goes back through delete.
        delete(level);
    }

    /// <summary>
    /// Both assigners replace the vector's whole content with a byte copy of the range.
    /// </summary>
    internal static unsafe void AssignGuidRangeCore(std.NativeBlock24U* vector, _GUID* first, _GUID* last, std.forward_iterator_tag tag) { AssignVector(vector, first, last); }
    internal static unsafe void AssignWideRangeCore(std.NativeBlock24AC* buffer, ushort* first, ushort* last, std.forward_iterator_tag tag) { AssignVector(buffer, first, last); }
    /// <summary>
    /// These copiers move elements as raw bytes and, where they return a value, return the
    /// destination end.
    /// </summary>
    internal static unsafe ushort* CopyWideCharRange(ushort* first, ushort* last, ushort* dest, std.tu* tag) { return (ushort*)CopyBytes(first, last, dest); }
    internal static unsafe void CopyCharRange(char* first, char* last, char* dest, std.RegistryDestroyTag* tag) { CopyBytes(first, last, dest); }
    internal static unsafe void CopySByteRange(sbyte* first, sbyte* last, sbyte* dest, std.NarrowStringAllocator* tag) { CopyBytes(first, last, dest); }
    internal static unsafe ushort* CopyChar16RangeUnchecked(ushort* first, ushort* last, ushort* dest, std.Char16Allocator* al) { return (ushort*)CopyBytes(first, last, dest); }
    internal static unsafe _GUID* CopyGuidRangeUnchecked(_GUID* first, _GUID* last, _GUID* dest, std.GuidAllocator* al) { return (_GUID*)CopyBytes(first, last, dest); }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* CopyArchiveLevelClassicRangeTagged(Ellevia.TElleviaArchiveLevelClassic* first, Ellevia.TElleviaArchiveLevelClassic* last, Ellevia.TElleviaArchiveLevelClassic* dest, std.ArchiveLevelClassicAllocator* al, std._General_ptr_iterator_tag tag, std._Unused_parameter unused)
    {
        // Archive levels are copied as raw bytes, like the other element ranges here.
        return (Ellevia.TElleviaArchiveLevelClassic*)CopyBytes(first, last, dest);
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        // Elements are destroyed from the last to the first.
        byte* element = (byte*)ptr + size * count;
        // Count is unsigned and is tested before it is decremented, so a count of 0 runs no
        // destructor. The loop ends after exactly count calls.
        while (count-- > 0) {
            element -= size;
            // Each call receives the start of one element. Example: size 24 and count 3 give
            // elements at offsets 48, 24 and 0, in that order.
            destructor(element);
        }
    }

    #endregion

    #region string blocks

    /// <summary>
    /// A string block is 32 bytes: a 16-byte area, then the size in slot 2 and the capacity in slot
    /// 3, each 8 bytes. The 16-byte area holds the text inline or a heap pointer.
    /// </summary>
    private const int StringBlockInline = 16;

    private static unsafe byte* StringData(void* block, int charSize)
    {
        ulong capacity = ((ulong*)block)[3];
        // Inline text fits when the capacity is below 16 bytes' worth of characters. A narrow
        // block with capacity 15 returns the block itself, and one with capacity 16 or more
        // returns the stored heap pointer. For wide text the threshold is 8.
        return capacity >= (ulong)(StringBlockInline / charSize) ? *(byte**)block : (byte*)block;
    }

    private static unsafe void AssignStringBlock(void* block, void* data, ulong length, int charSize)
    {
        // One character of the inline area is kept for the terminator. That gives an inline
        // capacity of 15 for narrow text and 7 for wide text.
        ulong inlineCapacity = (ulong)(StringBlockInline / charSize) - 1;
        ulong capacity = ((ulong*)block)[3];
        // Existing heap storage is freed first, so slot 3 must hold a real capacity. Callers that
        // build into fresh memory set it to 0 beforehand.
        if (capacity > inlineCapacity) {
            delete(*(void**)block);
        }
        byte* target;
        if (length > inlineCapacity) {
            // The heap copy is sized exactly to the text plus one terminator. Example: 20 narrow
            // characters take 21 bytes, and the stored capacity becomes 20.
            target = (byte*)@new((length + 1) * (ulong)charSize);
            *(byte**)block = target;
            ((ulong*)block)[3] = length;
        }
        else {
            // Short text is written into the block's own 16 bytes, and the capacity is set back to
            // the inline value.
            target = (byte*)block;
            ((ulong*)block)[3] = inlineCapacity;
        }
        if (length > 0) {
            Buffer.MemoryCopy(data, target, length * (ulong)charSize, length * (ulong)charSize);
        }
        // The terminator is charSize zero bytes, so wide text ends in a full 16-bit zero.
        for (int i = 0; i < charSize; i++) {
            target[length * (ulong)charSize + (ulong)i] = 0;
        }
        ((ulong*)block)[2] = length;
    }

    private static unsafe void TruncateStringBlock(void* block, ulong length, int charSize)
    {
        // Storage is never grown here, so the new length must fit the current capacity.
        byte* data = StringData(block, charSize);
        ((ulong*)block)[2] = length;
        for (int i = 0; i < charSize; i++) {
            data[length * (ulong)charSize + (ulong)i] = 0;
        }
    }

    private static unsafe void FreeStringBlock(void* block, int charSize)
    {
        // The same capacity test as StringData decides whether heap storage exists to free.
        if (((ulong*)block)[3] >= (ulong)(StringBlockInline / charSize)) {
            delete(*(void**)block);
        }
        ((ulong*)block)[0] = ((ulong*)block)[1] = ((ulong*)block)[2] = 0;
        ((ulong*)block)[3] = (ulong)(StringBlockInline / charSize) - 1;
    }

    private static unsafe void CopyStringBlocks(void* first, void* last, void* dest, int charSize)
    {
        // Both ranges step by the 32-byte block size. The destination blocks are treated as fresh
        // memory, which is why their capacity is zeroed before each assignment.
        for (byte* s = (byte*)first, d = (byte*)dest; s < (byte*)last; s += 32, d += 32) {
            ((ulong*)d)[3] = 0;
            AssignStringBlock(d, StringData(s, charSize), ((ulong*)s)[2], charSize);
        }
    }

    internal static unsafe string ReadStringBlock(std.MoveConstructedBlock* block) => ReadNarrow(block);

    private static unsafe string ReadNarrow(void* block)
    {
        // Reads exactly size bytes as UTF-8, so the text may contain zero bytes and no terminator
        // is relied on. The size must fit in an int.
        return Encoding.UTF8.GetString(StringData(block, 1), (int)((ulong*)block)[2]);
    }

    /// <summary>
    /// These four wrappers choose a character size of 1 for narrow blocks and 2 for wide blocks.
    /// </summary>
    internal static unsafe void AssignNarrowStringData(std.MoveConstructedBlock* block, sbyte* data, ulong length) { AssignStringBlock(block, data, length, 1); }
    internal static unsafe void AssignWideStringData(std.ConstructedBlock* block, char* data, ulong length) { AssignStringBlock(block, data, length, 2); }
    internal static unsafe void TruncateNarrowString(std.MoveConstructedBlock* block, ulong length) { TruncateStringBlock(block, length, 1); }
    internal static unsafe void TruncateWideString(std.ConstructedBlock* block, ulong length) { TruncateStringBlock(block, length, 2); }

    internal static unsafe void CopyNarrowString(std.MoveConstructedBlock* dest, std.MoveConstructedBlock* source)
    {
        ((ulong*)dest)[3] = 0;
        // The destination is handled as fresh memory. Zeroing its capacity first keeps
        // AssignStringBlock from freeing whatever its first slot held.
        AssignStringBlock(dest, StringData(source, 1), ((ulong*)source)[2], 1);
    }

    internal static unsafe void ConvertMultiByteToWideString(std.ConstructedBlock* block, uint codePage, uint flags, sbyte* text, int length)
    {
        // Decodes length bytes with the encoding of the given code page. Encoding.GetEncoding
        // throws when that code page is not available to the runtime.
        string s = new string(text, 0, length, Encoding.GetEncoding((int)codePage));
        fixed (char* p = s) {
            // Assigns onto the existing block, so heap storage the block already owned is freed
            // and replaced.
            AssignStringBlock(block, p, (ulong)s.Length, 2);
        }
    }

    internal static unsafe void ConvertWideToMultiByteString(std.MoveConstructedBlock* block, uint codePage, uint flags, char* wide, int length)
    {
        // A negative length is read as zero-terminated text and measured with new string(wide).
        // For example, -1 on "abc" gives 3. The result is encoded as UTF-8 before it is stored.
        byte[] bytes = Encoding.UTF8.GetBytes(new string(wide, 0, length < 0 ? new string(wide).Length : length));
        fixed (byte* b = bytes) {
            AssignStringBlock(block, b, (ulong)bytes.Length, 1);
        }
    }

    internal static unsafe void DestroyNarrowStringRange(std.MoveConstructedBlock* first, std.MoveConstructedBlock* last, std.xu* al)
    {
        // Each block's heap storage is freed and the block reset, but the range's own memory stays
        // with its owner.
        for (byte* s = (byte*)first; s < (byte*)last; s += 32) {
            FreeStringBlock(s, 1);
        }
    }

    internal static unsafe std.MoveConstructedBlock* MoveNarrowStringRange(std.MoveConstructedBlock* first, std.MoveConstructedBlock* last, std.MoveConstructedBlock* dest, std.xu* al)
    {
        // A move hands the storage over and leaves the sources empty.
        byte* d = (byte*)dest;
        for (byte* s = (byte*)first; s < (byte*)last; s += 32, d += 32) {
            // A bitwise copy carries a heap pointer over unchanged, so the destination now owns
            // that storage. The source is reset to an empty inline string with capacity 15, so
            // freeing it later frees nothing twice.
            Buffer.MemoryCopy(s, d, 32, 32);
            ((ulong*)s)[0] = ((ulong*)s)[1] = ((ulong*)s)[2] = 0;
            ((ulong*)s)[3] = StringBlockInline - 1;
        }
        // Returns one past the last destination block, matching the source span.
        return (std.MoveConstructedBlock*)d;
    }

    /// <summary>
    /// Narrow blocks are copied as independent strings: each destination gets its own storage.
    /// </summary>
    internal static unsafe void CopyMoveConstructedRange(std.MoveConstructedBlock* first, std.MoveConstructedBlock* last, std.MoveConstructedBlock* dest, std.ByteCursor* al) { CopyStringBlocks(first, last, dest, 1); }
    internal static unsafe std.ConstructedBlock* CopyWideStringRangeUnchecked(std.ConstructedBlock* first, std.ConstructedBlock* last, std.ConstructedBlock* dest, std.FreeBlockTag* al)
    {
        CopyStringBlocks(first, last, dest, 2);
        // The end returned is the destination start plus the source span in bytes, one 32-byte
        // block per string.
        return (std.ConstructedBlock*)((byte*)dest + ((byte*)last - (byte*)first));
    }

    internal static unsafe void DestroyWideStringRange(std.ConstructedBlock* first, std.ConstructedBlock* last)
    {
        // Wide blocks use a character size of 2, so heap storage begins at a capacity of 8.
        for (byte* s = (byte*)first; s < (byte*)last; s += 32) {
            FreeStringBlock(s, 2);
        }
    }

    internal static unsafe void StoreEgInXm(std.NativeBlock24Y* strings, std.MoveConstructedBlock* value)
    {
        // Appends one 32-byte block to a vector of string blocks. Relocation by GrowVector's byte
        // copy leaves the earlier blocks valid, because inline text is found through the block's
        // own address, not a stored pointer.
        byte* end = GrowVector(strings, 32);
        ((ulong*)end)[3] = 0;
        // The new block holds uninitialized bytes, so its capacity is zeroed before the value's
        // text is copied in as a separate string.
        AssignStringBlock(end, StringData(value, 1), ((ulong*)value)[2], 1);
    }

    internal static unsafe void StoreWideStringInRa(std.NativeBlock24Z* strings, std.ConstructedBlock* value)
    {
        byte* end = GrowVector(strings, 32);
        ((ulong*)end)[3] = 0;
        // The same append as the narrow form, with a character size of 2.
        AssignStringBlock(end, StringData(value, 2), ((ulong*)value)[2], 2);
    }

    /// <summary>Erases a native string block and frees it.</summary>
    internal static unsafe void EraseString(std.ConstructedBlock* block)
    {
        // The text storage is released first, then the 32-byte block itself, which therefore must
        // have come from @new.
        FreeStringBlock(block, 2);
        delete(block);
    }

    #endregion

    #region BSTR and exceptions

    /// <summary>
    /// Example: a length of 5 allocates 11 bytes, for the 4-byte length, the 5 bytes of text and 2
    /// zero bytes. The caller gets the address just past the length.
    /// </summary>
    internal static unsafe char* SysAllocStringByteLen(long source, uint length)
    {
        // A BSTR: a 32-bit byte length, then the text and two zero bytes.
        byte* block = (byte*)@new(length + 6ul);
        *(uint*)block = length;
        // A source of 0 still yields a block of the requested length with its text left unwritten,
        // plus the terminator.
        if (source != 0 && length > 0) {
            Buffer.MemoryCopy((void*)source, block + 4, length, length);
        }
        block[4 + length] = 0;
        block[5 + length] = 0;
        return (char*)(block + 4);
    }

    internal static unsafe uint SysStringByteLen(ulong bstr)
    {
        // The byte length sits in the 4 bytes just before the text pointer. A null pointer gives
        // 0.
        return bstr == 0 ? 0u : *(uint*)((byte*)bstr - 4);
    }

    internal static unsafe void __ExceptionPtrCopy(void* dest, void* source)
    {
        // The value is two 64-bit words, copied as they are.
        Buffer.MemoryCopy(source, dest, 16, 16);
    }

    internal static unsafe void __ExceptionPtrDestroy(void* e)
    {
        ((long*)e)[0] = 0;
        ((long*)e)[1] = 0;
    }

    /// <summary>Raises the last error of the client library as an exception.</summary>
    internal static unsafe void RaiseLastDbiError()
    {
        // The text buffer holds 512 characters on the stack. new string(char*) stops at the first
        // zero character, so the library must end the text with a zero within the buffer.
        char* text = stackalloc char[512];
        int code = ElleviaDBI_GetLastError(text, 512);
        // This method always throws, so calls to it do not return.
        throw new ElleviaDBIException(code, new string(text));
    }

    internal static void RaiseRegistryError()
    {
        // Registry and PLC failures are reported with the same last error of the client library.
        RaiseLastDbiError();
    }

    internal static void RaisePlcError()
    {
        RaiseLastDbiError();
    }

    internal static unsafe void RaiseFunctionError(sbyte* functionName)
    {
        // The error code is fixed at -1, and the message is the zero-terminated function name
        // followed by " failed".
        throw new ElleviaDBIException(-1, new string(functionName) + " failed");
    }

    internal static unsafe void ThrowGLibException(GLib.GLibException* e)
    {
        // Always throws an ElleviaException with a fixed message.
        throw new ElleviaException("GLib exception");
    }

    internal static unsafe void DisposeGLibException(GLib.GLibException* e)
    {
    }

    #endregion

    #region dates and infos

    internal static unsafe void InitDateTime(GLib.TGLibDateTime* e, long milliseconds, short bias)
    {
        // Low 48 bits: UTC milliseconds since 1601; top 16 bits: the bias in minutes.
        *(long*)e = (milliseconds & 0xFFFFFFFFFFFFL) | ((long)(ushort)bias << 48);
    }

    internal static unsafe void InitLicenceInfo(Ellevia.TElleviaLicenceInfo* info, Ellevia.InitObjectWithDefaultValuesEnum init)
    {
        // The whole struct is zeroed, and then its byte size is written into the first 8 bytes.
        int size = sizeof(Ellevia.TElleviaLicenceInfo);
        for (int i = 0; i < size; i++) {
            ((byte*)info)[i] = 0;
        }
        *(long*)info = size;
    }

    #endregion

    #region actions in buffers

    /// <summary>
    /// The value 0 matches ElleviaMessageClassUnknown.
    /// </summary>
    private const uint MessageClassAny = 0;

    /// <summary>Stores a message into a vector block as binary bytes; returns the byte count.</summary>
    private static unsafe uint StoreMessageInVector(void* vector, void* message, bool action, int textKind)
    {
        // textKind: 0 = binary, 1 = narrow text, 2 = wide text. A store that does not fit reports
        // the size it needs in written.
        for (uint size = 256; ; ) {
            // The temporary buffer is twice the character count, so a wide store of size
            // characters fits in it as well as a narrow or binary one.
            byte* temp = (byte*)@new(size * 2);
            bool ok;
            uint written = 0;
            if (textKind == 0) {
                ok = action ? ElleviaAct_StoreToBinBuffer((ElleviaPLC.CElleviaMessage*)message, temp, size, &written)
                            : GCore_Action_StoreToBinBuffer((ElleviaPLC.TElleviaMessage*)message, temp, size, &written);
            }
            else if (textKind == 1) {
                ok = action ? ElleviaAct_StoreToTextBufferA((ElleviaPLC.CElleviaMessage*)message, (sbyte*)temp, size, true, true, &written)
                            : GCore_Action_StoreToTextBufferA((ElleviaPLC.TElleviaMessage*)message, (sbyte*)temp, size, true, true, &written);
            }
            else {
                ok = action ? ElleviaAct_StoreToTextBufferW((ElleviaPLC.CElleviaMessage*)message, (char*)temp, size, true, false, &written)
                            : GCore_Action_StoreToTextBufferW((ElleviaPLC.TElleviaMessage*)message, (char*)temp, size, true, false, &written);
            }
            if (ok) {
                // For wide text written counts characters, so the byte count is doubled. Example:
                // 100 characters copy 200 bytes.
                ulong bytes = textKind == 2 ? written * 2ul : written;
                ((byte**)vector)[1] = ((byte**)vector)[0];
                byte* end = GrowVector(vector, bytes);
                Buffer.MemoryCopy(temp, end, bytes, bytes);
                delete(temp);
                // The return value is in the library's units: characters for text and bytes for
                // binary.
                return written;
            }
            delete(temp);
            // A failed store that does not ask for more room than the buffer already had cannot
            // succeed on a retry, so it throws.
            if (written <= size) {
                throw new ElleviaException("The action library could not store the message.");
            }
            // Example: a store of 256 that fails and reports 1000 is retried once with 1000, which
            // means a 2000-byte buffer.
            size = written;
        }
    }

    /// <summary>
    /// These readers differ only in the message side (C or T) and in whether they store binary (0),
    /// narrow (1) or wide (2) text. The index argument is not read.
    /// </summary>
    internal static unsafe uint ReadCMessageFromOy(ElleviaPLC.CElleviaMessage* m, std.NativeBlock24AA* b, int i) { return StoreMessageInVector(b, m, true, 0); }
    internal static unsafe uint ReadCMessageFromPu(ElleviaPLC.CElleviaMessage* m, ElleviaPLC.ByteBufferPointer* b, int i) { return StoreMessageInVector(b, m, true, 0); }
    internal static unsafe uint ReadCMessageFromAan(ElleviaPLC.CElleviaMessage* m, ElleviaPLC.ByteBuffer* b, int i) { return StoreMessageInVector(b, m, true, 0); }
    internal static unsafe uint ReadCMessageFromAal(ElleviaPLC.CElleviaMessage* m, std.NativeBlock24W* b, int i) { return StoreMessageInVector(b, m, true, 1); }
    internal static unsafe uint ReadCMessageFromAam(ElleviaPLC.CElleviaMessage* m, std.NativeBlock24AF* b, int i) { return StoreMessageInVector(b, m, true, 2); }
    internal static unsafe uint ReadCMessageFromAao(ElleviaPLC.CElleviaMessage* m, ElleviaPLC.WideStringBuffer* b, int i) { return StoreMessageInVector(b, m, true, 2); }
    internal static unsafe uint ReadCMessageIndexedFromAal(ElleviaPLC.CElleviaMessage* m, std.NativeBlock24W* b, int i) { return StoreMessageInVector(b, m, true, 1); }
    internal static unsafe uint ReadCMessageIndexedFromAam(ElleviaPLC.CElleviaMessage* m, std.NativeBlock24AF* b, int i) { return StoreMessageInVector(b, m, true, 2); }
    internal static unsafe uint ReadCMessageIndexedFromAan(ElleviaPLC.CElleviaMessage* m, ElleviaPLC.ByteBuffer* b, int i) { return StoreMessageInVector(b, m, true, 0); }
    internal static unsafe uint ReadCMessageIndexedFromAao(ElleviaPLC.CElleviaMessage* m, ElleviaPLC.WideStringBuffer* b, int i) { return StoreMessageInVector(b, m, true, 2); }
    internal static unsafe uint ReadTMessageFromOy(ElleviaPLC.TElleviaMessage* m, std.NativeBlock24AA* b, int i) { return StoreMessageInVector(b, m, false, 0); }
    internal static unsafe uint ReadTMessageFromPu(ElleviaPLC.TElleviaMessage* m, ElleviaPLC.ByteBufferPointer* b, int i) { return StoreMessageInVector(b, m, false, 0); }
    internal static unsafe uint ReadTMessageFromAan(ElleviaPLC.TElleviaMessage* m, ElleviaPLC.ByteBuffer* b, int i) { return StoreMessageInVector(b, m, false, 0); }
    internal static unsafe uint ReadTMessageFromAal(ElleviaPLC.TElleviaMessage* m, std.NativeBlock24W* b, int i) { return StoreMessageInVector(b, m, false, 1); }
    internal static unsafe uint ReadTMessageFromAam(ElleviaPLC.TElleviaMessage* m, std.NativeBlock24AF* b, int i) { return StoreMessageInVector(b, m, false, 2); }
    internal static unsafe uint ReadTMessageFromAao(ElleviaPLC.TElleviaMessage* m, ElleviaPLC.WideStringBuffer* b, int i) { return StoreMessageInVector(b, m, false, 2); }
    internal static unsafe uint ReadTMessageIndexedFromAal(ElleviaPLC.TElleviaMessage* m, std.NativeBlock24W* b, int i) { return StoreMessageInVector(b, m, false, 1); }
    internal static unsafe uint ReadTMessageIndexedFromAam(ElleviaPLC.TElleviaMessage* m, std.NativeBlock24AF* b, int i) { return StoreMessageInVector(b, m, false, 2); }
    internal static unsafe uint ReadTMessageIndexedFromAan(ElleviaPLC.TElleviaMessage* m, ElleviaPLC.ByteBuffer* b, int i) { return StoreMessageInVector(b, m, false, 0); }
    internal static unsafe uint ReadTMessageIndexedFromAao(ElleviaPLC.TElleviaMessage* m, ElleviaPLC.WideStringBuffer* b, int i) { return StoreMessageInVector(b, m, false, 2); }

    /// <summary>Reads a message from the text of a string block (narrow or wide).</summary>
    private static unsafe void* MessageFromString(void* block, bool wide, bool action, uint expectedClass)
    {
        uint read = 0;
        // The size in slot 2 is passed as the text length, so the text is not required to end in a
        // zero.
        ulong length = ((ulong*)block)[2];
        if (wide) {
            char* text = (char*)StringData(block, 2);
            // The class argument limits what is accepted: 0 for any message, 3 for an action, 4
            // for a match action. The count of characters read is taken but not returned.
            return action ? (void*)ElleviaAct_CreateFromTextBufferW(text, (uint)length, (ElleviaPLC.ElleviaMessageClass)expectedClass, false, &read)
                          : (void*)GCore_Action_CreateFromTextBufferW(text, (uint)length, expectedClass, false, &read);
        }
        // Narrow text passes true as the fourth argument, while the wide path above passes false.
        sbyte* narrow = (sbyte*)StringData(block, 1);
        return action ? (void*)ElleviaAct_CreateFromTextBufferA(narrow, (uint)length, (ElleviaPLC.ElleviaMessageClass)expectedClass, true, &read)
                      : (void*)GCore_Action_CreateFromTextBufferA(narrow, (uint)length, expectedClass, true, &read);
    }

    /// <summary>
    /// Each assigner stores the created message in *m and returns m itself. Eg blocks are read as
    /// narrow text and Er blocks as wide text.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** AssignCMessageFromEg(std.MoveConstructedBlock* b, ElleviaPLC.CElleviaMessage** m) { *m = (ElleviaPLC.CElleviaMessage*)MessageFromString(b, false, true, 0); return m; }
    internal static unsafe ElleviaPLC.CElleviaMessage** AssignCMessageFromEr(std.ConstructedBlock* b, ElleviaPLC.CElleviaMessage** m) { *m = (ElleviaPLC.CElleviaMessage*)MessageFromString(b, true, true, 0); return m; }
    internal static unsafe ElleviaPLC.CElleviaAction** AssignCActionFromEg(std.MoveConstructedBlock* b, ElleviaPLC.CElleviaAction** m) { *m = (ElleviaPLC.CElleviaAction*)MessageFromString(b, false, true, 3); return m; }
    internal static unsafe ElleviaPLC.CElleviaAction** AssignCActionFromEr(std.ConstructedBlock* b, ElleviaPLC.CElleviaAction** m) { *m = (ElleviaPLC.CElleviaAction*)MessageFromString(b, true, true, 3); return m; }
    internal static unsafe ElleviaPLC.CElleviaMatchAction** AssignCMatchActionFromEg(std.MoveConstructedBlock* b, ElleviaPLC.CElleviaMatchAction** m) { *m = (ElleviaPLC.CElleviaMatchAction*)MessageFromString(b, false, true, 4); return m; }
    internal static unsafe ElleviaPLC.CElleviaMatchAction** AssignCMatchActionFromEr(std.ConstructedBlock* b, ElleviaPLC.CElleviaMatchAction** m) { *m = (ElleviaPLC.CElleviaMatchAction*)MessageFromString(b, true, true, 4); return m; }
    internal static unsafe ElleviaPLC.TElleviaMessage** AssignTMessageFromEg(std.MoveConstructedBlock* b, ElleviaPLC.TElleviaMessage** m) { *m = (ElleviaPLC.TElleviaMessage*)MessageFromString(b, false, false, 0); return m; }
    internal static unsafe ElleviaPLC.TElleviaMessage** AssignTMessageFromEr(std.ConstructedBlock* b, ElleviaPLC.TElleviaMessage** m) { *m = (ElleviaPLC.TElleviaMessage*)MessageFromString(b, true, false, 0); return m; }
    internal static unsafe ElleviaPLC.TElleviaAction** AssignTActionFromEg(std.MoveConstructedBlock* b, ElleviaPLC.TElleviaAction** m) { *m = (ElleviaPLC.TElleviaAction*)MessageFromString(b, false, false, 3); return m; }
    internal static unsafe ElleviaPLC.TElleviaAction** AssignTActionFromEr(std.ConstructedBlock* b, ElleviaPLC.TElleviaAction** m) { *m = (ElleviaPLC.TElleviaAction*)MessageFromString(b, true, false, 3); return m; }
    internal static unsafe ElleviaPLC.TElleviaMatchAction** AssignTMatchActionFromEg(std.MoveConstructedBlock* b, ElleviaPLC.TElleviaMatchAction** m) { *m = (ElleviaPLC.TElleviaMatchAction*)MessageFromString(b, false, false, 4); return m; }
    internal static unsafe ElleviaPLC.TElleviaMatchAction** AssignTMatchActionFromEr(std.ConstructedBlock* b, ElleviaPLC.TElleviaMatchAction** m) { *m = (ElleviaPLC.TElleviaMatchAction*)MessageFromString(b, true, false, 4); return m; }

    #endregion

    #region start-up and exit state of the module

    internal static int AdvanceState, AdvanceDefault;
    internal static int AecState, AecDefault;
    internal static int AncState, AncDefault;
    internal static int AnkState, AnkDefault;
    internal static int emcCounter, emcCounterDefault;
    internal static int emgCounter, emgCounterDefault;
    internal static int firstCounter, firstCounterDefault;
    internal static int secondCounter, secondCounterDefault;
    internal static int fah, faj, fal, fam;
    internal static unsafe void* dep, der, det, deu;
    internal static bool ShutdownFlag, ManagedPartInitialized, fbg, NativePartInitialized;
    internal static int InitializationCount;
    internal static unsafe delegate*<void>* __onexitbegin_m, __onexitend_m;
    internal static ulong __exit_list_size;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    /// <summary>No DllMain call is running (the value before and after one: not set).</summary>
    internal static unsafe void* __scrt_native_dllmain_reason = (void*)uint.MaxValue;

    /// <summary>
    /// Handlers are kept as IntPtr because function pointer types cannot be generic arguments.
    /// </summary>
    private static readonly List<IntPtr> ExitHandlers = new List<IntPtr>();

    /// <summary>Registers a handler to run when the process ends (last registered runs first).</summary>
    internal static unsafe int _atexit_m(delegate*<void> handler)
    {
        // The lock covers both the subscription check and the add, so two threads cannot both see
        // an empty list.
        lock (ExitHandlers) {
            if (ExitHandlers.Count == 0) {
                // The ProcessExit subscription is made when the list is empty, which is when the
                // first handler of a batch is registered.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => _app_exit_callback();
            }
            ExitHandlers.Add((IntPtr)handler);
        }
        // Always returns 0.
        return 0;
    }

    internal static unsafe void _app_exit_callback()
    {
        IntPtr[] handlers;
        lock (ExitHandlers) {
            // The list is copied and cleared under the lock, and the handlers run outside it. A
            // second call runs only handlers registered after the first, and a handler can
            // register another without deadlocking.
            handlers = ExitHandlers.ToArray();
            ExitHandlers.Clear();
        }
        // Walks backwards, so the last registered handler runs first.
        for (int i = handlers.Length - 1; i >= 0; i--) {
            ((delegate*<void>)handlers[i])();
        }
    }

    internal static void _exit_callback()
    {
        // Runs the same handler list as the process-exit event.
        _app_exit_callback();
    }

    internal static void ExitHandler() { }
    internal static void ExitHandler2() { }
    internal static void SecondExitHandler() { }
    internal static void OnModuleExit() { }

    /// <summary>Managed part of the module is initialized.</summary>
    internal static bool IsManagedPartInitialized() => ManagedPartInitialized;

    /// <summary>Native part of the module is initialized.</summary>
    internal static bool IsNativePartInitialized() => NativePartInitialized;

    /// <summary>Default application domain initialization (nothing to do under this runtime).</summary>
    internal static void InitializeDefaultAppDomain() { }

    internal static unsafe void MarkModuleInitialized(CrtImplementationDetails.LanguageSupport* e)
    {
        // Both parts are marked initialized together, along with the native start-up state.
        ManagedPartInitialized = true;
        NativePartInitialized = true;
        __scrt_current_native_startup_state = __scrt_native_startup_state.initialized;
    }

    internal static void SetShutdownFlag()
    {
        ShutdownFlag = true;
    }

    internal static unsafe void AllocManagedValueHandle(object value)
    {
        // A normal GCHandle keeps the value alive until FreeManagedValueHandle, and its address is
        // kept as a raw pointer.
        ManagedValueHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe object GetManagedValue()
    {
        // With no handle stored, null is returned.
        return ManagedValueHandle == null ? null : GCHandle.FromIntPtr(new IntPtr(ManagedValueHandle)).Target;
    }

    internal static unsafe void FreeManagedValueHandle()
    {
        if (ManagedValueHandle != null) {
            GCHandle.FromIntPtr(new IntPtr(ManagedValueHandle)).Free();
            // The pointer is cleared after the free, so a second call does nothing.
            ManagedValueHandle = null;
        }
    }

    #endregion
}
