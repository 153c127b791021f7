internal partial class Module1
{
    /// <summary>
    /// Returns the tag pointer it was given. The first and last slots are not read, so the byte
    /// pointers they hold stay as they are.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* UnwrapPointerIterator(std._Really_trivial_ptr_iterator_tag* tag, byte** first, byte** last)
    {
        return tag;
    }

    /// <summary>
    /// Subtracts the two stored byte pointers, so the result counts bytes and is negative when
    /// *_Last lies before *_First. For example, a begin at address p and an end at p+10 give 10.
    /// The tag argument is not read.
    /// </summary>
    internal static unsafe long ComputePointerDistance(byte** _First, byte** _Last, std.random_access_iterator_tag tag)
    {
        return *_Last - *_First;
    }

    /// <summary>
    /// Moves the pointer stored at _Where by _Off bytes, in place. A negative _Off moves it
    /// backwards, and the new address is not checked against any range.
    /// </summary>
    internal static unsafe void AdvancePointer(byte** _Where, long _Off, std.random_access_iterator_tag tag)
    {
        *_Where = *_Where + _Off;
    }

    /// <summary>
    /// The 0 and 512 are passed to ConvertWideToMultiByteString unchanged along with the wide string and its length.
    /// </summary>
    internal static unsafe void ConvertWideToAnsi(std.MoveConstructedBlock* AnsiResult, char* WideString, int WideStringLength)
    {
        ConvertWideToMultiByteString(AnsiResult, 0u, 512u, WideString, WideStringLength);
    }

    internal static unsafe void CommitPendingPointer()
    {
        dep = der;
    }

    internal static unsafe void CommitPendingHandle()
    {
        det = deu;
    }

    internal static unsafe void ClearStringBuffer(std.MoveConstructedBlock* buffer)
    {
        TruncateNarrowString(buffer, 0ul);
    }

    internal static unsafe void CheckWideRange(ushort** _First, ushort** _Last)
    {
    }

    /// <summary>
    /// Returns one of the two pointers, not a copy of the value, and both pointers are
    /// dereferenced. Ties go to _Left because the test is Right &gt;= Left: values 3 and 3 return
    /// _Left, 5 and 2 return _Right, and 2 and 5 return _Left.
    /// </summary>
    internal static unsafe int* SelectLesserInt(int* _Left, int* _Right)
    {
        int* result;
        if (*_Right >= *_Left)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    internal static unsafe void ReleaseWideRangeChecked(ushort** first, ushort** last, std.DestroyRangeTag tag)
    {
    }

    internal static unsafe Ellevia.TElleviaRecordingTask* AsRecordingTask(Ellevia.TElleviaRecordingTask* task)
    {
        return task;
    }

    internal static unsafe Ellevia.TElleviaMediaTask* AsMediaTask(Ellevia.TElleviaMediaTask* task)
    {
        return task;
    }

    internal static unsafe Ellevia.TProfileH264* AsH264Profile(Ellevia.TProfileH264* profile)
    {
        return profile;
    }

    internal static unsafe Ellevia.TProfileGscMpeg* AsGscMpegProfile(Ellevia.TProfileGscMpeg* profile)
    {
        return profile;
    }

    internal static unsafe Ellevia.TProfilePlugin* AsPluginProfile(Ellevia.TProfilePlugin* profile)
    {
        return profile;
    }

    internal static unsafe Ellevia.TProfileAudio* AsAudioProfile(Ellevia.TProfileAudio* profile)
    {
        return profile;
    }

    /// <summary>
    /// Reinterprets the variant pointer as a date-time pointer at the same address. No conversion
    /// takes place, so reading through the result reads the variant's leading bytes as a
    /// TGLibDateTime.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* VariantAsDateTime(Ellevia.TElleviaRegVariantValue* aTElleviaRegVariantValue)
    {
        return (GLib.TGLibDateTime*)aTElleviaRegVariantValue;
    }

    internal static unsafe void RegisterExitHandler()
    {
        // The address of ExitHandler is handed to _atexit_m so that ExitHandler runs at process exit. Calling this
        // method more than once registers ExitHandler more than once.
        delegate*<void> exitHandler = &ExitHandler;
        _atexit_m(exitHandler);
    }

    internal static unsafe void DestroyRegistryPointer(void* Ptr)
    {
        // The untyped pointer must point to a TElleviaRegistry. No type check is made.
        ElleviaRegistry_Destroy((Ellevia.TElleviaRegistry*)Ptr);
    }

    /// <summary>
    /// Every registry wrapper below follows one pattern. The native call returns false on failure,
    /// and RaiseRegistryError is then called instead of returning a status.
    /// </summary>
    internal static unsafe void ClearRegistryRoot(Ellevia.TElleviaRegistry* Registry, _GUID* RootID)
    {
        if (!ElleviaRegistry_Clear(Registry, RootID))
        {
            RaiseRegistryError();
        }
    }

    internal static unsafe void ReadRegistrySetup(Ellevia.TElleviaRegistry* Registry, bool AlsoReadAllTemplates)
    {
        if (!ElleviaRegistry_ReadSetup(Registry, AlsoReadAllTemplates))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// The four flags reach ElleviaRegistry_WriteSetup in the order given. Swapping two bool
    /// arguments still compiles, so callers have to match them by position.
    /// </summary>
    internal static unsafe void WriteRegistrySetup(Ellevia.TElleviaRegistry* Registry, bool AlsoWriteAllTemplates, bool Reload, bool WaitForAnswer, bool RestartServer)
    {
        if (!ElleviaRegistry_WriteSetup(Registry, AlsoWriteAllTemplates, Reload, WaitForAnswer, RestartServer))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// RequestCount must match the number of TElleviaSetupReadRequest entries at ReadRequest.
    /// </summary>
    internal static unsafe void ReadRegistryNodes(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaSetupReadRequest* ReadRequest, uint RequestCount)
    {
        if (!ElleviaRegistry_ReadNodes(Registry, ReadRequest, RequestCount))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// RequestCount must match the number of TElleviaSetupWriteRequest entries at WriteRequest.
    /// </summary>
    internal static unsafe void WriteRegistryNodes(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaSetupWriteRequest* WriteRequest, uint RequestCount, bool Reload)
    {
        if (!ElleviaRegistry_WriteNodes(Registry, WriteRequest, RequestCount, Reload))
        {
            RaiseRegistryError();
        }
    }

    internal static unsafe void WriteRegistryNodesEx(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaWriteNodesEx* Cmd)
    {
        if (!ElleviaRegistry_WriteNodesEx(Registry, Cmd))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// Registry is passed as the first registry argument and Clone as the second, with path handed
    /// over unchanged. Swapping the two registry pointers compiles without complaint because they
    /// have the same type.
    /// </summary>
    internal static unsafe void CloneRegistryByPath(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaRegistry* Clone, char* path)
    {
        if (!ElleviaRegistry_CloneByPath(Registry, Clone, path))
        {
            RaiseRegistryError();
        }
    }

    internal static unsafe void LoadHardwareInfo(Ellevia.TElleviaRegistry* Registry, Ellevia.THardwareInfoType HardwareInfoType)
    {
        if (!ElleviaRegistry_GetHardwareInfo(Registry, HardwareInfoType))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// RegistryType is passed by pointer, so the caller must supply storage for one uint.
    /// LoadCustomRegistryFile needs the same for both RegistryKind and RegistryType.
    /// </summary>
    internal static unsafe void LoadRegistryFile(Ellevia.TElleviaRegistry* Registry, char* Filename, uint* RegistryType, bool CheckModified)
    {
        if (!ElleviaRegistry_LoadFileW(Registry, Filename, RegistryType, CheckModified))
        {
            RaiseRegistryError();
        }
    }

    internal static unsafe void LoadCustomRegistryFile(Ellevia.TElleviaRegistry* Registry, char* Filename, uint* RegistryKind, uint* RegistryType, bool CheckModified)
    {
        if (!ElleviaRegistry_LoadCustomFile(Registry, Filename, RegistryKind, RegistryType, CheckModified))
        {
            RaiseRegistryError();
        }
    }

    internal static unsafe void SaveRegistryFile(Ellevia.TElleviaRegistry* Registry, char* Filename, uint RegistryType)
    {
        if (!ElleviaRegistry_SaveFileW(Registry, Filename, RegistryType))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// ElleviaRegNode_NodeID writes into the caller's result buffer, and that same pointer is
    /// returned so the call can be used inside an expression. The result must point to writable
    /// storage for one _GUID.
    /// </summary>
    internal static unsafe _GUID* GetNodeId(Ellevia.TElleviaRegNode* this_, _GUID* result)
    {
        if (!ElleviaRegNode_NodeID(this_, result))
        {
            RaiseRegistryError();
        }
        return result;
    }

    /// <summary>
    /// Both names travel as sbyte pointers, unlike the char pointers that the file and path
    /// wrappers above take. RenameValue follows the same scheme for value names.
    /// </summary>
    internal static unsafe void RenameSubNode(Ellevia.TElleviaRegNode* this_, sbyte* CurNodeName, sbyte* NewNodeName)
    {
        if (!ElleviaRegNode_RenameSubNode(this_, CurNodeName, NewNodeName))
        {
            RaiseRegistryError();
        }
    }

    internal static unsafe void RenameValue(Ellevia.TElleviaRegNode* this_, sbyte* CurValueName, sbyte* NewValueName)
    {
        if (!ElleviaRegNode_RenameValue(this_, CurValueName, NewValueName))
        {
            RaiseRegistryError();
        }
    }

    /// <summary>
    /// Passing null for the default and the default-used flag means there is no fallback. A missing
    /// value ends in RaiseRegistryError.
    /// </summary>
    internal static unsafe _FILETIME* ReadFileTime(Ellevia.TElleviaRegNode* this_, _FILETIME* result, sbyte* ValueName)
    {
        // Unlike ReadDateTime, result is not cleared before the native read, so its prior contents
        // are handed to ElleviaRegNode_ReadFileTime as they are.
        if (!ElleviaRegNode_ReadFileTime(this_, ValueName, result, null, null))
        {
            RaiseRegistryError();
        }
        return result;
    }

    /// <summary>
    /// The caller's DefaultValue and DefaultValueUsed pointers go straight to
    /// ElleviaRegNode_ReadFileTime, so that call decides whether the default is applied and how the
    /// flag is set. A false return still leads to RaiseRegistryError.
    /// </summary>
    internal static unsafe _FILETIME* ReadFileTimeOrDefault(Ellevia.TElleviaRegNode* this_, _FILETIME* result, sbyte* ValueName, _FILETIME* DefaultValue, bool* DefaultValueUsed)
    {
        if (!ElleviaRegNode_ReadFileTime(this_, ValueName, result, DefaultValue, DefaultValueUsed))
        {
            RaiseRegistryError();
        }
        return result;
    }

    /// <summary>
    /// The first eight bytes of result are set to zero before the native read, so those bytes start
    /// from a known value rather than from whatever the caller's buffer held. The same pointer is
    /// returned afterwards.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* ReadDateTime(Ellevia.TElleviaRegNode* this_, GLib.TGLibDateTime* result, sbyte* ValueName)
    {
        *(long*)result = 0L;

        if (!ElleviaRegNode_ReadDateTime(this_, ValueName, result, null, null))
        {
            RaiseRegistryError();
        }
        return result;
    }

    /// <summary>
    /// Clears the first eight bytes of result as ReadDateTime does. It then forwards the caller's
    /// default and flag pointers unchanged to ElleviaRegNode_ReadDateTime.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* ReadDateTimeOrDefault(Ellevia.TElleviaRegNode* this_, GLib.TGLibDateTime* result, sbyte* ValueName, GLib.TGLibDateTime* DefaultValue, bool* DefaultValueUsed)
    {
        *(long*)result = 0L;

        if (!ElleviaRegNode_ReadDateTime(this_, ValueName, result, DefaultValue, DefaultValueUsed))
        {
            RaiseRegistryError();
        }
        return result;
    }

    /// <summary>
    /// A null handle maps to null instead of to a wrapper. Each non-null call builds a new
    /// ElleviaRegNode, so two calls with the same pointer yield two distinct objects that refer to
    /// the same native node.
    /// </summary>
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegNode ConvertNodeHandleToObject(Ellevia.TElleviaRegNode* nodePtr)
    {
        if (nodePtr != null)
        {
            return new ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegNode(nodePtr);
        }
        return null;
    }

    /// <summary>
    /// The block holds its begin pointer in its first eight bytes. The element address is that
    /// pointer plus _Pos times the 32-byte element size, so _Pos 3 lands 96 bytes past the start.
    /// _Pos is not compared with any size, so the caller must keep it below the element count.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelFLTM* GetArchiveLevelFltmAt(std.NativeBlock24K* levels, ulong _Pos)
    {
        return (Ellevia.TElleviaArchiveLevelFLTM*)(*(byte**)levels + _Pos * 32ul);
    }

    internal static unsafe void ReleaseArchiveLevelFltm(std.NativeBlock24K* levels)
    {
        DestroyFltmLevelsCore(levels);
    }

    internal static unsafe std.ArchiveLevelFltmAllocator* AsFltmAllocator(std.ArchiveLevelFltmAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Uses the same layout as the FLTM accessor but with 16-byte elements, so _Pos 3 lands 48
    /// bytes past the begin pointer read from the block's first field.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* GetArchiveLevelClassicAt(std.NativeBlock24J* levels, ulong _Pos)
    {
        return (Ellevia.TElleviaArchiveLevelClassic*)(*(byte**)levels + _Pos * 16ul);
    }

    /// <summary>
    /// Reads the same first field that GetArchiveLevelClassicAt uses as its base, so
    /// GetArchiveLevelClassicAt(levels, 0) and this method return the same address.
    /// </summary>
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* GetArchiveLevelClassicBegin(std.NativeBlock24J* levels)
    {
        return *(Ellevia.TElleviaArchiveLevelClassic**)levels;
    }

    internal static unsafe void SetArchiveLevelClassicBegin(std.NativeBlock24J* levels, Ellevia.TElleviaArchiveLevelClassic* _Val)
    {
        SetClassicLevelsBeginCore(levels, _Val);
    }

    internal static unsafe void ReleaseArchiveLevelClassic(std.NativeBlock24J* levels)
    {
        DestroyClassicLevelsCore(levels);
    }

    internal static unsafe std.ArchiveLevelClassicAllocator* AsClassicAllocator(std.ArchiveLevelClassicAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Setup write requests are 16 bytes each, so _Pos 5 lands 80 bytes past the begin pointer
    /// stored at the start of the block. GetSetupWriteRequestBegin reads that same pointer.
    /// </summary>
    internal static unsafe Ellevia.TElleviaSetupWriteRequest* GetSetupWriteRequestAt(std.NativeBlock24Q* requests, ulong _Pos)
    {
        return (Ellevia.TElleviaSetupWriteRequest*)(*(byte**)requests + _Pos * 16ul);
    }

    internal static unsafe Ellevia.TElleviaSetupWriteRequest* GetSetupWriteRequestBegin(std.NativeBlock24Q* requests)
    {
        return *(Ellevia.TElleviaSetupWriteRequest**)requests;
    }

    internal static unsafe void ReleaseSetupWriteRequests(std.NativeBlock24Q* requests)
    {
        DestroySetupWriteRequestsCore(requests);
    }

    internal static unsafe std.SetupWriteAllocator* AsSetupWriteAllocator(std.SetupWriteAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The result aliases the address of strings: no field is read and no offset is applied. The
    /// other one-line casts of this kind below likewise reinterpret the address unchanged.
    /// </summary>
    internal static unsafe std.xu* AsEgAllocator(std.xt* strings)
    {
        return (std.xu*)strings;
    }

    /// <summary>
    /// Mirrors GetSetupWriteRequestAt for read requests, also with 16-byte elements, so _Pos 2
    /// lands 32 bytes past the stored begin pointer.
    /// </summary>
    internal static unsafe Ellevia.TElleviaSetupReadRequest* GetSetupReadRequestAt(std.NativeBlock24P* requests, ulong _Pos)
    {
        return (Ellevia.TElleviaSetupReadRequest*)(*(byte**)requests + _Pos * 16ul);
    }

    internal static unsafe Ellevia.TElleviaSetupReadRequest* GetSetupReadRequestBegin(std.NativeBlock24P* requests)
    {
        return *(Ellevia.TElleviaSetupReadRequest**)requests;
    }

    internal static unsafe void ReleaseSetupReadRequests(std.NativeBlock24P* requests)
    {
        DestroySetupReadRequestsCore(requests);
    }

    internal static unsafe std.SetupReadAllocator* AsSetupReadAllocator(std.SetupReadAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The address sits in the first eight bytes of each iterator, and two iterators differ only
    /// when those addresses differ. The characters they point at are never compared.
    /// </summary>
    internal static unsafe bool IsWideIteratorNotEqual(std.xx* iterator, std.xx* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Adds 2 bytes, one ushort, to the stored address. Three calls starting from address p reach
    /// p+6, the fourth character.
    /// </summary>
    internal static unsafe std.xy* AdvanceWideCharIterator(std.xy* iterator)
    {
        *(long*)iterator = *(long*)iterator + 2L;
        return iterator;
    }

    internal static unsafe ushort* GetWideIteratorPointer(std.xy* iterator)
    {
        return *(ushort**)iterator;
    }

    /// <summary>
    /// Compares only the 64-bit address at the start of each GUID iterator, never the GUID values.
    /// </summary>
    internal static unsafe bool IsGuidIteratorNotEqual(std.GuidIterator* iterator, std.GuidIterator* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Steps by 16 bytes, the size of one _GUID, to reach the next element. Two steps from p give
    /// p+32.
    /// </summary>
    internal static unsafe std.GuidIterator* AdvanceGuidIterator(std.GuidIterator* iterator)
    {
        *(long*)iterator = *(long*)iterator + 16L;
        return iterator;
    }

    internal static unsafe _GUID* GetGuidIteratorPointer(std.GuidIterator* iterator)
    {
        return *(_GUID**)iterator;
    }

    /// <summary>
    /// Applies the same 16-byte step as AdvanceGuidIterator to the const iterator. Both iterator
    /// kinds keep their address in the first eight bytes.
    /// </summary>
    internal static unsafe std.GuidConstIterator* AdvanceGuidConstIterator(std.GuidConstIterator* iterator)
    {
        *(long*)iterator = *(long*)iterator + 16L;
        return iterator;
    }

    internal static unsafe _GUID* GetGuidConstIteratorPointer(std.GuidConstIterator* iterator)
    {
        return *(_GUID**)iterator;
    }

    /// <summary>
    /// Copies the first eight bytes of the vector block, its begin pointer, into the iterator,
    /// which then points at element 0. The vector itself is not written.
    /// </summary>
    internal static unsafe std.GuidIterator* CopyGuidIteratorFrom(std.NativeBlock24U* vector, std.GuidIterator* result)
    {
        *(long*)result = *(long*)vector;
        return result;
    }

    internal static unsafe std.GuidConstIterator* CopyGuidConstIteratorFrom(std.NativeBlock24U* vector, std.GuidConstIterator* result)
    {
        *(long*)result = *(long*)vector;
        return result;
    }

    internal static unsafe ushort* GetWideBufferPointer(std.NativeBlock24AC* buffer)
    {
        return *(ushort**)buffer;
    }

    /// <summary>
    /// Builds a wide iterator at the buffer's first character by copying the buffer's begin
    /// pointer. GetWideBufferPointer reads that same field.
    /// </summary>
    internal static unsafe std.xy* CopyWideIteratorFrom(std.NativeBlock24AC* buffer, std.xy* result)
    {
        *(long*)result = *(long*)buffer;
        return result;
    }

    internal static unsafe void SetWideBufferPointer(std.NativeBlock24AC* buffer, ushort* _Val)
    {
        SetWideBufferBeginCore(buffer, _Val);
    }

    internal static unsafe void ReleaseWideBuffer(std.NativeBlock24AC* buffer)
    {
        DestroyWideBufferCore(buffer);
    }

    internal static unsafe void ValidateStringRange(std.NativeBlock24Y* strings, std.MoveConstructedBlock* first, std.MoveConstructedBlock* last)
    {
    }

    internal static unsafe std.MoveConstructedBlock* GetStringAt(std.NativeBlock24Y* strings, ulong _Pos)
    {
        return (std.MoveConstructedBlock*)(*(byte**)strings + _Pos * 32ul);
    }

    internal static unsafe void ReleaseStringBuffer(std.NativeBlock24Y* strings)
    {
        DestroyStringVectorCore(strings);
    }

    /// <summary>
    /// Byte iterators step one byte at a time, unlike the 2-byte steps of the wide iterators and
    /// the 16-byte steps of the GUID iterators.
    /// </summary>
    internal static unsafe std.rd* AdvanceByteIterator(std.rd* iterator)
    {
        *(long*)iterator = *(long*)iterator + 1L;
        return iterator;
    }

    internal static unsafe byte* GetByteIteratorPointer(std.rd* iterator)
    {
        return *(byte**)iterator;
    }

    internal static unsafe void SetByteAllocatorPointer(std.NativeBlock24AA* block, byte* _Val)
    {
        SetByteBlockBeginCore(block, _Val);
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelFLTM** AsFltmLevelPointerArray(std.yd* vector)
    {
        return (Ellevia.TElleviaArchiveLevelFLTM**)vector;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic** AsClassicLevelPointerArray(std.ye* vector)
    {
        return (Ellevia.TElleviaArchiveLevelClassic**)vector;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic** GetClassicLevelPointerArray(std.ye* vector)
    {
        return (Ellevia.TElleviaArchiveLevelClassic**)vector;
    }

    internal static unsafe std.ArchiveLevelClassicAllocator* AsClassicAllocatorRef(std.ye* vector)
    {
        return (std.ArchiveLevelClassicAllocator*)vector;
    }

    internal static unsafe void ValidateClassicLevelRange(std.NativeBlock24J* levels, Ellevia.TElleviaArchiveLevelClassic* first, Ellevia.TElleviaArchiveLevelClassic* last)
    {
    }

    internal static unsafe Ellevia.TElleviaSetupWriteRequest** AsSetupWritePointerArray(std.yf* vector)
    {
        return (Ellevia.TElleviaSetupWriteRequest**)vector;
    }

    internal static unsafe Ellevia.TElleviaSetupWriteRequest** GetSetupWritePointerArray(std.yf* vector)
    {
        return (Ellevia.TElleviaSetupWriteRequest**)vector;
    }

    internal static unsafe std.xu* AsStringAllocatorRef(std.yg* vector)
    {
        return (std.xu*)vector;
    }

    internal static unsafe std.MoveConstructedBlock** AsEgPointerArray(std.xt* strings)
    {
        return (std.MoveConstructedBlock**)strings;
    }

    internal static unsafe std.yh* AsEgIteratorRef(std.xt* strings)
    {
        return (std.yh*)strings;
    }

    internal static unsafe Ellevia.TElleviaSetupReadRequest** AsSetupReadPointerArray(std.yi* vector)
    {
        return (Ellevia.TElleviaSetupReadRequest**)vector;
    }

    internal static unsafe Ellevia.TElleviaSetupReadRequest** GetSetupReadPointerArray(std.yi* vector)
    {
        return (Ellevia.TElleviaSetupReadRequest**)vector;
    }

    /// <summary>
    /// Gives the exact negation of IsWideIteratorNotEqual, and both compare stored addresses only.
    /// </summary>
    internal static unsafe bool IsWideIteratorEqual(std.xx* iterator, std.xx* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// Moves xx iterators forward by one 2-byte character, the same step AdvanceWideCharIterator
    /// applies to xy iterators.
    /// </summary>
    internal static unsafe std.xx* IncrementWideIterator(std.xx* iterator)
    {
        *(long*)iterator = *(long*)iterator + 2L;
        return iterator;
    }

    internal static unsafe ushort* GetWideIteratorTarget(std.xx* iterator)
    {
        return *(ushort**)iterator;
    }

    /// <summary>
    /// Stores only _Parg. The _Pvector argument is ignored, so the iterator keeps no link back to
    /// its container. ConstructWideIteratorFrom does the same for xx iterators.
    /// </summary>
    internal static unsafe std.xy* ConstructWideIterator(std.xy* iterator, ushort* _Parg, std._Container_base0* _Pvector)
    {
        *(ushort**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe ushort** AsWideBufferPointerArray(std.sc* buffer)
    {
        return (ushort**)buffer;
    }

    internal static unsafe ushort** GetWideBufferPointerArray(std.sc* buffer)
    {
        return (ushort**)buffer;
    }

    internal static unsafe std.tt* AsWideStringAllocator(std.sc* buffer)
    {
        return (std.tt*)buffer;
    }

    internal static unsafe std.tu* AsWideStringAllocatorRef(std.sc* buffer)
    {
        return (std.tu*)buffer;
    }

    internal static unsafe bool IsGuidIteratorEqual(std.GuidIterator* iterator, std.GuidIterator* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// Stores _Parg as the iterator's address and does not read _Pvector.
    /// ConstructGuidConstIterator does the same for the const kind.
    /// </summary>
    internal static unsafe std.GuidIterator* ConstructGuidIterator(std.GuidIterator* iterator, _GUID* _Parg, std._Container_base0* _Pvector)
    {
        *(_GUID**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe std.GuidConstIterator* ConstructGuidConstIterator(std.GuidConstIterator* iterator, _GUID* _Parg, std._Container_base0* _Pvector)
    {
        *(_GUID**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe void ValidateWideBufferRange(std.NativeBlock24AC* buffer, ushort* first, ushort* last)
    {
    }

    /// <summary>
    /// Returns long.MaxValue, which is ulong.MaxValue divided by 2 and rounded down. That is the
    /// largest character count whose 2-byte size still fits in 64 bits, and AllocateWideBuffer uses
    /// the same limit.
    /// </summary>
    internal static unsafe ulong GetWideMaxSize(std.NativeBlock24AC* buffer)
    {
        return 9223372036854775807ul;
    }

    internal static unsafe void AssignWideBufferPointer(std.NativeBlock24AC* buffer, ushort* _Val)
    {
        AssignWideBufferBeginCore(buffer, _Val);
    }

    internal static unsafe std.yj* AsFltmVectorBase(std.yd* vector)
    {
        return (std.yj*)vector;
    }

    internal static unsafe std.ArchiveLevelFltmAllocator* AsFltmAllocatorBase(std.yd* vector)
    {
        return (std.ArchiveLevelFltmAllocator*)vector;
    }

    internal static unsafe void ReleaseFltmLevels(std.yd* vector)
    {
    }

    internal static unsafe void ValidateFltmLevelRange(std.NativeBlock24K* levels, Ellevia.TElleviaArchiveLevelFLTM* _First, Ellevia.TElleviaArchiveLevelFLTM* _Last)
    {
    }

    /// <summary>
    /// This is ulong.MaxValue divided by 32 and rounded down, the largest level count whose 32-byte
    /// total fits in 64 bits. It matches the check in AllocateFltmLevels.
    /// </summary>
    internal static unsafe ulong GetFltmMaxSize(std.NativeBlock24K* levels)
    {
        return 576460752303423487ul;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelFLTM* AllocateFltmLevels(std.ArchiveLevelFltmAllocator* allocator, ulong _Count)
    {
        // The multiplication wraps without error for huge counts: 576460752303423488 levels times
        // 32 is 2^64, which wraps to 0. The check that follows replaces such results with
        // ulong.MaxValue, so an oversized request reaches AllocateLargeBlock instead of falling
        // into the zero branch and returning null.
        ulong byteCount = _Count * 32ul;
        if (576460752303423487ul < _Count)
        {
            byteCount = ulong.MaxValue;
        }

        void* block;
        // Blocks of 4096 bytes or more go through AllocateLargeBlock and smaller ones through new. For example,
        // 128 levels make 4096 bytes and take the AllocateLargeBlock path, while 127 levels take new.
        if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            // A zero count returns null without calling either allocation routine.
            block = null;
        }
        return (Ellevia.TElleviaArchiveLevelFLTM*)block;
    }

    internal static unsafe std.ArchiveLevelClassicAllocator* AsClassicAllocatorView(std.yk* vector)
    {
        return (std.ArchiveLevelClassicAllocator*)vector;
    }

    internal static unsafe std.yl* AsClassicVectorBase(std.ye* vector)
    {
        return (std.yl*)vector;
    }

    internal static unsafe std.yl* GetClassicVectorBase(std.ye* vector)
    {
        return (std.yl*)vector;
    }

    internal static unsafe void ReleaseClassicLevels(std.ye* vector)
    {
    }

    internal static unsafe void DestroyClassicLevelRange(std.NativeBlock24J* levels, Ellevia.TElleviaArchiveLevelClassic* _First, Ellevia.TElleviaArchiveLevelClassic* _Last)
    {
    }

    /// <summary>
    /// This is ulong.MaxValue divided by 16 and rounded down, the largest classic-level count whose
    /// 16-byte total fits in 64 bits.
    /// </summary>
    internal static unsafe ulong GetClassicMaxSize(std.NativeBlock24J* levels)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* AllocateClassicLevels(std.ArchiveLevelClassicAllocator* allocator, ulong _Count)
    {
        // Classic levels are 16 bytes, so the overflow point is 1152921504606846976, whose product
        // of 2^64 would wrap to 0; the next check clamps such counts to ulong.MaxValue. 256 levels
        // make exactly 4096 bytes and take AllocateLargeBlock, while 255 levels make 4080 bytes
        // and use new.
        ulong byteCount = _Count * 16ul;
        if (1152921504606846975ul < _Count)
        {
            byteCount = ulong.MaxValue;
        }

        void* block;
        if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }
        return (Ellevia.TElleviaArchiveLevelClassic*)block;
    }

    internal static unsafe std.ym* AsSetupWriteVectorBase(std.yf* vector)
    {
        return (std.ym*)vector;
    }

    internal static unsafe std.ym* GetSetupWriteVectorBase(std.yf* vector)
    {
        return (std.ym*)vector;
    }

    internal static unsafe std.SetupWriteAllocator* AsSetupWriteAllocatorBase(std.yf* vector)
    {
        return (std.SetupWriteAllocator*)vector;
    }

    internal static unsafe void ReleaseSetupWriteVector(std.yf* vector)
    {
    }

    internal static unsafe void DestroySetupWriteRange(std.NativeBlock24Q* requests, Ellevia.TElleviaSetupWriteRequest* _First, Ellevia.TElleviaSetupWriteRequest* _Last)
    {
    }

    /// <summary>
    /// Equals the count above which AllocateSetupWriteRequests clamps its byte size to
    /// ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong GetSetupWriteMaxSize(std.NativeBlock24Q* requests)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe Ellevia.TElleviaSetupWriteRequest* AllocateSetupWriteRequests(std.SetupWriteAllocator* allocator, ulong _Count)
    {
        // Follows the same scheme for setup write requests at 16 bytes each. For example, 300
        // requests need 4800 bytes and go to AllocateLargeBlock, 10 need 160 bytes and go to new,
        // and 0 returns null.
        ulong byteCount = _Count * 16ul;
        if (1152921504606846975ul < _Count)
        {
            byteCount = ulong.MaxValue;
        }

        void* block;
        if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }
        return (Ellevia.TElleviaSetupWriteRequest*)block;
    }

    internal static unsafe std.yh* AsStringVectorRef(std.yg* vector)
    {
        return (std.yh*)vector;
    }

    internal static unsafe std.yh* GetStringVectorRef(std.xt* strings)
    {
        return (std.yh*)strings;
    }

    internal static unsafe void ReleaseStringVector(std.xt* strings)
    {
    }

    internal static unsafe std.yn* AsSetupReadVectorBase(std.yi* vector)
    {
        return (std.yn*)vector;
    }

    internal static unsafe std.yn* GetSetupReadVectorBase(std.yi* vector)
    {
        return (std.yn*)vector;
    }

    internal static unsafe std.SetupReadAllocator* AsSetupReadAllocatorBase(std.yi* vector)
    {
        return (std.SetupReadAllocator*)vector;
    }

    internal static unsafe void ReleaseSetupReadVector(std.yi* vector)
    {
    }

    internal static unsafe void DestroySetupReadRange(std.NativeBlock24P* requests, Ellevia.TElleviaSetupReadRequest* _First, Ellevia.TElleviaSetupReadRequest* _Last)
    {
    }

    internal static unsafe ulong GetSetupReadMaxSize(std.NativeBlock24P* requests)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe Ellevia.TElleviaSetupReadRequest* AllocateSetupReadRequests(std.SetupReadAllocator* allocator, ulong _Count)
    {
        // Read requests are also 16 bytes. 256 requests reach the 4096-byte line exactly and use
        // AllocateLargeBlock, and counts above 1152921504606846975 are clamped to ulong.MaxValue
        // before the branch.
        ulong byteCount = _Count * 16ul;
        if (1152921504606846975ul < _Count)
        {
            byteCount = ulong.MaxValue;
        }

        void* block;
        if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }
        return (Ellevia.TElleviaSetupReadRequest*)block;
    }

    internal static unsafe std.tt* AsWideStringTraits(std.ur* value)
    {
        return (std.tt*)value;
    }

    internal static unsafe std.tu* AsWideAllocatorBase(std.ur* value)
    {
        return (std.tu*)value;
    }

    internal static unsafe void ValidateWideIteratorPair(std.xx* iterator, std.xx* _Right)
    {
    }

    internal static unsafe std.xx* ConstructWideIteratorFrom(std.xx* iterator, ushort* _Parg, std._Container_base0* _Pvector)
    {
        *(ushort**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Returns the same limit as GetWideMaxSize, so both report the count that AllocateWideBuffer
    /// accepts without clamping.
    /// </summary>
    internal static unsafe ulong GetWideAllocatorMaxSize(std.tu* allocator)
    {
        return 9223372036854775807ul;
    }

    internal static unsafe std.tt* GetWideTraitsRef(std.sc* buffer)
    {
        return (std.tt*)buffer;
    }

    internal static unsafe std.tu* GetWideAllocatorRef(std.sc* buffer)
    {
        return (std.tu*)buffer;
    }

    internal static unsafe void ReleaseWideBufferArray(std.sc* buffer)
    {
    }

    internal static unsafe void ValidateGuidIteratorPair(std.GuidIterator* iterator, std.GuidIterator* _Right)
    {
    }

    internal static unsafe void DestroyWideRange(std.NativeBlock24AC* buffer, ushort* _First, ushort* _Last)
    {
    }

    /// <summary>
    /// Calls the same CopyWideCharRange as CopyWideBuffer but drops its returned pointer. The
    /// buffer is passed reinterpreted as a tu allocator at the same address.
    /// </summary>
    internal static unsafe void CopyWideRangeToBuffer(std.NativeBlock24AC* buffer, ushort* _First, ushort* _Last, ushort* _Dest)
    {
        CopyWideCharRange(_First, _Last, _Dest, (std.tu*)buffer);
    }

    /// <summary>
    /// Wide buffers use 2 bytes per character. 2048 characters reach 4096 bytes and use AllocateLargeBlock, and 10
    /// characters need 20 bytes and use new.
    /// </summary>
    internal static unsafe ushort* AllocateWideBuffer(std.tu* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 2ul;
        // Without this clamp, a count of 2^63 would give 2^64 bytes, which wraps to 0 and would
        // return null as if the request were empty.
        if (9223372036854775807ul < _Count)
        {
            byteCount = ulong.MaxValue;
        }

        void* block;
        if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }
        return (ushort*)block;
    }

    internal static unsafe void ConstructStringRange(std.NativeBlock24Y* strings, std.MoveConstructedBlock* _First, std.MoveConstructedBlock* _Last)
    {
        DestroyNarrowStringRange(_First, _Last, (std.xu*)strings);
    }

    internal static unsafe std.yj* AsFltmVectorRef(std.yo* vector)
    {
        return (std.yj*)vector;
    }

    internal static unsafe std.ArchiveLevelFltmAllocator* AsFltmAllocatorRef(std.yo* vector)
    {
        return (std.ArchiveLevelFltmAllocator*)vector;
    }

    /// <summary>
    /// Matches GetFltmMaxSize and the clamp threshold in AllocateFltmLevels.
    /// </summary>
    internal static unsafe ulong GetFltmAllocatorMaxSize(std.ArchiveLevelFltmAllocator* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelFLTM** GetFltmLevelPointerArray(std.yd* vector)
    {
        return (Ellevia.TElleviaArchiveLevelFLTM**)vector;
    }

    internal static unsafe std.ArchiveLevelFltmAllocator* GetFltmAllocatorBase(std.yd* vector)
    {
        return (std.ArchiveLevelFltmAllocator*)vector;
    }

    internal static unsafe std.yl* AsClassicVectorRef(std.yk* vector)
    {
        return (std.yl*)vector;
    }

    internal static unsafe std.yl* GetClassicVectorRef(std.yk* vector)
    {
        return (std.yl*)vector;
    }

    internal static unsafe ulong GetClassicAllocatorMaxSize(std.ArchiveLevelClassicAllocator* allocator)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe std.ArchiveLevelClassicAllocator* GetClassicAllocatorRef(std.ye* vector)
    {
        return (std.ArchiveLevelClassicAllocator*)vector;
    }

    internal static unsafe std.ym* AsSetupWriteVectorRef(std.yr* vector)
    {
        return (std.ym*)vector;
    }

    internal static unsafe std.ym* GetSetupWriteVectorRef(std.yr* vector)
    {
        return (std.ym*)vector;
    }

    internal static unsafe std.SetupWriteAllocator* AsSetupWriteAllocatorRef(std.yr* vector)
    {
        return (std.SetupWriteAllocator*)vector;
    }

    internal static unsafe ulong GetSetupWriteAllocatorMaxSize(std.SetupWriteAllocator* allocator)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe std.SetupWriteAllocator* GetSetupWriteAllocatorRef(std.yf* vector)
    {
        return (std.SetupWriteAllocator*)vector;
    }

    internal static unsafe std.yh* GetStringVectorBase(std.yg* vector)
    {
        return (std.yh*)vector;
    }

    internal static unsafe std.MoveConstructedBlock** GetStringPointerArray(std.xt* strings)
    {
        return (std.MoveConstructedBlock**)strings;
    }

    internal static unsafe std.yn* AsSetupReadVectorRef(std.yt* vector)
    {
        return (std.yn*)vector;
    }

    internal static unsafe std.yn* GetSetupReadVectorRef(std.yt* vector)
    {
        return (std.yn*)vector;
    }

    internal static unsafe std.SetupReadAllocator* AsSetupReadAllocatorRef(std.yt* vector)
    {
        return (std.SetupReadAllocator*)vector;
    }

    internal static unsafe ulong GetSetupReadAllocatorMaxSize(std.SetupReadAllocator* allocator)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe std.SetupReadAllocator* GetSetupReadAllocatorRef(std.yi* vector)
    {
        return (std.SetupReadAllocator*)vector;
    }

    internal static unsafe std.tt* GetWideTraitsBase(std.ur* value)
    {
        return (std.tt*)value;
    }

    internal static unsafe std.tu* GetWideAllocatorBaseRef(std.ur* value)
    {
        return (std.tu*)value;
    }

    /// <summary>
    /// The tag argument is not read, so the call is the same as CopyWideRangeToBuffer.
    /// </summary>
    internal static unsafe void CopyWideRangeWithTag(std.NativeBlock24AC* buffer, ushort* _First, ushort* _Last, ushort* _Dest, std.AllocatorTag tag)
    {
        CopyWideCharRange(_First, _Last, _Dest, (std.tu*)buffer);
    }

    internal static unsafe std.ArchiveLevelFltmAllocator* GetFltmAllocatorRef(std.yo* vector)
    {
        return (std.ArchiveLevelFltmAllocator*)vector;
    }

    internal static unsafe std.yj* GetFltmVectorBase(std.yd* vector)
    {
        return (std.yj*)vector;
    }

    internal static unsafe std.ArchiveLevelClassicAllocator* GetClassicVectorView(std.yk* vector)
    {
        return (std.ArchiveLevelClassicAllocator*)vector;
    }

    internal static unsafe std.SetupWriteAllocator* GetSetupWriteAllocatorView(std.yr* vector)
    {
        return (std.SetupWriteAllocator*)vector;
    }

    internal static unsafe std.SetupReadAllocator* GetSetupReadAllocatorView(std.yt* vector)
    {
        return (std.SetupReadAllocator*)vector;
    }

    internal static unsafe std.yj* GetFltmVectorRef(std.yo* vector)
    {
        return (std.yj*)vector;
    }

    internal static unsafe std.MoveConstructedBlock* UnwrapStringPointer(std.MoveConstructedBlock* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MoveConstructedBlock* GetStringPointer(std.MoveConstructedBlock* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator argument is not read. The string at _Ptr is produced by CopyNarrowString from
    /// source.
    /// </summary>
    internal static unsafe void ConstructStringAt(std.xu* allocator, std.MoveConstructedBlock* _Ptr, std.MoveConstructedBlock* source)
    {
        CopyNarrowString(_Ptr, source);
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* GetClassicLevelPointer(Ellevia.TElleviaArchiveLevelClassic* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* UnwrapClassicLevelPointer(Ellevia.TElleviaArchiveLevelClassic* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* ReturnClassicLevelPointer(Ellevia.TElleviaArchiveLevelClassic* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Ellevia.TElleviaSetupWriteRequest* GetSetupWriteRequestPointer(Ellevia.TElleviaSetupWriteRequest* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Ellevia.TElleviaSetupReadRequest* GetSetupReadRequestPointer(Ellevia.TElleviaSetupReadRequest* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.tx* GetWideTagPointer(std.tx* _Val)
    {
        return _Val;
    }

    internal static unsafe std.tx* ReturnWideTagPointer(std.tx* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes a default forward_iterator_tag as the tag argument that AssignGuidRangeCore takes,
    /// along with the vector and the range from _First to _Last. CopyWideRange builds its call to
    /// AssignWideRangeCore the same way.
    /// </summary>
    internal static unsafe void CopyGuidRange(std.NativeBlock24U* vector, _GUID* _First, _GUID* _Last)
    {
        std.forward_iterator_tag tag = default(std.forward_iterator_tag);
        AssignGuidRangeCore(vector, _First, _Last, tag);
    }

    internal static unsafe std.tt* GetWideTraitsPointer(std.tt* _Val)
    {
        return _Val;
    }

    internal static unsafe ushort* UnwrapWidePointer(ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ushort* GetWideArgPointer(ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ushort* GetWidePointer(ushort* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies one 16-bit value from source to _Ptr without reading the allocator.
    /// AssignWideCharElement does the same, and AssignByteElement copies a single byte.
    /// </summary>
    internal static unsafe void AssignWideElement(std.tu* allocator, ushort* _Ptr, ushort* source)
    {
        *_Ptr = *source;
    }

    internal static unsafe void CopyWideRange(std.NativeBlock24AC* buffer, ushort* _First, ushort* _Last)
    {
        std.forward_iterator_tag tag = default(std.forward_iterator_tag);
        AssignWideRangeCore(buffer, _First, _Last, tag);
    }

    internal static unsafe byte* UnwrapBytePointer(byte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* GetBytePointer(byte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignByteElement(std.ByteAllocator* allocator, byte* _Ptr, byte* source)
    {
        *_Ptr = *source;
    }

    internal static unsafe ushort* GetWideValuePointer(ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignWideCharElement(std.tu* allocator, ushort* _Ptr, ushort* source)
    {
        *_Ptr = *source;
    }

    internal static unsafe void ReleaseFltmLevelRange(Ellevia.TElleviaArchiveLevelFLTM* _First, Ellevia.TElleviaArchiveLevelFLTM* _Last, std.ArchiveLevelFltmAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseClassicLevelRange(Ellevia.TElleviaArchiveLevelClassic* _First, Ellevia.TElleviaArchiveLevelClassic* _Last, std.ArchiveLevelClassicAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseSetupWriteRange(Ellevia.TElleviaSetupWriteRequest* _First, Ellevia.TElleviaSetupWriteRequest* _Last, std.SetupWriteAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseSetupReadRange(Ellevia.TElleviaSetupReadRequest* _First, Ellevia.TElleviaSetupReadRequest* _Last, std.SetupReadAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseWideRange(ushort* _First, ushort* _Last, std.tu* _Al)
    {
    }

    /// <summary>
    /// Unlike ComputePointerDistance, this subtracts ushort pointers, so the result counts
    /// characters. Addresses 20 bytes apart give 10.
    /// </summary>
    internal static unsafe long ComputeWideDistance(ushort** _First, ushort** _Last)
    {
        return *_Last - *_First;
    }

    /// <summary>
    /// MoveClassicLevels, CopyClassicLevels and CopyClassicLevelsWithTag each forward to
    /// CopyArchiveLevelClassicRange, with the level block cast to its allocator. Only
    /// CopyClassicLevels returns the resulting pointer, and the tag in CopyClassicLevelsWithTag is
    /// not read.
    /// </summary>
    internal static unsafe void MoveClassicLevels(std.NativeBlock24J* levels, Ellevia.TElleviaArchiveLevelClassic* _First, Ellevia.TElleviaArchiveLevelClassic* _Last, Ellevia.TElleviaArchiveLevelClassic* _Dest)
    {
        CopyArchiveLevelClassicRange(_First, _Last, _Dest, (std.ArchiveLevelClassicAllocator*)levels);
    }

    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* CopyClassicLevels(std.NativeBlock24J* levels, Ellevia.TElleviaArchiveLevelClassic* _First, Ellevia.TElleviaArchiveLevelClassic* _Last, Ellevia.TElleviaArchiveLevelClassic* _Dest)
    {
        return CopyArchiveLevelClassicRange(_First, _Last, _Dest, (std.ArchiveLevelClassicAllocator*)levels);
    }

    internal static unsafe ushort* CopyWideBuffer(std.NativeBlock24AC* buffer, ushort* _First, ushort* _Last, ushort* _Dest)
    {
        return CopyWideCharRange(_First, _Last, _Dest, (std.tu*)buffer);
    }

    internal static unsafe std.tu* AsWideAllocatorPointer(std.tu* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Forwards the same way as CopyStringRange, except that the destination end returned by
    /// MoveNarrowStringRange is discarded.
    /// </summary>
    internal static unsafe void MoveStringRange(std.NativeBlock24Y* strings, std.MoveConstructedBlock* _First, std.MoveConstructedBlock* _Last, std.MoveConstructedBlock* _Dest)
    {
        MoveNarrowStringRange(_First, _Last, _Dest, (std.xu*)strings);
    }

    /// <summary>
    /// Returns the destination position after the last string moved by MoveNarrowStringRange.
    /// </summary>
    internal static unsafe std.MoveConstructedBlock* CopyStringRange(std.NativeBlock24Y* strings, std.MoveConstructedBlock* _First, std.MoveConstructedBlock* _Last, std.MoveConstructedBlock* _Dest)
    {
        return MoveNarrowStringRange(_First, _Last, _Dest, (std.xu*)strings);
    }

    internal static unsafe ulong GetStringAllocatorMaxSize(std.NativeBlock24Y* strings)
    {
        return 576460752303423487ul;
    }

    /// <summary>
    /// Strings are 32 bytes each. 128 strings reach 4096 bytes and use AllocateLargeBlock, and zero returns null.
    /// </summary>
    internal static unsafe std.MoveConstructedBlock* AllocateStringBuffer(std.xu* allocator, ulong _Count)
    {
        // The clamp mirrors AllocateFltmLevels because both element types are 32 bytes. A count of
        // 2^59 would otherwise wrap to 0.
        ulong byteCount = _Count * 32ul;
        if (576460752303423487ul < _Count)
        {
            byteCount = ulong.MaxValue;
        }

        void* block;
        if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }
        return (std.MoveConstructedBlock*)block;
    }

    internal static unsafe std.xu* AsStringAllocatorPointer(std.xu* allocator)
    {
        return allocator;
    }

    internal static unsafe void CopyClassicLevelsWithTag(std.NativeBlock24J* levels, Ellevia.TElleviaArchiveLevelClassic* _First, Ellevia.TElleviaArchiveLevelClassic* _Last, Ellevia.TElleviaArchiveLevelClassic* _Dest, std.AllocatorTag tag)
    {
        CopyArchiveLevelClassicRange(_First, _Last, _Dest, (std.ArchiveLevelClassicAllocator*)levels);
    }

    /// <summary>
    /// Returns the same 32-byte-element limit as GetStringAllocatorMaxSize and the clamp threshold
    /// in AllocateStringBuffer.
    /// </summary>
    internal static unsafe ulong GetStringAllocatorCapacity(std.xu* allocator)
    {
        return 576460752303423487ul;
    }
}
