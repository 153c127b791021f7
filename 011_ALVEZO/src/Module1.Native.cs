// The C API of the native client library (ElleviaDBI) and of the action library (ElleviaActions)
// that this module calls: the import declarations of the C++/CLI layer.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Every DbiLib import binds to this library name. The runtime adds the platform's usual prefix
    /// and extension and loads the library lazily, so a missing library shows up as
    /// DllNotFoundException at the first call of any of these imports rather than when the class
    /// loads.
    /// </summary>
    internal const string DbiLib = "ElleviaDBI";
    /// <summary>
    /// Only the ElleviaAct_ and GCore_Action_ imports use this second library, so it is loaded
    /// separately and can be missing while every DbiLib call still works.
    /// </summary>
    internal const string ActionLib = "ElleviaActions";

    /// <summary>
    /// Every import here declares Cdecl, where the caller removes the arguments from the stack.
    /// This one is the only import that takes a TCachedMetaDataMOS* and returns nothing, so it
    /// reports no result at all.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void CachedMetaDataMOS_Destroy(Ellevia.TCachedMetaDataMOS* e);

    /// <summary>
    /// The U1 return attribute declares a one-byte native bool, and any nonzero byte becomes true;
    /// the default marshalling would instead read a four-byte Win32 BOOL. The Server and Filter
    /// pointers pass through untouched, so the filter struct must sit in fixed or native memory for
    /// the whole call.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CachedMetaDataMOS_Setup(Ellevia.TCachedMetaDataMOS* e, Ellevia.TElleviaServer* Server, Ellevia.TCachedMetaDataMOSFilter* Filter);

    /// <summary>
    /// Abort takes only the search handle that ConcurrentSearch_Create returns and carries no error
    /// detail in its bool; the text for a failure is available through ElleviaDBI_GetLastError.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ConcurrentSearch_Abort(Ellevia.TConcurrentSearch* e);

    /// <summary>
    /// Clear has the same shape as Abort: the one search handle in, a one-byte bool out.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ConcurrentSearch_Clear(Ellevia.TConcurrentSearch* e);

    /// <summary>
    /// The handle's type matches what ConcurrentSearch_Create returns; the void return gives no way
    /// to learn from here how the call went.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ConcurrentSearch_Destroy(Ellevia.TConcurrentSearch* e);

    /// <summary>
    /// DataPtr is untyped, so any pointer compiles here. The summaries of
    /// ElleviaServer_GetRingBufferStatistics and ElleviaDataPacket_AsBlob name this as the call
    /// that hands their native blocks back.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDBI_ReleaseReference(void* DataPtr);

    /// <summary>
    /// Takes no handle or argument at all, unlike almost every other import here, so it acts on
    /// state held by the library itself.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDBI_UpdateDeviceBrowser();

    /// <summary>
    /// The packet type matches what ElleviaDataPacket_Create returns; nothing comes back, so the
    /// caller can only stop using the pointer afterwards.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaDataPacket_Destroy(Ellevia.TElleviaDataPacket* e);

    /// <summary>
    /// Close returns a bool, while ElleviaDataSet_Destroy below returns nothing; the two take the
    /// same handle type.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataSet_Close(Ellevia.TElleviaDataSet* e);

    /// <summary>
    /// Takes the handle from ElleviaDataSet_Create and returns nothing.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaDataSet_Destroy(Ellevia.TElleviaDataSet* e);

    /// <summary>
    /// The first argument is the TElleviaSQLFieldDefs* that ElleviaDataSet_FieldDefs returns, not
    /// the data set. Both names are narrow sbyte* strings with no length, so their bytes need a
    /// terminating zero. i must point at storage the caller provides, for example &amp;def on a
    /// local TSQLFieldDef.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataSet_FindField(Ellevia.TElleviaSQLFieldDefs* e, Ellevia.TSQLFieldDef* i, sbyte* TableOrQualifiedFieldName, sbyte* FieldName, int Reserved);

    /// <summary>
    /// Options pass by value here. ElleviaDataSet_OpenSqlW takes the same options together with the
    /// statement text.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataSet_Open(Ellevia.TElleviaDataSet* e, Ellevia.TDataSetOptions DataSetOptions);

    /// <summary>
    /// The statement is a UTF-16 char*. "fixed (char* p = sql)" yields a pointer to the string's
    /// first character, and .NET keeps a null character after the last one, so the text can be read
    /// as a null-terminated wide string. The fixed block must enclose the whole call.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataSet_OpenSqlW(Ellevia.TElleviaDataSet* e, char* SQLStatement, Ellevia.TDataSetOptions DataSetOptions);

    /// <summary>
    /// Same UTF-16 char* convention as ElleviaDataSet_OpenSqlW, but without options; the pointer is
    /// valid only while the string stays pinned.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataSet_SetSQLStatementW(Ellevia.TElleviaDataSet* e, char* SQLStatement);

    /// <summary>
    /// Wait is marshalled as a single byte to match a native bool. A byte-sized bool with U1
    /// follows the same rule everywhere it appears in these imports.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_Close(Ellevia.TElleviaLiveStream* e, [MarshalAs(UnmanagedType.U1)] bool Wait);

    /// <summary>
    /// Takes only the stream handle from ElleviaLiveStream_Create and reports nothing back.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaLiveStream_Destroy(Ellevia.TElleviaLiveStream* e);

    /// <summary>
    /// StreamData is the record that ElleviaLiveStream_GetData filled. DoReleaseData is a one-byte
    /// bool, and AverageFrameDistanceInMs is an unsigned millisecond count; for example, 40 ms
    /// between frames corresponds to 1000 / 40 = 25 frames per second.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_DoneData(Ellevia.TElleviaLiveStream* e, Ellevia.TLiveStreamData* StreamData, [MarshalAs(UnmanagedType.U1)] bool DoReleaseData, Ellevia.LiveStreamStatisticsMode StatisticsMode, uint AverageFrameDistanceInMs);

    /// <summary>
    /// Descriptor, TaskMode and StreamParameter are raw struct pointers, so each must point at
    /// memory that stays put during the call. ReceiveNotification is a pointer to a pointer, which
    /// lets the native side read or store a pointer value there. ConnectionType is passed by value.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_Open(Ellevia.TElleviaLiveStream* e, Ellevia.TLiveStreamDescriptor* Descriptor, Ellevia.TLiveStreamConnectionType ConnectionType, void** ReceiveNotification, Ellevia.TMediaTaskMode* TaskMode, Ellevia.TLiveStreamParameter* StreamParameter);

    /// <summary>
    /// PeekPicture, RestartStream, Start and Stop each take only the stream handle and return a
    /// one-byte bool.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_PeekPicture(Ellevia.TElleviaLiveStream* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_RestartStream(Ellevia.TElleviaLiveStream* e);

    /// <summary>
    /// RequestData and RequestSize describe the caller's bytes. AnswerData and AnswerDataSize are
    /// written by the native side, so the answer lives in native memory and has to be copied out,
    /// for example with Marshal.Copy and the returned size.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_SendSynchDSPCommand(Ellevia.TElleviaLiveStream* e, void* RequestData, uint RequestSize, void** AnswerData, uint* AnswerDataSize);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_Start(Ellevia.TElleviaLiveStream* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_Stop(Ellevia.TElleviaLiveStream* e);

    /// <summary>
    /// Takes only the PLC handle, with no callback argument. This is the counterpart by name to
    /// ElleviaPLC_OpenCallback, which registers Callback and Instance.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_CloseCallback(Ellevia.TElleviaPLC* e);

    /// <summary>
    /// Takes the handle that ElleviaPLC_Create returns and returns nothing.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaPLC_Destroy(Ellevia.TElleviaPLC* e);

    /// <summary>
    /// The cycle calls (Next, Prev, Pause, Resume, Stop) are keyed by an int ViewerID, while the
    /// matching tour calls are keyed by an int GlobalNo. Both are plain ints, so the compiler
    /// cannot catch one passed for the other.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_NextCycleChannel(Ellevia.TElleviaPLC* e, int ViewerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_NextTourPosition(Ellevia.TElleviaPLC* e, int GlobalNo);

    /// <summary>
    /// The class summary leaves the received notification to the receiver; this is the one import
    /// that takes a TElleviaPlcNotification* and returns nothing.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaPLC_Notification_Destroy(Ellevia.TElleviaPlcNotification* e);

    /// <summary>
    /// Each of the six Get...Data readers fills a caller-provided struct of its own type.
    /// ElleviaPLC_Notification_GetType is the call that reports a notification's type before one of
    /// them is chosen.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_Notification_GetActionData(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcActionData* Data);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_Notification_GetBlockingFilterData(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcBlockingFilterData* Data);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_Notification_GetCycleData(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcCycleData* Data);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_Notification_GetEventData(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcEventData* Data);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_Notification_GetTimerData(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcTimerData* Data);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_Notification_GetTourData(Ellevia.TElleviaPlcNotification* e, Ellevia.TElleviaPlcTourData* Data);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_PauseCycle(Ellevia.TElleviaPLC* e, int ViewerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_PauseTour(Ellevia.TElleviaPLC* e, int GlobalNo);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_PrevCycleChannel(Ellevia.TElleviaPLC* e, int ViewerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_PrevTourPosition(Ellevia.TElleviaPLC* e, int GlobalNo);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_ResumeCycle(Ellevia.TElleviaPLC* e, int ViewerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_ResumeTour(Ellevia.TElleviaPLC* e, int GlobalNo);

    /// <summary>
    /// Here the size comes before the buffer. ElleviaAct_StoreToBinBuffer and
    /// GCore_Action_StoreToBinBuffer take the buffer first, so copying arguments across calls can
    /// silently swap them. A buffer those calls fill, passed with its BytesWritten as BufferSize,
    /// fits this signature.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SendAction(Ellevia.TElleviaPLC* e, uint BufferSize, void* ActionBuffer);

    /// <summary>
    /// BFCount is followed by a pointer to the first struct, so the entries have to lie
    /// contiguously. For example, pin a three-element TElleviaPlcBlockingFilterAsGuid array with
    /// fixed and pass 3.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SetBlockingFilterByID(Ellevia.TElleviaPLC* e, uint BFCount, Ellevia.TElleviaPlcBlockingFilterAsGuid* BFGuid);

    /// <summary>
    /// Same count-then-pointer layout as ElleviaPLC_SetBlockingFilterByID, using
    /// TElleviaPlcBlockingFilterAsString entries.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SetBlockingFilterByName(Ellevia.TElleviaPLC* e, uint BFCount, Ellevia.TElleviaPlcBlockingFilterAsString* BFName);

    /// <summary>
    /// ViewerID comes first and CycleID second, both int; swapped values still compile.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartCycleByID(Ellevia.TElleviaPLC* e, int ViewerID, int CycleID);

    /// <summary>
    /// The cycle name is a UTF-16 char*, pinned for the call like the SQL text of
    /// ElleviaDataSet_OpenSqlW.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartCycleByName(Ellevia.TElleviaPLC* e, int ViewerID, char* CycleName);

    /// <summary>
    /// Timers are addressed by an int ID here and by a UTF-16 name in ElleviaPLC_StartTimerByName;
    /// the stop calls mirror both forms.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartTimerByID(Ellevia.TElleviaPLC* e, int TimerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartTimerByName(Ellevia.TElleviaPLC* e, char* TimerName);

    /// <summary>
    /// GlobalNo first, then TourID; both int and easy to swap.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartTourByID(Ellevia.TElleviaPLC* e, int GlobalNo, int TourID);

    /// <summary>
    /// The tour name is UTF-16 char*, while the registry node names elsewhere are UTF-8 sbyte*.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartTourByName(Ellevia.TElleviaPLC* e, int GlobalNo, char* TourName);

    /// <summary>
    /// Stopping a cycle needs only the viewer, with no cycle ID or name.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StopCycle(Ellevia.TElleviaPLC* e, int ViewerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StopTimerByID(Ellevia.TElleviaPLC* e, int TimerID);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StopTimerByName(Ellevia.TElleviaPLC* e, char* TimerName);

    /// <summary>
    /// Stopping a tour needs only GlobalNo, with no tour ID or name.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StopTour(Ellevia.TElleviaPLC* e, int GlobalNo);

    /// <summary>
    /// There are six Subscribe...All calls (actions, blocking filters, cycles, events, timers,
    /// tours). Each takes only the PLC handle, so no subset within a kind can be chosen through
    /// these imports.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SubscribeActionsAll(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SubscribeBlockingFiltersAll(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SubscribeCyclesAll(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SubscribeEventsAll(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SubscribeTimersAll(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_SubscribeToursAll(Ellevia.TElleviaPLC* e);

    /// <summary>
    /// Two adjacent one-byte bools, actions first and events second; swapping them compiles and
    /// changes what is unsubscribed. Besides this call, only cycles, timers and tours have their
    /// own unsubscribe import, and none exists for blocking filters.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_UnsubscribeAll(Ellevia.TElleviaPLC* e, [MarshalAs(UnmanagedType.U1)] bool UnsubscribeActions, [MarshalAs(UnmanagedType.U1)] bool UnsubscribeEvents);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_UnsubscribeCycles(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_UnsubscribeTimers(Ellevia.TElleviaPLC* e);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_UnsubscribeTours(Ellevia.TElleviaPLC* e);

    /// <summary>
    /// The ID is written through a _GUID*, a different pointer type from the Guid* used by
    /// ElleviaRegNode_WriteLink and ElleviaRegistry_DeleteNode.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_NodeID(Ellevia.TElleviaRegNode* this_, _GUID* result);

    /// <summary>
    /// ValueName is UTF-8. DefaultValueUsed is a raw bool*, not marshalled, so the native side
    /// writes one byte straight into the caller's managed bool.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_ReadDateTime(Ellevia.TElleviaRegNode* this_, sbyte* ValueName, GLib.TGLibDateTime* result, GLib.TGLibDateTime* DefaultValue, bool* DefaultValueUsed);

    /// <summary>
    /// Same shape as ElleviaRegNode_ReadDateTime, with _FILETIME for the result and the default.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_ReadFileTime(Ellevia.TElleviaRegNode* this_, sbyte* ValueName, _FILETIME* result, _FILETIME* DefaultValue, bool* DefaultValueUsed);

    /// <summary>
    /// The current name comes first and the new name second, both UTF-8 sbyte* with terminating
    /// zero bytes.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_RenameSubNode(Ellevia.TElleviaRegNode* this_, sbyte* CurNodeName, sbyte* NewNodeName);

    /// <summary>
    /// Same order as ElleviaRegNode_RenameSubNode: current value name, then new value name.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_RenameValue(Ellevia.TElleviaRegNode* this_, sbyte* CurValueName, sbyte* NewValueName);

    /// <summary>
    /// RootID is a _GUID* that must point at a filled 16-byte ID for the duration of the call.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_Clear(Ellevia.TElleviaRegistry* Registry, _GUID* RootID);

    /// <summary>
    /// Clone must already be a registry handle, for example from ElleviaRegistry_Create. The path
    /// here is UTF-16 char*, while ElleviaRegistry_FindNode takes its path as UTF-8 sbyte*.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_CloneByPath(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaRegistry* Clone, char* path);

    /// <summary>
    /// Takes the handle from ElleviaRegistry_Create and returns nothing.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaRegistry_Destroy(Ellevia.TElleviaRegistry* e);

    /// <summary>
    /// The info type is an enum passed by value.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_GetHardwareInfo(Ellevia.TElleviaRegistry* Registry, Ellevia.THardwareInfoType HardwareInfoType);

    /// <summary>
    /// RegistryKind and RegistryType are uint pointers the native side can read or write.
    /// CheckModified is a one-byte bool, and Filename is UTF-16.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_LoadCustomFile(Ellevia.TElleviaRegistry* Registry, char* Filename, uint* RegistryKind, uint* RegistryType, [MarshalAs(UnmanagedType.U1)] bool CheckModified);

    /// <summary>
    /// Like ElleviaRegistry_LoadCustomFile but without RegistryKind.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_LoadFileW(Ellevia.TElleviaRegistry* Registry, char* Filename, uint* RegistryType, [MarshalAs(UnmanagedType.U1)] bool CheckModified);

    /// <summary>
    /// ReadRequest points at the first of RequestCount contiguous requests. With 5 requests in a
    /// pinned array, pass its first element's address and 5.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_ReadNodes(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaSetupReadRequest* ReadRequest, uint RequestCount);

    /// <summary>
    /// A single one-byte flag is the only option.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_ReadSetup(Ellevia.TElleviaRegistry* Registry, [MarshalAs(UnmanagedType.U1)] bool AlsoReadAllTemplates);

    /// <summary>
    /// RegistryType passes by value here but by pointer in the load calls. Filename is UTF-16.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_SaveFileW(Ellevia.TElleviaRegistry* Registry, char* Filename, uint RegistryType);

    /// <summary>
    /// Same array-plus-count layout as ElleviaRegistry_ReadNodes, followed by a one-byte Reload
    /// flag.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_WriteNodes(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaSetupWriteRequest* WriteRequest, uint RequestCount, [MarshalAs(UnmanagedType.U1)] bool Reload);

    /// <summary>
    /// A single command struct replaces the request array and count of ElleviaRegistry_WriteNodes.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_WriteNodesEx(Ellevia.TElleviaRegistry* Registry, Ellevia.TElleviaWriteNodesEx* Cmd);

    /// <summary>
    /// Four one-byte bools in fixed order: templates, reload, wait for answer, restart server. They
    /// are positional only, so reordering them compiles.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_WriteSetup(Ellevia.TElleviaRegistry* Registry, [MarshalAs(UnmanagedType.U1)] bool AlsoWriteAllTemplates, [MarshalAs(UnmanagedType.U1)] bool Reload, [MarshalAs(UnmanagedType.U1)] bool WaitForAnswer, [MarshalAs(UnmanagedType.U1)] bool RestartServer);

    /// <summary>
    /// Ten arguments: VolumeInfoList is a ulong, not a pointer, and FileSize is a signed 64-bit
    /// value. VolumeRoot is UTF-16, and OperationResult is written through a caller-provided
    /// struct.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_DbeFileOperation(Ellevia.TElleviaServer* e, Ellevia.TDbeFileOperationResult* OperationResult, ulong VolumeInfoList, ulong VolumeInfoCount, Ellevia.TDbeFileOperation Operation, ulong DatabaseID, char* VolumeRoot, long FileSize, uint Reserved1, uint Reserved2);

    /// <summary>
    /// The registry, PLC, live stream, data set, data packet and IPC filter list are all created
    /// from a TElleviaServer*, and the metadata and concurrent searches also take one in their
    /// setup calls.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaServer_Destroy(Ellevia.TElleviaServer* e);

    /// <summary>
    /// The timeout is unsigned milliseconds; for example, 5000 gives the call a five-second limit.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_Disconnect(Ellevia.TElleviaServer* e, uint TimeoutInMs);

    /// <summary>
    /// The licence info is written into a struct the caller supplies; Reserved is a uint passed by
    /// value.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_GetLicenceInfo(Ellevia.TElleviaServer* e, uint Reserved, Ellevia.TElleviaLicenceInfo* i);

    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_GetServerInfo(Ellevia.TElleviaServer* e, Ellevia.TElleviaServerInfo* i);

    /// <summary>
    /// BytesToSend is an unsigned count passed by value.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_Ping(Ellevia.TElleviaServer* e, uint BytesToSend);

    /// <summary>
    /// MetaData receives a native pointer and MetaDataSize its 64-bit length, so the bytes stay in
    /// native memory until copied. ChecksumValid is a raw one-byte bool written in place.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_ReadMetaData(Ellevia.TElleviaServer* e, uint Reserved, ulong* MetaDataSize, void** MetaData, _GUID* MetaDataKind, bool* ChecksumValid);

    /// <summary>
    /// LicenceType is a uint by value, and Resource points at a 16-byte _GUID.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_ReleaseLicence(Ellevia.TElleviaServer* e, uint LicenceType, _GUID* Resource);

    /// <summary>
    /// Data and Size describe the caller's picture bytes, with Size an unsigned 32-bit count.
    /// MediaChannel is 64-bit, and the outcome is written through Result.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_SendDirectImageFeedPicture(Ellevia.TElleviaServer* e, void* Data, uint Size, long MediaChannel, Ellevia.TSendDirectImageFeedPictureReturnValue* Result, Ellevia.TDirectImageFeedType Type, uint Flags);

    /// <summary>
    /// The connect parameters pass as a struct pointer, so the struct must stay pinned or be a
    /// local during the call.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_SetConnectParams(Ellevia.TElleviaServer* e, Ellevia.TElleviaServerConnectParams* ConnectParams);

    /// <summary>
    /// Same pattern as ElleviaServer_SetConnectParams, with the file parameters struct.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_SetFileParams(Ellevia.TElleviaServer* e, Ellevia.TElleviaServerFileParams* FileParams);

    /// <summary>
    /// Count is a 64-bit unsigned value, Wait a one-byte bool, and Version a uint by value.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_StoreVCAData(Ellevia.TElleviaServer* e, void* VCAData, ulong Count, [MarshalAs(UnmanagedType.U1)] bool Wait, uint Version);

    /// <summary>
    /// Commands points at the first of CommandCount contiguous template commands.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_WriteTemplates(Ellevia.TElleviaServer* e, Ellevia.TTemplateCommand* Commands, uint CommandCount);

    /// <summary>
    /// Takes the list from IPCFilter_Create and returns nothing.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void IPCFilter_Destroy(Ellevia.TIPCFilterList* e);

    /// <summary>
    /// Takes only the list handle and returns a one-byte bool.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IPCFilter_Refresh(Ellevia.TIPCFilterList* e);

    /// <summary>
    /// Takes the handle from MetaDataMOS_Create and returns nothing.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void MetaDataMOS_Destroy(Ellevia.TMetaDataMOS* e);

    /// <summary>
    /// Returns a raw CElleviaMessage*. ExpectedClass is the ElleviaMessageClass enum here but a
    /// plain uint in GCore_Action_CreateFromBinBuffer. ReadChars is written through a pointer.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ElleviaPLC.CElleviaMessage* ElleviaAct_CreateFromBinBuffer(void* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, uint* ReadChars);

    /// <summary>
    /// The narrow-text variant takes an sbyte* buffer plus a one-byte UseUTF8Encoding flag.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ElleviaPLC.CElleviaMessage* ElleviaAct_CreateFromTextBufferA(sbyte* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars);

    /// <summary>
    /// The wide variant takes a char* buffer yet still carries the UseUTF8Encoding flag, in the
    /// same position as in the narrow variant.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ElleviaPLC.CElleviaMessage* ElleviaAct_CreateFromTextBufferW(char* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars);

    /// <summary>
    /// self is a CElleviaAction*, not a CElleviaMessage*, so a message pointer needs an explicit
    /// cast. DataComplete is a raw one-byte bool written in place.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_GetActionEventData(ElleviaPLC.CElleviaAction* self, ElleviaPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete);

    /// <summary>
    /// Buffer comes before BufferSize, the reverse of ElleviaPLC_SendAction. BytesWritten reports
    /// through a uint pointer how much of the buffer was filled.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_StoreToBinBuffer(ElleviaPLC.CElleviaMessage* _This, void* Buffer, uint BufferSize, uint* BytesWritten);

    /// <summary>
    /// OutputAsPlainText and UseUTF8Encoding are adjacent one-byte bools whose order alone tells
    /// them apart.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_StoreToTextBufferA(ElleviaPLC.CElleviaMessage* _This, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten);

    /// <summary>
    /// Same flags as ElleviaAct_StoreToTextBufferA but writing into a UTF-16 char* buffer.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_StoreToTextBufferW(ElleviaPLC.CElleviaMessage* _This, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten);

    /// <summary>
    /// The GCore_Action_ calls mirror the ElleviaAct_ ones but work on TElleviaMessage*, a distinct
    /// pointer type. A pointer from one family cannot be passed to the other without a cast.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ElleviaPLC.TElleviaMessage* GCore_Action_CreateFromBinBuffer(void* Buffer, uint BufferSize, uint ExpectedClass, uint* ReadChars);

    /// <summary>
    /// Narrow text, a one-byte UTF-8 flag, and ExpectedClass as uint.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ElleviaPLC.TElleviaMessage* GCore_Action_CreateFromTextBufferA(sbyte* Buffer, uint BufferSize, uint ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars);

    /// <summary>
    /// Wide text with the same uint ExpectedClass and one-byte flag.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ElleviaPLC.TElleviaMessage* GCore_Action_CreateFromTextBufferW(char* Buffer, uint BufferSize, uint ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars);

    /// <summary>
    /// Buffer before BufferSize, with BytesWritten as the output, as in
    /// ElleviaAct_StoreToBinBuffer.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GCore_Action_StoreToBinBuffer(ElleviaPLC.TElleviaMessage* _This, void* Buffer, uint BufferSize, uint* BytesWritten);

    /// <summary>
    /// OutputAsPlainText then UseUTF8Encoding, both single bytes.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GCore_Action_StoreToTextBufferA(ElleviaPLC.TElleviaMessage* _This, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten);

    /// <summary>
    /// The wide-buffer store for TElleviaMessage*, with the same two flags in the same order.
    /// </summary>
    [DllImport(ActionLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GCore_Action_StoreToTextBufferW(ElleviaPLC.TElleviaMessage* _This, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten);
}

internal partial class Module1
{
    /// <summary>Copies the text of the library's last error into Text; returns its code.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaDBI_GetLastError(char* Text, int TextSize);
}

/// <summary>
/// Functions of the client library that the managed halves of the DBI classes call.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Takes nothing and returns the server handle that the connect calls and every _Create(Server)
    /// import expect.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaServer* ElleviaServer_Create();

    /// <summary>Connects; Progress(Instance, progress, max) returns true to cancel. Returns the connect result.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaServer_Connect(Ellevia.TElleviaServer* e, IntPtr Progress, void* Instance, int* ErrorCode);

    /// <summary>
    /// TimeoutInMs is unsigned milliseconds, and ErrorCode is written through an int pointer next
    /// to the int result.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaServer_GetConnectResult(Ellevia.TElleviaServer* e, uint TimeoutInMs, int* ErrorCode);

    /// <summary>
    /// Takes only the server handle and returns a one-byte bool.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_Connected(Ellevia.TElleviaServer* e);

    /// <summary>The statistics array is the library's; release it with ElleviaDBI_ReleaseReference.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_GetRingBufferStatistics(Ellevia.TElleviaServer* e, long* PageSize, long* TotalPages, long* FreePages, long* CurrentTimeUtcMs, Ellevia.TDbeRingBufferStatistics** Statistics, uint* Count, int StatisticsMode);
}

/// <summary>
/// The setup registry: a local copy of the server's tree of nodes and typed values. Node and value
/// names are UTF-8, a path joins names with '/' (a leading '/' is ignored); string values are UTF-16.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The registry is created from a server handle.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegistry* ElleviaRegistry_Create(Ellevia.TElleviaServer* Server);

    /// <summary>
    /// Path is UTF-8 with no length, so the pinned bytes need a terminating zero, for example
    /// Encoding.UTF8.GetBytes(path) followed by one appended 0 byte.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegistry_FindNode(Ellevia.TElleviaRegistry* Registry, sbyte* Path);

    /// <summary>
    /// Same UTF-8 path rules as ElleviaRegistry_FindNode, applied below Node instead of from the
    /// registry's top.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegNode_FindSubNode(Ellevia.TElleviaRegNode* Node, sbyte* Path);

    /// <summary>
    /// Name is a single UTF-8 node name, in the same encoding as the paths.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegNode_CreateSubNode(Ellevia.TElleviaRegNode* Node, sbyte* Name);

    /// <summary>
    /// The count is unsigned. Looping "for (uint i = 0; i &lt; count; i++)" with
    /// ElleviaRegNode_SubNodeByIndex visits 0..count-1 and runs no iterations when count is 0.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe uint ElleviaRegNode_SubNodeCount(Ellevia.TElleviaRegNode* Node);

    /// <summary>
    /// Index is the same uint range that ElleviaRegNode_SubNodeCount bounds.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegNode_SubNodeByIndex(Ellevia.TElleviaRegNode* Node, uint Index);

    /// <summary>Copies the node's name (UTF-16) into Text; returns its length.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaRegNode_Name(Ellevia.TElleviaRegNode* Node, char* Text, int TextSize);

    /// <summary>
    /// The value name is UTF-8 and the answer a one-byte bool.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_ValueExists(Ellevia.TElleviaRegNode* Node, sbyte* ValueName);

    /// <summary>Reads an integer value (bool, 32 or 64 bit); false when it is missing or no integer.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_ReadInt64(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, long* Value);

    /// <summary>Kind: 1 bool, 2 Int32, 3 Int64, 4 UInt32.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_WriteInt64(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, long Value, int Kind);

    /// <summary>
    /// The double is written into the caller's variable through the pointer, for example &amp;d on
    /// a local.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_ReadDouble(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, double* Value);

    /// <summary>
    /// The double passes by value next to a UTF-8 value name.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_WriteDouble(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, double Value);

    /// <summary>Copies a string value into Text; returns its length, or -1 when it is missing.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaRegNode_ReadString(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, char* Text, int TextSize);

    /// <summary>
    /// One call mixes both encodings: ValueName is UTF-8 sbyte*, while Value is UTF-16 char*, so
    /// each needs its own conversion before pinning.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_WriteString(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, char* Value);

    /// <summary>
    /// Removes a value by its UTF-8 name on this node.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_DeleteValue(Ellevia.TElleviaRegNode* Node, sbyte* ValueName);

    /// <summary>
    /// Deletes a child by name. ElleviaRegNode_DeleteSelf deletes the node itself, and
    /// ElleviaRegistry_DeleteNode works by ID.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_DeleteSubNode(Ellevia.TElleviaRegNode* Node, sbyte* Name);
}

/// <summary>
/// The PLC of a connection: Callback(Instance, Notification) receives every notification of what
/// the PLC subscribed to; the receiver destroys the notification.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The PLC is created from a server handle.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaPLC* ElleviaPLC_Create(Ellevia.TElleviaServer* Server);

    /// <summary>
    /// Callback is an IntPtr. If it comes from Marshal.GetFunctionPointerForDelegate, the delegate
    /// itself must stay referenced for as long as the native side may call it, because the IntPtr
    /// does not keep it alive. Instance is passed back raw, so a managed object needs something
    /// like a GCHandle to become a pointer.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_OpenCallback(Ellevia.TElleviaPLC* e, IntPtr Callback, void* Instance);

    /// <summary>The ElleviaPlcNotificationType of the notification.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaPLC_Notification_GetType(Ellevia.TElleviaPlcNotification* e);
}

/// <summary>Live streams, data sets and packets, the device browser, IPC filter lists and the metadata searches.</summary>
internal partial class Module1
{
    /// <summary>
    /// The live stream is created from a server handle.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaLiveStream* ElleviaLiveStream_Create(Ellevia.TElleviaServer* Server);

    /// <summary>Takes the next delivery; release it with ElleviaLiveStream_DoneData.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaLiveStream_GetData(Ellevia.TElleviaLiveStream* e, Ellevia.TLiveStreamData* StreamData);

    /// <summary>
    /// The data set is created from a server handle.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaDataSet* ElleviaDataSet_Create(Ellevia.TElleviaServer* Server);

    /// <summary>The field definitions of an opened data set (owned by it).</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaSQLFieldDefs* ElleviaDataSet_FieldDefs(Ellevia.TElleviaDataSet* e);

    /// <summary>
    /// The packet is created from the server, not from a data set; the data set is given to each
    /// ElleviaDataPacket_Fetch call.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaDataPacket* ElleviaDataPacket_Create(Ellevia.TElleviaServer* Server);

    /// <summary>Fetches rows of an opened data set into the packet (FetchMode: ElleviaSQLFetchMode; MaxRecords 0 = all).</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataPacket_Fetch(Ellevia.TElleviaDataPacket* e, Ellevia.TElleviaDataSet* DataSet, int FetchMode, int MaxRecords);

    /// <summary>Waits up to TimeoutMs (-1: no limit) for the fetched rows; false when none came in time.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataPacket_Accept(Ellevia.TElleviaDataPacket* e, int TimeoutMs, int* RecordCount, int* Eof);

    /// <summary>Reads a field of a row as a 64-bit integer, a date (UTC ms since 1601) or a double; false for a row past the end or an unknown field.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataPacket_AsInt64(Ellevia.TElleviaDataPacket* e, int Row, int Field, long* Value);

    /// <summary>
    /// Uses the same row and field addressing as ElleviaDataPacket_AsInt64. A field index from
    /// ElleviaDataPacket_FieldIndex is -1 for an unknown name and has to be checked before use.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataPacket_AsDouble(Ellevia.TElleviaDataPacket* e, int Row, int Field, double* Value);

    /// <summary>Copies a field as text; returns its length, or -1.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaDataPacket_AsWideString(Ellevia.TElleviaDataPacket* e, int Row, int Field, char* Text, int TextSize);

    /// <summary>
    /// Same delegate-lifetime rule as ElleviaPLC_OpenCallback for the IntPtr callback.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDBI_OpenDeviceBrowser(IntPtr Callback, void* Instance);

    /// <summary>
    /// Takes only the Instance pointer, so that value is the only thing here that can tie this call
    /// to the one passed to ElleviaDBI_OpenDeviceBrowser.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ElleviaDBI_CloseDeviceBrowser(void* Instance);

    /// <summary>
    /// MACSeparator passes by value next to the server handle.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TIPCFilterList* IPCFilter_Create(Ellevia.TElleviaServer* Server, char MACSeparator);

    /// <summary>
    /// IPCFilter_Find signals a miss with this count. With 4 cameras, a result of 4 means not
    /// found, and 0..3 are valid indexes for IPCFilter_GetCamera.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe uint IPCFilter_Count(Ellevia.TIPCFilterList* e);

    /// <summary>Index of the camera with this MAC address, or Count when there is none.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe uint IPCFilter_Find(Ellevia.TIPCFilterList* e, char* MAC);

    /// <summary>The camera at Index: name, MAC, IPv4 and IPv6, then each allowed server as name|IPv4|IPv6 lines.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int IPCFilter_GetCamera(Ellevia.TIPCFilterList* e, uint Index, char* Text, int TextSize);

    /// <summary>
    /// Takes no server; the server comes later through MetaDataMOS_Setup.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TMetaDataMOS* MetaDataMOS_Create();

    /// <summary>Searches the metadata of the channels; the result items are fetched one by one.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool MetaDataMOS_Setup(Ellevia.TMetaDataMOS* e, Ellevia.TElleviaServer* Server, int DataClass, long ScanStartUtcMs, long ScanStopUtcMs, long* MediaChannels, int MediaChannelCount, long MaxResultCount);

    /// <summary>
    /// Each call writes one channel and a UTC millisecond range through the three pointers; calling
    /// in a loop until it returns false walks all items.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool MetaDataMOS_FetchResult(Ellevia.TMetaDataMOS* e, long* ChannelID, long* StartTimeUtcMs, long* EndTimeUtcMs);

    /// <summary>
    /// Takes no server; the server comes later through CachedMetaDataMOS_Setup.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TCachedMetaDataMOS* CachedMetaDataMOS_Create();

    /// <summary>
    /// Same output shape as MetaDataMOS_FetchResult: channel, start and end in UTC milliseconds.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CachedMetaDataMOS_FetchResult(Ellevia.TCachedMetaDataMOS* e, long* ChannelID, long* StartTimeUtcMs, long* EndTimeUtcMs);

    /// <summary>
    /// Takes no server; each ConcurrentSearch_AddSearchItem call supplies its own server handle.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TConcurrentSearch* ConcurrentSearch_Create();

    /// <summary>Adds a channel to search; returns the item's number.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe uint ConcurrentSearch_AddSearchItem(Ellevia.TConcurrentSearch* e, Ellevia.TElleviaServer* Server, long ChannelID, [MarshalAs(UnmanagedType.U1)] bool Backwards, long BeginUtcMs, long EndUtcMs);

    /// <summary>Fetches the next picture found over all items (0 when none is left).</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ConcurrentSearch_Fetch(Ellevia.TConcurrentSearch* e, uint* Item, long* ChannelID, long* PictureID, long* TimeUtcMs);
}

/// <summary>Links, byte values, value enumeration and deletion of registry nodes.</summary>
internal partial class Module1
{
    /// <summary>
    /// Target is a System.Guid*, so a local Guid can be passed as &amp;id. Integrity is an int by
    /// value.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_WriteLink(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, Guid* Target, int Integrity);

    /// <summary>The linked node, or null (Target gets the linked ID; Guid.Empty for an empty link).</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegNode_ReadLink(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, Guid* Target);

    /// <summary>
    /// Size is an int, so one value is limited to int.MaxValue bytes. The pinned array's Length is
    /// the natural argument.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_WriteBytes(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, byte* Value, int Size);

    /// <summary>Copies a byte value; returns its size, or -1.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaRegNode_ReadBytes(Ellevia.TElleviaRegNode* Node, sbyte* ValueName, byte* Value, int Size);

    /// <summary>The ElleviaNodeType of a value (0 when it is missing).</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaRegNode_ValueType(Ellevia.TElleviaRegNode* Node, sbyte* ValueName);

    /// <summary>
    /// The value count is an int. Indexes 0..count-1 go to ElleviaRegNode_ValueName, whose names
    /// can then be passed to ElleviaRegNode_ValueType.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaRegNode_ValueCount(Ellevia.TElleviaRegNode* Node);

    /// <summary>
    /// Index uses the int range given by ElleviaRegNode_ValueCount, and the name comes back as
    /// UTF-16 text.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaRegNode_ValueName(Ellevia.TElleviaRegNode* Node, int Index, char* Text, int TextSize);

    /// <summary>
    /// Takes only the node; the node's name or ID is not passed.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegNode_DeleteSelf(Ellevia.TElleviaRegNode* Node);

    /// <summary>Deletes the node with this ID anywhere in the registry.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_DeleteNode(Ellevia.TElleviaRegistry* Registry, Guid* NodeID);

    /// <summary>
    /// The Index-th link (counting from *Index) that points at Target: the node holding it and the
    /// value's name; *Index moves past it. False when there is none.
    /// </summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaRegistry_FindLink(Ellevia.TElleviaRegistry* Registry, Guid* Target, int* Index, Ellevia.TElleviaRegNode** Node, char* ValueName, int ValueNameSize);

    /// <summary>The rights of User ("" = the connected user), as ElleviaUserRights flags.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaServer_GetUserRights(Ellevia.TElleviaServer* e, char* User, uint* Rights);
}

internal partial class Module1
{
    /// <summary>Finds or creates the top node with this name.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegistry_CreateRootNode(Ellevia.TElleviaRegistry* Registry, sbyte* Name);
}

internal partial class Module1
{
    /// <summary>A copy of a field of a row as bytes (release it with ElleviaDBI_ReleaseReference); false for a row past the end or an unknown field.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaDataPacket_AsBlob(Ellevia.TElleviaDataPacket* e, int Row, int Field, void** Data, long* Size);

    /// <summary>The index of the column with this name in the fetched rows, or -1.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ElleviaDataPacket_FieldIndex(Ellevia.TElleviaDataPacket* e, sbyte* Name);
}

internal partial class Module1
{
    /// <summary>Starts an event of the type; EventID gets its number.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StartEvent(Ellevia.TElleviaPLC* e, long EventTypeID, long ForeignKey, [MarshalAs(UnmanagedType.U1)] bool HasForeignKey, long* EventID);

    /// <summary>Stops the running events of the type; EventID gets the last one's number.</summary>
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaPLC_StopEventByTypeID(Ellevia.TElleviaPLC* e, long EventTypeID, long* EventID);
}
