// Helpers of the module that the decompiled code calls and that were lost with the native C++
// runtime part: heap blocks, BSTRs, the element moves of the player structs' vectors, the native
// date-time, error raising and the start-up/exit state.
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Exceptions;
using Ellevia;
using GLib;
using TExplicitChannelSettings = Ellevia.TBackupWriterInitializeParams.TExplicitChannelSettings;

/// <summary>Start-up state of the module's native part (C runtime start-up code).</summary>
internal enum __scrt_native_startup_state
{
    /// <summary>
    /// The only value is zero, the default of any field of this type, so the start-up state field
    /// reads as uninitialized until code sets it.
    /// </summary>
    uninitialized = 0
}

internal partial class Module1
{
    #region heap blocks and memory

    internal static unsafe void* AllocateRaw(ulong size)
    {
        // A request of zero bytes is raised to one, so a block is still allocated; every block
        // comes from the HGlobal heap, which is what lets ReleaseFirstSlot free it with
        // FreeHGlobal.
        return Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1ul)).ToPointer();
    }

    /// <summary>Large blocks (4096 bytes and more) come from the same heap.</summary>
    internal static unsafe void* AllocateLargeBlock(ulong size)
    {
        // Large blocks come from AllocateRaw too, so a block of any size is freed the same way.
        return AllocateRaw(size);
    }

    internal static unsafe void* memmove(void* dest, void* src, ulong count)
    {
        // Buffer.MemoryCopy copies correctly even when the source and destination ranges overlap,
        // which is the memmove contract; passing count as the destination size bounds the copy to
        // exactly count bytes.
        System.Buffer.MemoryCopy(src, dest, count, count);
        return dest;
    }

    /// <summary>Copies [first, last) to dest and returns the end of the copy.</summary>
    private static unsafe void* CopyRange(void* first, void* last, void* dest)
    {
        // The range length is the byte distance between the two pointers: for first at 0x1000 and
        // last at 0x1030 it is 48 bytes, so one TExplicitChannelSettings is copied and dest + 48
        // is returned.
        ulong count = (ulong)((byte*)last - (byte*)first);
        System.Buffer.MemoryCopy(first, dest, count, count);
        return (byte*)dest + count;
    }

    /// <summary>Frees the block a vector or owning pointer holds in its first slot and clears it.</summary>
    private static unsafe void ReleaseFirstSlot(void* e)
    {
        // The first pointer-sized field of the object is read as the owned block.
        void** slot = (void**)e;
        if (*slot != null)
        {
            // The block is freed only when the slot is set; the slot is then cleared, so a second
            // call on the same object frees nothing.
            Marshal.FreeHGlobal(new IntPtr(*slot));
        }
        *slot = null;
    }

    private static unsafe void ResetFirstSlot(void* e, void* value)
    {
        // The old block is freed before the new pointer is stored, so value must be an HGlobal
        // block that the slot now owns, to be freed later by FreeBlock or another ReplaceBlock.
        ReleaseFirstSlot(e);
        *(void**)e = value;
    }

    /// <summary>
    /// The overloads differ only in pointer types; each one forwards to the same first-slot logic.
    /// </summary>
    internal static unsafe void ReplaceBlock(std.ei* e, TExplicitChannelSettings* value) { ResetFirstSlot(e, value); }
    internal static unsafe void ReplaceBlock(std.ee* e, TMediaChannelRecord* value) { ResetFirstSlot(e, value); }
    internal static unsafe void ReplaceBlock(std.et* e, char** value) { ResetFirstSlot(e, value); }
    internal static unsafe void ReplaceBlock(std.eb* e, byte* value) { ResetFirstSlot(e, value); }
    internal static unsafe void ReplaceBlock(std.gf* e, void** value) { ResetFirstSlot(e, value); }
    internal static unsafe void ReplaceBlock(std.ew* e, TMediaChannelRecordEx* value) { ResetFirstSlot(e, value); }
    internal static unsafe void FreeBlock(std.ei* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.ee* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.et* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.fn* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.ef* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.eb* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.gf* e) { ReleaseFirstSlot(e); }
    internal static unsafe void FreeBlock(std.ew* e) { ReleaseFirstSlot(e); }

    /// <summary>
    /// Each move is a bitwise copy that ignores the allocator argument and returns the end of the
    /// copied range: three void* on a 64-bit process are 24 bytes, giving dest + 3.
    /// </summary>
    internal static unsafe void** UninitializedMove(void** first, void** last, void** dest, std.it* al) { return (void**)CopyRange(first, last, dest); }
    internal static unsafe char** UninitializedMove(char** first, char** last, char** dest, std.hw* al) { return (char**)CopyRange(first, last, dest); }
    internal static unsafe long* UninitializedMove(long* first, long* last, long* dest, std.km* al) { return (long*)CopyRange(first, last, dest); }
    internal static unsafe std.wstring* UninitializedMove(std.wstring* first, std.wstring* last, std.wstring* dest, std.eh* al) { return (std.wstring*)CopyRange(first, last, dest); }
    internal static unsafe byte* UninitializedMove(byte* first, byte* last, byte* dest, std.im* al) { return (byte*)CopyRange(first, last, dest); }
    internal static unsafe TMediaChannelRecordEx* UninitializedMove(TMediaChannelRecordEx* first, TMediaChannelRecordEx* last, TMediaChannelRecordEx* dest, std.ib* al) { return (TMediaChannelRecordEx*)CopyRange(first, last, dest); }

    internal static unsafe PluginSettingsResolution* UninitializedMove(PluginSettingsResolution* first, PluginSettingsResolution* last, PluginSettingsResolution* dest, std.ip* al, std._General_ptr_iterator_tag tag, std._Unused_parameter unused)
    {
        return (PluginSettingsResolution*)CopyRange(first, last, dest);
    }

    internal static unsafe TExplicitChannelSettings* UninitializedMove(TExplicitChannelSettings* first, TExplicitChannelSettings* last, TExplicitChannelSettings* dest, std.hs* al, std._General_ptr_iterator_tag tag, std._Unused_parameter unused)
    {
        return (TExplicitChannelSettings*)CopyRange(first, last, dest);
    }

    internal static unsafe TMediaChannelRecord* UninitializedMove(TMediaChannelRecord* first, TMediaChannelRecord* last, TMediaChannelRecord* dest, std.hu* al, std._General_ptr_iterator_tag tag, std._Unused_parameter unused)
    {
        return (TMediaChannelRecord*)CopyRange(first, last, dest);
    }

    /// <summary>Copy-constructs an 80-byte extended channel record.</summary>
    internal static unsafe void CopyConstructRecordEx(TMediaChannelRecordEx* dest, TMediaChannelRecordEx* source) { System.Buffer.MemoryCopy(source, dest, 80, 80); }
    /// <summary>Copy-constructs a 32-byte wide string block.</summary>
    internal static unsafe void CopyConstructString(std.wstring* dest, std.wstring* source) { System.Buffer.MemoryCopy(source, dest, 32, 32); }

    /// <summary>
    /// These do nothing, so destroying a range or a record leaves its bytes, and any block they
    /// point to, untouched.
    /// </summary>
    internal static unsafe void DestroyRange(std.wstring* first, std.wstring* last, std.eh* al) { }
    internal static unsafe void DestroyRecordEx(TMediaChannelRecordEx* record, uint flags) { }

    /// <summary>
    /// The value is two 64-bit words, 16 bytes in all; copying moves both of them, and destroying
    /// zeroes both.
    /// </summary>
    internal static unsafe void __ExceptionPtrCopy(void* e, void* source)
    {
        ((long*)e)[0] = ((long*)source)[0];
        ((long*)e)[1] = ((long*)source)[1];
    }

    internal static unsafe void __ExceptionPtrDestroy(void* e)
    {
        ((long*)e)[0] = 0;
        ((long*)e)[1] = 0;
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        // Elements are destroyed from the last to the first.
        byte* element = (byte*)ptr + size * count;
        // count-- > 0 on an unsigned count stops at once when count is 0. With size 48 and count
        // 3, element steps from ptr + 144 down to ptr + 96, ptr + 48 and ptr, one destructor call
        // each.
        while (count-- > 0)
        {
            element -= size;
            destructor(element);
        }
    }

    #endregion

    #region BSTRs (length-prefixed, null-terminated)

    internal static unsafe char* SysAllocStringByteLen(sbyte* source, uint length)
    {
        // The block layout is a 4-byte length prefix, the length bytes of data, then two zero
        // bytes as a wide-character terminator: length 5 gives an 11-byte block.
        byte* block = (byte*)Marshal.AllocHGlobal((int)length + 6).ToPointer();
        *(uint*)block = length;
        for (uint i = 0; i < length; i++)
        {
            // A null source gives a string of length zero bytes instead of copied data.
            block[4 + i] = source != null ? (byte)source[i] : (byte)0;
        }
        block[4 + length] = 0;
        block[5 + length] = 0;
        // The returned pointer is past the prefix, so the length sits 4 bytes before it.
        return (char*)(block + 4);
    }

    internal static unsafe uint SysStringByteLen(char* text)
    {
        // The length is read back from that prefix, so only pointers returned by
        // SysAllocStringByteLen are valid here; null gives 0.
        return text == null ? 0u : *(uint*)((byte*)text - 4);
    }

    #endregion

    #region native date-time (milliseconds since 1601 in the low 48 bits, the bias in minutes above)

    /// <summary>
    /// Milliseconds are masked to the low 48 bits, and the bias is stored as an unsigned 16-bit
    /// value in bits 48 to 63: a bias of -60 becomes 0xFFC4 in the top bits.
    /// </summary>
    internal static unsafe void PackDateTime(TGLibDateTime* e, long milliseconds, short bias)
    {
        *(long*)e = (milliseconds & 0xFFFFFFFFFFFFL) | ((long)(ushort)bias << 48);
    }

    /// <summary>A time as the player takes it (UTC milliseconds since 1601); times before 1601 (an unset time) give 0.</summary>
    internal static long UtcMsFromTime(DateTimeOffset time)
    {
        // ToFileTime counts 100-ns ticks since 1601 UTC and throws for earlier times, hence the
        // year check; the added 5000 rounds to the nearest millisecond, so 15005 ticks give 2 and
        // 14999 give 1.
        return time.UtcDateTime.Year < 1601 ? 0 : (time.ToFileTime() + 5000) / 10000;
    }

    #endregion

    #region errors

    /// <summary>Raises the last error of the media player library.</summary>
    internal static unsafe void ThrowNativeFailure()
    {
        char* text = stackalloc char[512];
        // The library writes its message into the 512-char stack buffer; new string reads up to
        // the first zero, so the text has to be zero-terminated within the buffer.
        int code = GMP_GetLastError(text, 512);
        // The message is the text followed by the code in parentheses, such as "text (5)".
        throw new ElleviaException(new string(text) + " (" + code + ")");
    }

    internal static unsafe void ReportFunctionFailure(sbyte* functionName)
    {
        // The name is read as an 8-bit string up to its terminating zero.
        throw new ElleviaException(new string(functionName) + " failed");
    }

    internal static unsafe void ThrowGLibException(GLibException* e)
    {
        // e is not read, so every such exception carries the same message.
        throw new ElleviaException("GLib date-time exception");
    }

    #endregion

    #region start-up and exit state

    internal static int domainCount;
    internal static bool blr, initializedPerProcess, initializedNativeFromCctor, initializedNative;
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static ulong __exit_list_size;
    // Pending and committed values of the module's time-zone and other native globals.
    internal static int tv, tz, ub, uc, bgj, bgl, bgn, bgo, bkq, bks, bku, bkv;

    /// <summary>Runs function when the process ends.</summary>
    internal static unsafe int _atexit_m(delegate*<void> function)
    {
        IntPtr entry = (IntPtr)function;
        // The function pointer is kept as an IntPtr in the handler and cast back when the process
        // exits; each call adds one more handler, and the return value is 0 whatever happens.
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => ((delegate*<void>)entry)();
        return 0;
    }

    /// <summary>Exit handlers of the module's native globals: nothing native is held here.</summary>
    internal static void bsa() { }
    internal static void cuy() { }
    internal static void cyn() { }

    /// <summary>The module has no native start-up part: nothing to initialise or shut down.</summary>
    internal static bool HasPerProcess() { return false; }
    internal static bool HasNative() { return false; }
    internal static void InitializeDefaultDomain() { }
    internal static unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* e) { }
    internal static void UninitializeDefaultDomain() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal static void _cexit() { }

    /// <summary>The module's lock object, kept in a GCHandle in managedValueHandle.</summary>
    internal static unsafe object GetLockObject()
    {
        // A null handle gives null; otherwise the result is the object the GCHandle holds.
        return managedValueHandle != null ? GCHandle.FromIntPtr(new IntPtr(managedValueHandle)).Target : null;
    }

    internal static unsafe void SetLockObject(object value)
    {
        // A normal GCHandle keeps value alive until FreeLockObject frees it.
        managedValueHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe void FreeLockObject()
    {
        if (managedValueHandle != null)
        {
            GCHandle.FromIntPtr(new IntPtr(managedValueHandle)).Free();
            // The handle is cleared after Free, so a second call does nothing.
            managedValueHandle = null;
        }
    }

    #endregion
}
