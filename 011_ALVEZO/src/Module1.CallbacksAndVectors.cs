/*
 * Connects managed code to native Ellevia structures through raw pointer helpers. Each managed
 * callback delegate is kept alive by a GCHandle whose value is written into the first
 * pointer-sized slot of a native holder. NativeDeviceBrowserCallback reads that slot back, wraps
 * the native info record in managed event args and invokes the delegate; the Free and Destroy
 * helpers release the handle and zero the slot. The vector helpers assume each native block keeps
 * its element array start in its first 8 bytes: indexers add position times a fixed byte stride,
 * while cursors and iterators copy, compare and advance that one address. The proxy and allocator
 * accessors reinterpret the same address as another type, and the BSTR and string-buffer helpers
 * copy, hand off and free single string pointers.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Roots delegateInstance with a normal GCHandle and writes the handle's value into the
    /// wrapper's first pointer-sized slot. Native code can then carry the wrapper address as its
    /// context pointer, and NativeDeviceBrowserCallback can recover the delegate from it. The
    /// handle keeps the delegate alive until FreeDeviceBrowserHandle runs, either through
    /// DestroyDeviceBrowserCallback or through ResetDeviceBrowserCallback. A handle already in the
    /// slot is overwritten rather than freed, so release it before storing again.
    /// </summary>
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackWrapper*
        StoreDeviceBrowserCallback(ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackWrapper* self,
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackDelegate delegateInstance)
    {
        IntPtr funcHandle = (IntPtr)GCHandle.Alloc(delegateInstance);
        ((void**)self)[0] = funcHandle.ToPointer();
        return self;
    }

    /// <summary>
    /// Reads the delegate back by treating the wrapper as a DeviceBrowserCallbackHandle. This works
    /// because both types keep the GCHandle value in their first slot, the same slot
    /// StoreDeviceBrowserCallback writes.
    /// </summary>
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackDelegate
        ReadDeviceBrowserCallback(ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackWrapper* self)
    {
        return ReadDeviceBrowserHandleDelegate((DeviceBrowserCallbackHandle*)self);
    }

    /// <summary>
    /// Packs the low byte of each argument into one code, with ch0 in the lowest byte and ch3 in
    /// the highest. Example: (1, 2, 3, 4) gives 0x04030201, which is 67305985. Because of the Byte
    /// casts, an argument of 0x141 contributes only 0x41.
    /// </summary>
    internal static Int64 PackFourCharCode(int ch0, int ch1, int ch2, int ch3)
    {
        return (((Byte)ch3 << 8 | (Byte)ch2) << 8 | (Byte)ch1) << 8 | (UInt32)(Byte)ch0;
    }

    /// <summary>
    /// Makes self hold an independent BSTR copy of the string in source. The length comes from
    /// SysStringByteLen, so the copy has the same byte count as the source, embedded null
    /// characters included, instead of stopping at the first null.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.CComBSTR*
        AssignBstr(GLib.CComBSTR* self, GLib.CComBSTR* source)
    {
        char* val;
        // The first 8 bytes of a CComBSTR hold its BSTR pointer. Reading them as an integer lets
        // the null test and the allocation call work on the raw address.
        UInt64 str = (UInt64)(*(Int64*)source);
        if (str != (UInt64)0) {
            val = SysAllocStringByteLen(*(Int64*)source, SysStringByteLen(str));
        }
        else {
            // A null source becomes a newly allocated zero-length string rather than being copied
            // as null.
            val = SysAllocStringByteLen(0L, (UInt32)0);
        }
        ((void**)self)[0] = val;
        return self;
    }

    /// <summary>
    /// Returns a new BSTR that duplicates the string in self by byte length and leaves self
    /// unchanged. As in AssignBstr, a null string yields an allocated zero-length string instead of
    /// null.
    /// </summary>
    internal static unsafe char*
        CopyBstr(GLib.CComBSTR* self)
    {
        UInt64 str = (UInt64)(*(Int64*)self);
        if (str != (UInt64)0) {
            return SysAllocStringByteLen(*(Int64*)self, SysStringByteLen(str));
        }
        return SysAllocStringByteLen(0L, (UInt32)0);
    }

    /// <summary>
    /// Forwards to the native ElleviaAct_GetActionEventData, which fills EventRecord and writes
    /// DataComplete. The U1 marshalling returns the result to native callers as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        GetActionEventData(ElleviaPLC.CElleviaAction* self,
            ElleviaPLC.TPlcActionEventDataRecord* EventRecord,
            bool* DataComplete)
    {
        return ElleviaAct_GetActionEventData(self, EventRecord, DataComplete);
    }

    /// <summary>
    /// Disposes through the GLibException routine. This relies on a ValueListException starting
    /// with a GLibException, so the same address is valid as either type.
    /// </summary>
    internal static unsafe void
        DisposeValueListException(GLib.ValueListException* self)
    {
        DisposeGLibException((GLib.GLibException*)self);
    }

    /// <summary>
    /// Native entry point for device browser events. Instance is the context pointer handed to the
    /// native side: the address of a slot holding a GCHandle written by StoreDeviceBrowserCallback
    /// or StoreDeviceBrowserHandle. A null Instance makes the call return without doing anything.
    /// </summary>
    internal static unsafe void
        NativeDeviceBrowserCallback(void* Instance,
            Ellevia.TElleviaDeviceBrowserInfoW* Info,
            [MarshalAs(UnmanagedType.U1)] bool NewModule)
    {
        if (Instance != null) {
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserEventArgs e;
            // Info is copied into a managed ElleviaDeviceBrowserInfo before the delegate runs, so
            // handlers never keep the native record after this call returns. NewModule is boxed to
            // match the event-args constructor.
            e = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserEventArgs(new ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserInfo(*Info), (ValueType)NewModule);
            // Invoke runs the delegate synchronously on the native caller's thread. The slot must
            // still hold a live handle, so the native side has to stop calling back before
            // DestroyDeviceBrowserCallback or ResetDeviceBrowserCallback zeroes the slot.
            ReadDeviceBrowserHandleDelegate((DeviceBrowserCallbackHandle*)Instance).Invoke(e);
        }
    }

    /// <summary>
    /// Releases the delegate's GCHandle. When bit 0 of flags is set, it also frees the wrapper's
    /// own 8-byte storage with delete. Example: flags 1 frees both, while flags 0 frees only the
    /// handle and leaves the memory in place, as ResetDeviceBrowserCallback does.
    /// </summary>
    internal static unsafe void*
        DestroyDeviceBrowserCallback(ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackWrapper* self,
            uint flags)
    {
        FreeDeviceBrowserHandle((DeviceBrowserCallbackHandle*)self);
        if ((flags & 1u) != 0u) { delete(self, (ulong)8); }
        return self;
    }

    /// <summary>
    /// Releases the delegate handle and zeroes the slot but keeps the wrapper memory, so the same
    /// wrapper can take a new delegate through StoreDeviceBrowserCallback.
    /// </summary>
    internal static unsafe void
        ResetDeviceBrowserCallback(ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackWrapper* self)
    {
        FreeDeviceBrowserHandle((DeviceBrowserCallbackHandle*)self);
    }

    /// <summary>
    /// Returns the address of element _Pos in the array whose start is held in the block's first 8
    /// bytes. Elements are 32 bytes apart, so _Pos 3 gives start + 96. Nothing checks _Pos against
    /// the element count; it must lie inside the array.
    /// </summary>
    internal static unsafe Ellevia.TMetaDataMOSXMLValueFilter*
        ValueFilterAt(std.NativeBlock24R* self, UInt64 _Pos)
    {
        return (Ellevia.TMetaDataMOSXMLValueFilter*)((Int64)(_Pos * (ulong)32) + *(Int64*)self);
    }

    internal static unsafe void
        SetValueFilterAt(std.NativeBlock24R* self, Ellevia.TMetaDataMOSXMLValueFilter* _Val)
    {
        // Forwards to SetValueFilterAtCore, which holds the element copy logic.
        SetValueFilterAtCore(self, _Val);
    }

    internal static unsafe void
        DestroyValueFilters(std.NativeBlock24R* self)
    {
        DestroyValueFiltersCore(self);
    }

    /// <summary>
    /// True when the two iterators hold different addresses in their first slot. The nested
    /// conditional is a plain negation: equal addresses give 1, and 1 == 0 is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        PlcIteratorNotEquals(std.PlcNotificationIterator* self, std.PlcNotificationIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    internal static unsafe std.PlcNotificationCursor*
        AdvancePlcCursor(std.PlcNotificationCursor* self)
    {
        // Moves by one TElleviaPlcNotification* (8 bytes), because the elements are pointers.
        ++*(Ellevia.TElleviaPlcNotification***)self;
        return self;
    }

    /// <summary>
    /// Returns the current element address, which points at a TElleviaPlcNotification* slot rather
    /// than at a notification. One more dereference gives the notification itself.
    /// </summary>
    internal static unsafe Ellevia.TElleviaPlcNotification**
        GetPlcNotificationPointer(std.PlcNotificationCursor* self)
    {
        return *(Ellevia.TElleviaPlcNotification***)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        MediaStateIteratorNotEquals(std.MediaStateIterator* self, std.MediaStateIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    /// <summary>
    /// The cast makes the incremented value a TElleviaMediaChannelState**, so += 6 moves six
    /// pointer sizes, 48 bytes in a 64-bit process, not six records. GetMediaChannelState returns
    /// the raw address, so this step alone decides where the next record is read.
    /// </summary>
    internal static unsafe std.MediaStateIterator*
        AdvanceMediaStateIterator(std.MediaStateIterator* self)
    {
        *(Ellevia.TElleviaMediaChannelState***)self += 6;
        return self;
    }

    /// <summary>
    /// Reinterprets the stored address as a record pointer. Nothing checks it against the end, so
    /// compare it with an end iterator through MediaStateIteratorNotEquals first.
    /// </summary>
    internal static unsafe Ellevia.TElleviaMediaChannelState*
        GetMediaChannelState(std.MediaStateIterator* self)
    {
        return *(Ellevia.TElleviaMediaChannelState**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        FailoverIteratorNotEquals(std.FailoverHostIterator* self, std.FailoverHostIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    /// <summary>
    /// The incremented value is a TDbeGTectFailoverHostState**, so += 4 moves four pointer sizes,
    /// 32 bytes in a 64-bit process. That step alone places the next record that
    /// GetFailoverHostState reads.
    /// </summary>
    internal static unsafe std.FailoverHostIterator*
        AdvanceFailoverIterator(std.FailoverHostIterator* self)
    {
        *(Ellevia.TDbeGTectFailoverHostState***)self += 4;
        return self;
    }

    internal static unsafe Ellevia.TDbeGTectFailoverHostState*
        GetFailoverHostState(std.FailoverHostIterator* self)
    {
        return *(Ellevia.TDbeGTectFailoverHostState**)self;
    }

    /// <summary>
    /// Element _Pos lies _Pos × 128 bytes past the array start read from the block's first 8 bytes,
    /// so _Pos 2 gives start + 256. There is no bounds check, as with the other indexers here.
    /// </summary>
    internal static unsafe Ellevia.TVCADataInW*
        VcaDataAt(std.NativeBlock24T* self, UInt64 _Pos)
    {
        return (Ellevia.TVCADataInW*)((Int64)(_Pos * (ulong)128) + *(Int64*)self);
    }

    /// <summary>
    /// Returns the array start itself, the same address as VcaDataAt with _Pos 0.
    /// </summary>
    internal static unsafe Ellevia.TVCADataInW*
        GetVcaDataBegin(std.NativeBlock24T* self)
    {
        return *(Ellevia.TVCADataInW**)self;
    }

    internal static unsafe void
        DestroyVcaDataVector(std.NativeBlock24T* self)
    {
        DestroyVcaDataVectorCore(self);
    }

    /// <summary>
    /// Identity: returns the same address so it can be passed where this proxy type is expected.
    /// GetVectorProxySelfAlt and the other ProxySelf methods do the same for their own types.
    /// </summary>
    internal static unsafe std.VcaDataInWCopyTraits*
        GetVectorProxySelf(std.VcaDataInWCopyTraits* self)
    {
        return self;
    }

    /// <summary>
    /// 56-byte stride: _Pos 2 maps to start + 112. The stride is fixed in the code, so it stays
    /// correct only while a TTemplateCommand occupies 56 bytes.
    /// </summary>
    internal static unsafe Ellevia.TTemplateCommand*
        TemplateCommandAt(std.NativeBlock24S* self, UInt64 _Pos)
    {
        return (Ellevia.TTemplateCommand*)((Int64)(_Pos * (ulong)56) + *(Int64*)self);
    }

    internal static unsafe void
        SetTemplateCommandAt(std.NativeBlock24S* self, Ellevia.TTemplateCommand* _Val)
    {
        SetTemplateCommandAtCore(self, _Val);
    }

    internal static unsafe void
        DestroyTemplateCommands(std.NativeBlock24S* self)
    {
        DestroyTemplateCommandsCore(self);
    }

    /// <summary>
    /// Same negation pattern as PlcIteratorNotEquals; only the stored addresses are compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        RegistryIteratorNotEquals(std.RegistryIterator* self, std.RegistryIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    internal static unsafe std.RegistryCursor*
        AdvanceRegistryCursor(std.RegistryCursor* self)
    {
        // Incrementing through the extra indirection moves 8 bytes, one TElleviaRegistry* element.
        ++*(Ellevia.TElleviaRegistry****)self;
        return self;
    }

    /// <summary>
    /// Returns a pointer to the TElleviaRegistry* slot at the cursor, one indirection above the
    /// registry record.
    /// </summary>
    internal static unsafe Ellevia.TElleviaRegistry**
        GetRegistryPointer(std.RegistryCursor* self)
    {
        return *(Ellevia.TElleviaRegistry***)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        RingStatsIteratorNotEquals(std.RingStatsIterator* self, std.RingStatsIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    /// <summary>
    /// The incremented value is a TDbeRingBufferStatistics**, so += 3 moves three pointer sizes, 24
    /// bytes in a 64-bit process. AdvanceRingStatsIterator reaches the same 24-byte step through a
    /// deeper cast, so a change to one count must be made in the other.
    /// </summary>
    internal static unsafe std.RingStatsCursor*
        AdvanceRingStatsCursor(std.RingStatsCursor* self)
    {
        *(Ellevia.TDbeRingBufferStatistics***)self += 3;
        return self;
    }

    internal static unsafe Ellevia.TDbeRingBufferStatistics*
        GetRingBufferStatistics(std.RingStatsCursor* self)
    {
        return *(Ellevia.TDbeRingBufferStatistics**)self;
    }

    /// <summary>
    /// Returns the byte pointer held in the first 8 bytes. The buffer it points at is not copied.
    /// </summary>
    internal static unsafe byte*
        GetPlcByteBuffer(ElleviaPLC.ByteBufferPointer* self)
    {
        return *(byte**)self;
    }

    /// <summary>
    /// Turns the stored IntPtr back into a GCHandle and casts its Target to the callback delegate
    /// type. The slot must hold a live handle from StoreDeviceBrowserHandle or
    /// StoreDeviceBrowserCallback. A zeroed slot makes the IntPtr-to-GCHandle conversion throw
    /// InvalidOperationException, and a handle to an object of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackDelegate
        ReadDeviceBrowserHandleDelegate(DeviceBrowserCallbackHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)handlePtr;
        return (ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackDelegate)handle.Target;
    }

    /// <summary>
    /// Frees the GCHandle so the delegate can be garbage collected, then zeroes the slot. The zero
    /// marks the slot as empty for the Store and Read helpers.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void
        FreeDeviceBrowserHandle(DeviceBrowserCallbackHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((void**)self)[0] = IntPtr.Zero.ToPointer();
    }

    /// <summary>
    /// Does the same as StoreDeviceBrowserCallback but on the handle type. Each call allocates a
    /// new handle, which stays alive until FreeDeviceBrowserHandle releases it.
    /// </summary>
    internal static unsafe DeviceBrowserCallbackHandle*
        StoreDeviceBrowserHandle(DeviceBrowserCallbackHandle* self, ALVEZO.Ellevia.Wrapper.DBI.ElleviaDeviceBrowserCallbackDelegate t)
    {
        IntPtr funcHandle = (IntPtr)GCHandle.Alloc(t);
        ((void**)self)[0] = funcHandle.ToPointer();
        return self;
    }

    /// <summary>
    /// PLC counterpart of ReadDeviceBrowserHandleDelegate, with the same slot layout and the same
    /// exceptions on a zeroed slot or a mismatched target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate
        ReadPlcCallbackDelegate(PlcCallbackHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)handlePtr;
        return (ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate)handle.Target;
    }

    /// <summary>
    /// Frees the PLC callback's handle and zeroes the slot. It must run once for each
    /// StorePlcCallbackHandle, or the delegate stays rooted.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void
        FreePlcCallbackHandle(PlcCallbackHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((void**)self)[0] = IntPtr.Zero.ToPointer();
    }

    /// <summary>
    /// Allocates a normal GCHandle for t and stores its value in the slot. Pair it with
    /// FreePlcCallbackHandle.
    /// </summary>
    internal static unsafe PlcCallbackHandle*
        StorePlcCallbackHandle(PlcCallbackHandle* self, ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate t)
    {
        IntPtr funcHandle = (IntPtr)GCHandle.Alloc(t);
        ((void**)self)[0] = funcHandle.ToPointer();
        return self;
    }

    /// <summary>
    /// Server-connect-progress counterpart. The three handle families share one pattern: Store
    /// allocates, Read resolves Target, and Free releases the handle and zeroes the slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate
        ReadServerConnectProgressDelegate(ServerConnectProgressHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)handlePtr;
        return (ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void
        FreeServerConnectProgressHandle(ServerConnectProgressHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((void**)self)[0] = IntPtr.Zero.ToPointer();
    }

    internal static unsafe ServerConnectProgressHandle*
        StoreServerConnectProgressHandle(ServerConnectProgressHandle* self, ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate t)
    {
        IntPtr funcHandle = (IntPtr)GCHandle.Alloc(t);
        ((void**)self)[0] = funcHandle.ToPointer();
        return self;
    }

    /// <summary>
    /// Returns the start of the int array, the same address as IntAt(self, 0).
    /// </summary>
    internal static unsafe int*
        GetIntBegin(std.NativeBlock24X* self)
    {
        return *(int**)self;
    }

    /// <summary>
    /// 4-byte stride: _Pos 5 gives start + 20.
    /// </summary>
    internal static unsafe int*
        IntAt(std.NativeBlock24X* self, UInt64 _Pos)
    {
        return (int*)((Int64)(_Pos * (ulong)4) + *(Int64*)self);
    }

    internal static unsafe void
        DestroyIntVector(std.NativeBlock24X* self)
    {
        DestroyIntVectorCore(self);
    }

    internal static unsafe std.Int32CopyTraits*
        GetVectorProxySelfAlt(std.Int32CopyTraits* self)
    {
        return self;
    }

    /// <summary>
    /// The block's first slot holds a char** start, so each element is a string pointer, not a
    /// character.
    /// </summary>
    internal static unsafe char**
        GetCharPointerBegin(std.NativeBlock24AE* self)
    {
        return *(char***)self;
    }

    internal static unsafe void
        SetCharPointerBegin(std.NativeBlock24AE* self, char** _Val)
    {
        SetCharPointerBeginCore(self, _Val);
    }

    internal static unsafe void
        DestroyCharPointers(std.NativeBlock24AE* self)
    {
        DestroyCharPointersCore(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        ServerVolumeIteratorNotEquals(std.ServerVolumeIterator* self, std.ServerVolumeIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    /// <summary>
    /// The incremented value is a TElleviaServerVolumeInfo**, so += 463 moves 463 pointer sizes,
    /// 3704 bytes in a 64-bit process. AdvanceServerVolumeIterator reaches the same 3704-byte step
    /// through a deeper cast, so both counts must change together.
    /// </summary>
    internal static unsafe std.ServerVolumeCursor*
        AdvanceServerVolumeCursor(std.ServerVolumeCursor* self)
    {
        *(Ellevia.TElleviaServerVolumeInfo***)self += 463;
        return self;
    }

    internal static unsafe Ellevia.TElleviaServerVolumeInfo*
        GetServerVolumeInfo(std.ServerVolumeCursor* self)
    {
        return *(Ellevia.TElleviaServerVolumeInfo**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        LongIteratorNotEquals(std.LongIterator* self, std.LongIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    /// <summary>
    /// Incrementing a long*** moves 8 bytes, which equals sizeof(long). The cursor therefore steps
    /// exactly one long, and GetLongPointer reads the result as a long*.
    /// </summary>
    internal static unsafe std.LongCursor*
        AdvanceLongCursor(std.LongCursor* self)
    {
        ++*(long****)self;
        return self;
    }

    internal static unsafe long*
        GetLongPointer(std.LongCursor* self)
    {
        return *(long**)self;
    }

    internal static unsafe _GUID*
        GetGuidBegin(std.NativeBlock24U* self)
    {
        return *(_GUID**)self;
    }

    internal static unsafe void
        SetGuidBegin(std.NativeBlock24U* self, _GUID* _Val)
    {
        SetGuidBeginCore(self, _Val);
    }

    internal static unsafe void
        DestroyGuidVector(std.NativeBlock24U* self)
    {
        DestroyGuidVectorCore(self);
    }

    /// <summary>
    /// Copies the block's first 8 bytes, the element array start, into the cursor, placing it on
    /// element 0. No end position is recorded anywhere in the cursor.
    /// </summary>
    internal static unsafe std.RegistryCursor*
        CopyRegistryCursor(std.NativeBlock24N* self, std.RegistryCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        DestroyRegistryVector(std.NativeBlock24N* self)
    {
        DestroyRegistryVectorCore(self);
    }

    /// <summary>
    /// 80-byte stride: _Pos 4 gives start + 320.
    /// </summary>
    internal static unsafe Ellevia.TConcurrentSearchResult*
        ConcurrentSearchResultAt(std.NativeBlock24D* self, UInt64 _Pos)
    {
        return (Ellevia.TConcurrentSearchResult*)((Int64)(_Pos * (ulong)80) + *(Int64*)self);
    }

    internal static unsafe void
        DestroyConcurrentSearchResults(std.NativeBlock24D* self)
    {
        DestroyConcurrentSearchResultsCore(self);
    }

    /// <summary>
    /// Places the cursor on element 0 by copying the array start, as CopyRegistryCursor does.
    /// </summary>
    internal static unsafe std.PlcNotificationCursor*
        CopyPlcNotificationCursor(std.NativeBlock24M* self, std.PlcNotificationCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        DestroyPlcNotificationVector(std.NativeBlock24M* self)
    {
        DestroyPlcNotificationVectorCore(self);
    }

    internal static unsafe uint*
        GetUIntBegin(std.NativeBlock24AB* self)
    {
        return *(uint**)self;
    }

    /// <summary>
    /// 4-byte stride, as in IntAt: _Pos 3 gives start + 12.
    /// </summary>
    internal static unsafe uint*
        UIntAt(std.NativeBlock24AB* self, UInt64 _Pos)
    {
        return (uint*)((Int64)(_Pos * (ulong)4) + *(Int64*)self);
    }

    internal static unsafe void
        DestroyUIntVector(std.NativeBlock24AB* self)
    {
        DestroyUIntVectorCore(self);
    }

    internal static unsafe std.Uint32Allocator*
        GetLongVectorProxySelf(std.Uint32Allocator* self)
    {
        return self;
    }

    internal static unsafe long*
        GetLongBegin(std.NativeBlock24V* self)
    {
        return *(long**)self;
    }

    /// <summary>
    /// 8-byte stride: _Pos 3 gives start + 24.
    /// </summary>
    internal static unsafe long*
        LongAt(std.NativeBlock24V* self, UInt64 _Pos)
    {
        return (long*)((Int64)(_Pos * (ulong)8) + *(Int64*)self);
    }

    /// <summary>
    /// Starts a cursor at element 0. Because AdvanceLongCursor steps 8 bytes, the cursor after n
    /// advances holds the same address as LongAt(self, n).
    /// </summary>
    internal static unsafe std.LongCursor*
        CopyLongCursor(std.NativeBlock24V* self, std.LongCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        SetLongBegin(std.NativeBlock24V* self, long* _Val)
    {
        SetLongBeginCore(self, _Val);
    }

    internal static unsafe void
        DestroyLongVector(std.NativeBlock24V* self)
    {
        DestroyLongVectorCore(self);
    }

    internal static unsafe std.Int64Allocator*
        GetLongProxySelf(std.Int64Allocator* self)
    {
        return self;
    }

    internal static unsafe std.FailoverHostCursor*
        CopyFailoverCursor(std.NativeBlock24E* self, std.FailoverHostCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        DestroyFailoverVector(std.NativeBlock24E* self)
    {
        DestroyFailoverVectorCore(self);
    }

    internal static unsafe std.MediaStateCursor*
        CopyMediaStateCursor(std.NativeBlock24L* self, std.MediaStateCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        DestroyMediaStateVector(std.NativeBlock24L* self)
    {
        DestroyMediaStateVectorCore(self);
    }

    internal static unsafe std.RingStatsCursor*
        CopyRingStatsCursor(std.NativeBlock24G* self, std.RingStatsCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        DestroyRingStatsVector(std.NativeBlock24G* self)
    {
        DestroyRingStatsVectorCore(self);
    }

    internal static unsafe std.ServerVolumeCursor*
        CopyServerVolumeCursor(std.NativeBlock24O* self, std.ServerVolumeCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        DestroyServerVolumeVector(std.NativeBlock24O* self)
    {
        DestroyServerVolumeVectorCore(self);
    }

    /// <summary>
    /// 32-byte stride, the same spacing as ValueFilterAt.
    /// </summary>
    internal static unsafe std.ConstructedBlock*
        ValueListAt(std.NativeBlock24Z* self, UInt64 _Pos)
    {
        return (std.ConstructedBlock*)((Int64)(_Pos * (ulong)32) + *(Int64*)self);
    }

    internal static unsafe void
        DestroyValueListVector(std.NativeBlock24Z* self)
    {
        DestroyValueListVectorCore(self);
    }

    internal static unsafe std.FreeBlockTag*
        GetValueListProxySelf(std.FreeBlockTag* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        ByteIteratorNotEquals(std.ByteIterator* self, std.ByteIterator* _Right)
    {
        return (*(IntPtr*)self == *(IntPtr*)_Right ? 1 : 0) == 0 ? true : false;
    }

    /// <summary>
    /// Steps exactly one byte, since the incremented value is a byte*.
    /// </summary>
    internal static unsafe std.ByteIterator*
        AdvanceByteCursor(std.ByteIterator* self)
    {
        ++*(byte**)self;
        return self;
    }

    internal static unsafe byte*
        GetBytePointer(std.ByteIterator* self)
    {
        return *(byte**)self;
    }

    internal static unsafe byte*
        GetByteBegin(std.NativeBlock24AA* self)
    {
        return *(byte**)self;
    }

    internal static unsafe std.ByteCursor*
        CopyByteCursor(std.NativeBlock24AA* self, std.ByteCursor* i)
    {
        *(long*)i = *(long*)self;
        return i;
    }

    internal static unsafe void
        SetByteBegin(std.NativeBlock24AA* self, byte* _Val)
    {
        SetByteBeginCore(self, _Val);
    }

    internal static unsafe void
        DestroyByteVector(std.NativeBlock24AA* self)
    {
        DestroyByteVectorCore(self);
    }

    /// <summary>
    /// Hands the buffer to the caller: it reads the pointer, zeroes the slot and returns the old
    /// pointer. A later FreeUnmanagedStringBuffer on this object no longer reaches the released
    /// buffer, so the caller now holds the only reference.
    /// </summary>
    internal static unsafe sbyte*
        ReleaseUnmanagedStringBuffer(msclr.interop.details.UnmanagedStringBuffer* self)
    {
        IntPtr str = *(IntPtr*)self;
        *(IntPtr*)self = IntPtr.Zero;
        return (sbyte*)str.ToPointer();
    }

    /// <summary>
    /// Reads the buffer pointer without giving it up; the slot keeps it.
    /// </summary>
    internal static unsafe sbyte*
        GetUnmanagedStringBuffer(msclr.interop.details.UnmanagedStringBuffer* self)
    {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Deletes the array the slot points at and leaves the slot value unchanged.
    /// ReleaseUnmanagedStringBuffer is the only method here that zeroes the slot.
    /// </summary>
    internal static unsafe void
        FreeUnmanagedStringBuffer(msclr.interop.details.UnmanagedStringBuffer* self)
    {
        DeleteArray(*(IntPtr*)self);
    }

    /// <summary>
    /// Puts the array returned by AllocateArray for _size into the slot, replacing whatever pointer
    /// it held, and returns self.
    /// </summary>
    internal static unsafe msclr.interop.details.UnmanagedStringBuffer*
        AllocUnmanagedStringBuffer(msclr.interop.details.UnmanagedStringBuffer* self, UInt64 _size)
    {
        *(IntPtr*)self = AllocateArray(_size);
        return self;
    }

    /// <summary>
    /// Reinterprets the rebind source as the address of a TConcurrentSearchResult* slot without
    /// reading any data. GetConcurrentSearchResultsPointerAlt returns the same pointer.
    /// </summary>
    internal static unsafe Ellevia.TConcurrentSearchResult**
        GetConcurrentSearchResultsPointer(std.SearchResultRebindSource* self)
    {
        return (Ellevia.TConcurrentSearchResult**)self;
    }

    internal static unsafe Ellevia.TConcurrentSearchResult**
        GetConcurrentSearchResultsPointerAlt(std.SearchResultRebindSource* self)
    {
        return (Ellevia.TConcurrentSearchResult**)self;
    }

    internal static unsafe Ellevia.TMetaDataMOSXMLValueFilter**
        GetValueFilterPointer(std.MetaDataFilterRebindSource* self)
    {
        return (Ellevia.TMetaDataMOSXMLValueFilter**)self;
    }

    internal static unsafe Ellevia.TMetaDataMOSXMLValueFilter**
        GetValueFilterPointerAlt(std.MetaDataFilterRebindSource* self)
    {
        return (Ellevia.TMetaDataMOSXMLValueFilter**)self;
    }

    internal static unsafe std.MetaDataFilterAllocator*
        GetValueFilterProxySelf(std.MetaDataFilterRebindSource* self)
    {
        return (std.MetaDataFilterAllocator*)self;
    }

    /// <summary>
    /// The body is empty, so calling it with any range leaves the block and the filters unchanged.
    /// </summary>
    internal static unsafe void
        ValueFilterRangeNoOp(std.NativeBlock24R* self,
            Ellevia.TMetaDataMOSXMLValueFilter* first,
            Ellevia.TMetaDataMOSXMLValueFilter* last)
    {
    }

    /// <summary>
    /// Plain equality of the stored addresses. Each NotEquals method earlier in this class returns
    /// the negation for its type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        PlcIteratorEquals(std.PlcNotificationIterator* self, std.PlcNotificationIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    /// <summary>
    /// Makes the same 8-byte step as AdvancePlcCursor, but on the iterator type.
    /// </summary>
    internal static unsafe std.PlcNotificationIterator*
        AdvancePlcIterator(std.PlcNotificationIterator* self)
    {
        ++*(Ellevia.TElleviaPlcNotification***)self;
        return self;
    }

    internal static unsafe Ellevia.TElleviaPlcNotification**
        GetPlcIteratorPointer(std.PlcNotificationIterator* self)
    {
        return *(Ellevia.TElleviaPlcNotification***)self;
    }

    /// <summary>
    /// Sets the cursor to _Parg. _Pvector is neither stored nor checked, so the cursor carries no
    /// link to its container.
    /// </summary>
    internal static unsafe std.PlcNotificationCursor*
        InitPlcCursor(std.PlcNotificationCursor* self,
            Ellevia.TElleviaPlcNotification** _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Reinterprets the source as a pointer to a TElleviaPlcNotification** slot, one level deeper
    /// than the result of GetPlcNotificationPointer.
    /// </summary>
    internal static unsafe Ellevia.TElleviaPlcNotification***
        GetPlcNotificationProxyPointer(std.PlcNotificationRebindSource* self)
    {
        return (Ellevia.TElleviaPlcNotification***)self;
    }

    internal static unsafe std.PlcNotificationAllocatorProxy*
        GetPlcNotificationProxySelf(std.PlcNotificationRebindSource* self)
    {
        return (std.PlcNotificationAllocatorProxy*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        MediaStateIteratorEquals(std.MediaStateIterator* self, std.MediaStateIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    /// <summary>
    /// Stores _Parg and ignores _Pvector, like InitPlcCursor.
    /// </summary>
    internal static unsafe std.MediaStateCursor*
        InitMediaStateCursor(std.MediaStateCursor* self,
            Ellevia.TElleviaMediaChannelState* _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe Ellevia.TElleviaMediaChannelState**
        GetMediaStatePointer(std.MediaChannelRebindSource* self)
    {
        return (Ellevia.TElleviaMediaChannelState**)self;
    }

    internal static unsafe std.MediaChannelAllocatorProxy*
        GetMediaStateProxySelf(std.MediaChannelRebindSource* self)
    {
        return (std.MediaChannelAllocatorProxy*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        FailoverIteratorEquals(std.FailoverHostIterator* self, std.FailoverHostIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    internal static unsafe std.FailoverHostCursor*
        InitFailoverCursor(std.FailoverHostCursor* self,
            Ellevia.TDbeGTectFailoverHostState* _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe Ellevia.TDbeGTectFailoverHostState**
        GetFailoverHostPointer(std.FailoverHostRebindSource* self)
    {
        return (Ellevia.TDbeGTectFailoverHostState**)self;
    }

    internal static unsafe std.FailoverHostAllocatorProxy*
        GetFailoverHostProxySelf(std.FailoverHostRebindSource* self)
    {
        return (std.FailoverHostAllocatorProxy*)self;
    }

    internal static unsafe Ellevia.TVCADataInW**
        GetVcaDataPointer(std.VcaDataRebindSource* self)
    {
        return (Ellevia.TVCADataInW**)self;
    }

    internal static unsafe std.ConstructedBlock**
        GetValueListPointerProxy(std.ValueListRebindSource* self)
    {
        return (std.ConstructedBlock**)self;
    }

    internal static unsafe Ellevia.TTemplateCommand**
        GetTemplateCommandPointer(std.TemplateCommandRebindSource* self)
    {
        return (Ellevia.TTemplateCommand**)self;
    }

    internal static unsafe Ellevia.TTemplateCommand**
        GetTemplateCommandPointerAlt(std.TemplateCommandRebindSource* self)
    {
        return (Ellevia.TTemplateCommand**)self;
    }

    internal static unsafe std.TemplateCommandAllocator*
        GetTemplateCommandProxySelf(std.TemplateCommandRebindSource* self)
    {
        return (std.TemplateCommandAllocator*)self;
    }

    internal static unsafe void
        TemplateCommandRangeNoOp(std.NativeBlock24S* self,
            Ellevia.TTemplateCommand* first,
            Ellevia.TTemplateCommand* last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        RegistryIteratorEquals(std.RegistryIterator* self, std.RegistryIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    /// <summary>
    /// Incrementing a TElleviaRegistry**** moves 8 bytes, the same single-slot step as
    /// AdvanceRegistryCursor, so both walk the TElleviaRegistry* array one element at a time.
    /// </summary>
    internal static unsafe std.RegistryIterator*
        AdvanceRegistryIterator(std.RegistryIterator* self)
    {
        ++*(Ellevia.TElleviaRegistry*****)self;
        return self;
    }

    internal static unsafe Ellevia.TElleviaRegistry**
        GetRegistryIteratorPointer(std.RegistryIterator* self)
    {
        return *(Ellevia.TElleviaRegistry***)self;
    }

    internal static unsafe std.RegistryCursor*
        InitRegistryCursor(std.RegistryCursor* self,
            Ellevia.TElleviaRegistry** _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe Ellevia.TElleviaRegistry***
        GetRegistryProxyPointer(std.RegistryRebindSource* self)
    {
        return (Ellevia.TElleviaRegistry***)self;
    }

    internal static unsafe std.RegistryAllocatorProxy*
        GetRegistryProxySelf(std.RegistryRebindSource* self)
    {
        return (std.RegistryAllocatorProxy*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        RingStatsIteratorEquals(std.RingStatsIterator* self, std.RingStatsIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    /// <summary>
    /// The incremented type is TDbeRingBufferStatistics***, so += 3 moves 24 bytes in a 64-bit
    /// process, matching AdvanceRingStatsCursor.
    /// </summary>
    internal static unsafe std.RingStatsIterator*
        AdvanceRingStatsIterator(std.RingStatsIterator* self)
    {
        *(Ellevia.TDbeRingBufferStatistics****)self += 3;
        return self;
    }

    internal static unsafe Ellevia.TDbeRingBufferStatistics*
        GetRingStatsIteratorPointer(std.RingStatsIterator* self)
    {
        return *(Ellevia.TDbeRingBufferStatistics**)self;
    }

    internal static unsafe std.RingStatsCursor*
        InitRingStatsCursor(std.RingStatsCursor* self,
            Ellevia.TDbeRingBufferStatistics* _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe Ellevia.TDbeRingBufferStatistics**
        GetRingBufferPointer(std.RingBufferRebindSource* self)
    {
        return (Ellevia.TDbeRingBufferStatistics**)self;
    }

    internal static unsafe std.RingBufferAllocatorProxy*
        GetRingBufferProxySelf(std.RingBufferRebindSource* self)
    {
        return (std.RingBufferAllocatorProxy*)self;
    }

    internal static unsafe int**
        GetIntProxyPointer(std.IntRebindSource* self)
    {
        return (int**)self;
    }

    internal static unsafe int**
        GetIntProxyPointerAlt(std.IntRebindSource* self)
    {
        return (int**)self;
    }

    internal static unsafe _GUID**
        GetGuidProxyPointer(std.GuidRebindSource* self)
    {
        return (_GUID**)self;
    }

    internal static unsafe std.GuidAllocator*
        GetGuidProxySelf(std.GuidRebindSource* self)
    {
        return (std.GuidAllocator*)self;
    }

    /// <summary>
    /// Reinterprets the source as the address of a char** slot, that is, a pointer to an array of
    /// string pointers.
    /// </summary>
    internal static unsafe char***
        GetCharProxyPointer(std.CharRebindSource* self)
    {
        return (char***)self;
    }

    internal static unsafe char***
        GetCharProxyPointerAlt(std.CharRebindSource* self)
    {
        return (char***)self;
    }

    internal static unsafe std.CharAllocator*
        GetCharProxySelf(std.CharRebindSource* self)
    {
        return (std.CharAllocator*)self;
    }

    internal static unsafe uint**
        GetUIntProxyPointer(std.UIntRebindSource* self)
    {
        return (uint**)self;
    }

    internal static unsafe uint**
        GetUIntProxyPointerAlt(std.UIntRebindSource* self)
    {
        return (uint**)self;
    }

    internal static unsafe void
        CharPointerRangeNoOp(std.NativeBlock24AE* self, char** first, char** last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        ServerVolumeIteratorEquals(std.ServerVolumeIterator* self, std.ServerVolumeIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    /// <summary>
    /// The step is made on a TElleviaServerVolumeInfo****: 463 × 8 = 3704 bytes, matching
    /// AdvanceServerVolumeCursor.
    /// </summary>
    internal static unsafe std.ServerVolumeIterator*
        AdvanceServerVolumeIterator(std.ServerVolumeIterator* self)
    {
        *(Ellevia.TElleviaServerVolumeInfo*****)self += 463;
        return self;
    }

    internal static unsafe Ellevia.TElleviaServerVolumeInfo*
        GetServerVolumePointer(std.ServerVolumeIterator* self)
    {
        return *(Ellevia.TElleviaServerVolumeInfo**)self;
    }

    internal static unsafe std.ServerVolumeCursor*
        InitServerVolumeCursor(std.ServerVolumeCursor* self,
            Ellevia.TElleviaServerVolumeInfo* _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe Ellevia.TElleviaServerVolumeInfo**
        GetServerVolumeProxyPointer(std.ServerVolumeRebindSource* self)
    {
        return (Ellevia.TElleviaServerVolumeInfo**)self;
    }

    internal static unsafe std.ServerVolumeAllocatorProxy*
        GetServerVolumeProxySelf(std.ServerVolumeRebindSource* self)
    {
        return (std.ServerVolumeAllocatorProxy*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        LongIteratorEquals(std.LongIterator* self, std.LongIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    /// <summary>
    /// Incrementing a long**** moves 8 bytes, one long, the same step as AdvanceLongCursor.
    /// </summary>
    internal static unsafe std.LongIterator*
        AdvanceLongIterator(std.LongIterator* self)
    {
        ++*(long*****)self;
        return self;
    }

    internal static unsafe long*
        GetLongIteratorPointer(std.LongIterator* self)
    {
        return *(long**)self;
    }

    /// <summary>
    /// Stores _Parg and ignores _Pvector, like the other Init methods.
    /// </summary>
    internal static unsafe std.LongCursor*
        InitLongCursor(std.LongCursor* self, long* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe long**
        GetLongProxyPointer(std.LongRebindSource* self)
    {
        return (long**)self;
    }

    internal static unsafe long**
        GetLongProxyPointerAlt(std.LongRebindSource* self)
    {
        return (long**)self;
    }

    internal static unsafe std.LongAllocatorProxy*
        GetLongProxySelfAlt(std.LongRebindSource* self)
    {
        return (std.LongAllocatorProxy*)self;
    }

    internal static unsafe std.Int64Allocator*
        GetLongVectorProxyAlt(std.LongRebindSource* self)
    {
        return (std.Int64Allocator*)self;
    }

    internal static unsafe void
        GuidRangeNoOp(std.NativeBlock24U* self,
            _GUID* first,
            _GUID* last)
    {
    }

    internal static unsafe void
        SetRegistryVectorItem(std.NativeBlock24N* self, Ellevia.TElleviaRegistry** _Val)
    {
        SetRegistryVectorItemCore(self, _Val);
    }

    /// <summary>
    /// Forwards to SetConcurrentSearchResultAtCore. The 80-byte layout it writes matches
    /// ConcurrentSearchResultAt.
    /// </summary>
    internal static unsafe void
        SetConcurrentSearchResultAt(std.NativeBlock24D* self, Ellevia.TConcurrentSearchResult* _Val)
    {
        SetConcurrentSearchResultAtCore(self, _Val);
    }

    internal static unsafe void
        SetPlcNotificationAt(std.NativeBlock24M* self, Ellevia.TElleviaPlcNotification** _Val)
    {
        SetPlcNotificationAtCore(self, _Val);
    }

    internal static unsafe void
        SetUIntAt(std.NativeBlock24AB* self, uint* _Val)
    {
        SetUIntAtCore(self, _Val);
    }

    /// <summary>
    /// Empty body: the range from first to last is not read or changed.
    /// </summary>
    internal static unsafe void
        LongRangeNoOp(std.NativeBlock24V* self, long* first, long* last)
    {
    }

    /// <summary>
    /// Forwards to SetFailoverHostAtCore, which does the copy.
    /// </summary>
    internal static unsafe void
        SetFailoverHostAt(std.NativeBlock24E* self, Ellevia.TDbeGTectFailoverHostState* _Val)
    {
        SetFailoverHostAtCore(self, _Val);
    }

    internal static unsafe void
        SetMediaChannelStateAt(std.NativeBlock24L* self, Ellevia.TElleviaMediaChannelState* _Val)
    {
        SetMediaChannelStateAtCore(self, _Val);
    }

    internal static unsafe void
        SetRingBufferStatsAt(std.NativeBlock24G* self, Ellevia.TDbeRingBufferStatistics* _Val)
    {
        SetRingBufferStatsAtCore(self, _Val);
    }

    internal static unsafe void
        SetServerVolumeInfoAt(std.NativeBlock24O* self, Ellevia.TElleviaServerVolumeInfo* _Val)
    {
        SetServerVolumeInfoAtCore(self, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
        ByteIteratorEquals(std.ByteIterator* self, std.ByteIterator* _Right)
    {
        return *(IntPtr*)self == *(IntPtr*)_Right;
    }

    internal static unsafe std.ByteCursor*
        InitByteCursor(std.ByteCursor* self, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe byte**
        GetByteProxyPointer(std.ByteRebindSource* self)
    {
        return (byte**)self;
    }

    internal static unsafe byte**
        GetByteProxyPointerAlt(std.ByteRebindSource* self)
    {
        return (byte**)self;
    }

    internal static unsafe std.ByteVectorProxy*
        GetByteVectorProxySelf(std.ByteRebindSource* self)
    {
        return (std.ByteVectorProxy*)self;
    }

    internal static unsafe std.ByteAllocator*
        GetByteAllocatorProxySelf(std.ByteRebindSource* self)
    {
        return (std.ByteAllocator*)self;
    }

    /// <summary>
    /// Empty body: _Al is accepted and nothing changes.
    /// </summary>
    internal static unsafe void
        ByteAllocatorNoOp(std.ByteRebindSource* self, std.ByteAllocator* _Al)
    {
    }

    internal static unsafe void
        ByteRangeNoOp(std.NativeBlock24AA* self, byte* first, byte* last)
    {
    }

    /// <summary>
    /// Returns self without copying anything from _Al, so the assignment leaves self as it was.
    /// </summary>
    internal static unsafe std.PluginSettingsAllocator*
        AllocatorSelfAssign(std.PluginSettingsAllocator* self, std.PluginSettingsAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Reinterprets the source as the address of a PluginSettingsResolution* slot;
    /// GetPluginSettingsPointerAlt returns the same pointer.
    /// </summary>
    internal static unsafe Ellevia.PluginSettingsResolution**
        GetPluginSettingsPointer(std.PluginSettingsRebindSource* self)
    {
        return (Ellevia.PluginSettingsResolution**)self;
    }

    internal static unsafe Ellevia.PluginSettingsResolution**
        GetPluginSettingsPointerAlt(std.PluginSettingsRebindSource* self)
    {
        return (Ellevia.PluginSettingsResolution**)self;
    }

    internal static unsafe std.PluginSettingsAllocator*
        GetPluginSettingsAllocator(std.PluginSettingsRebindSource* self)
    {
        return (std.PluginSettingsAllocator*)self;
    }

    /// <summary>
    /// Returns the same address as a SearchResultAllocatorProxy. GetConcurrentSearchAllocatorAlt is
    /// identical.
    /// </summary>
    internal static unsafe std.SearchResultAllocatorProxy*
        GetConcurrentSearchAllocator(std.SearchResultRebindSource* self)
    {
        return (std.SearchResultAllocatorProxy*)self;
    }

    internal static unsafe std.SearchResultAllocatorProxy*
        GetConcurrentSearchAllocatorAlt(std.SearchResultRebindSource* self)
    {
        return (std.SearchResultAllocatorProxy*)self;
    }

    internal static unsafe std.SearchResultAllocator*
        GetConcurrentSearchAllocatorSelf(std.SearchResultRebindSource* self)
    {
        return (std.SearchResultAllocator*)self;
    }

    internal static unsafe void
        ConcurrentSearchNoOp(std.SearchResultRebindSource* self)
    {
    }

    internal static unsafe std.MetaDataFilterAllocator*
        GetValueListAllocatorProxy(std.MetaDataFilterRebindTarget* self)
    {
        return (std.MetaDataFilterAllocator*)self;
    }

    internal static unsafe std.MetaDataFilterAllocatorProxy*
        GetValueFilterAllocator(std.MetaDataFilterRebindSource* self)
    {
        return (std.MetaDataFilterAllocatorProxy*)self;
    }

    internal static unsafe std.MetaDataFilterAllocatorProxy*
        GetValueFilterAllocatorAlt(std.MetaDataFilterRebindSource* self)
    {
        return (std.MetaDataFilterAllocatorProxy*)self;
    }

    internal static unsafe void
        ValueFilterNoOp(std.MetaDataFilterRebindSource* self)
    {
    }

    /// <summary>
    /// The body is empty: no element from _First to _Last is inserted, and the block keeps its
    /// contents.
    /// </summary>
    internal static unsafe void
        ValueFilterRangeInsert(std.NativeBlock24R* self,
            Ellevia.TMetaDataMOSXMLValueFilter* _First,
            Ellevia.TMetaDataMOSXMLValueFilter* _Last)
    {
    }

    internal static unsafe std.PlcNotificationAllocatorProxy*
        GetPlcNotificationAllocatorProxy(std.PlcNotificationRebindTarget* self)
    {
        return (std.PlcNotificationAllocatorProxy*)self;
    }

    internal static unsafe void
        PlcIteratorNoOp(std.PlcNotificationIterator* self, std.PlcNotificationIterator* _Right)
    {
    }

    /// <summary>
    /// Sets the iterator's address to _Parg and ignores _Pvector. Together with AdvancePlcIterator
    /// and PlcIteratorEquals, it walks a TElleviaPlcNotification* array 8 bytes at a time.
    /// </summary>
    internal static unsafe std.PlcNotificationIterator*
        InitPlcIterator(std.PlcNotificationIterator* self,
            Ellevia.TElleviaPlcNotification** _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Reinterprets the source address as a PlcNotificationAllocator without reading from it.
    /// </summary>
    internal static unsafe std.PlcNotificationAllocator*
        GetPlcNotificationAllocator(std.PlcNotificationRebindSource* self)
    {
        return (std.PlcNotificationAllocator*)self;
    }

    internal static unsafe void
        PlcNotificationProxyNoOp(std.PlcNotificationRebindSource* self)
    {
    }

    internal static unsafe std.MediaChannelAllocatorProxy*
        GetMediaStateAllocatorProxy(std.MediaChannelRebindTarget* self)
    {
        return (std.MediaChannelAllocatorProxy*)self;
    }

    internal static unsafe void
        MediaStateNoOp(std.MediaStateIterator* self, std.MediaStateIterator* _Right)
    {
    }

    /// <summary>
    /// Stores _Parg as the iterator's address; AdvanceMediaStateIterator then moves it in the fixed
    /// 48-byte steps described there.
    /// </summary>
    internal static unsafe std.MediaStateIterator*
        InitMediaStateIterator(std.MediaStateIterator* self,
            Ellevia.TElleviaMediaChannelState* _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.MediaChannelMoveTag*
        GetMediaStateAllocator(std.MediaChannelRebindSource* self)
    {
        return (std.MediaChannelMoveTag*)self;
    }

    internal static unsafe void
        MediaStateProxyNoOp(std.MediaChannelRebindSource* self)
    {
    }

    internal static unsafe std.FailoverHostAllocatorProxy*
        GetFailoverHostAllocatorProxy(std.FailoverHostRebindTarget* self)
    {
        return (std.FailoverHostAllocatorProxy*)self;
    }

    internal static unsafe void
        FailoverIteratorNoOp(std.FailoverHostIterator* self, std.FailoverHostIterator* _Right)
    {
    }

    /// <summary>
    /// Stores _Parg as the iterator's address; AdvanceFailoverIterator then moves it in the fixed
    /// 32-byte steps described there.
    /// </summary>
    internal static unsafe std.FailoverHostIterator*
        InitFailoverIterator(std.FailoverHostIterator* self,
            Ellevia.TDbeGTectFailoverHostState* _Parg,
            std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.FailoverHostStateAllocator*
        GetFailoverHostAllocator(std.FailoverHostRebindSource* self)
    {
        return (std.FailoverHostStateAllocator*)self;
    }

    internal static unsafe void
        FailoverProxyNoOp(std.FailoverHostRebindSource* self)
    {
    }

    internal static unsafe std.VcaDataAllocator*
        GetVcaDataAllocator(std.VcaDataRebindSource* self)
    {
        return (std.VcaDataAllocator*)self;
    }

    /// <summary>
    /// Returns the same address as a VcaDataInWCopyTraits, which GetVectorProxySelf passes through
    /// unchanged.
    /// </summary>
    internal static unsafe std.VcaDataInWCopyTraits*
        GetVectorProxyFromVca(std.VcaDataRebindSource* self)
    {
        return (std.VcaDataInWCopyTraits*)self;
    }
}
