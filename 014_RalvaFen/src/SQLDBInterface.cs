/*
 * Declares the managed side of a COM interop boundary to a native SQL event database: enums with
 * fixed numeric values, sequentially laid-out structs whose fields must match native memory field
 * for field, and IUnknown-based interfaces. ISqlDB opens the database and writes events, event
 * data, VCA data and action data, mostly in batches passed as a count plus an array of struct
 * pointers. ISqlDBDataSet reads records by position, bookmark or where clause and hands their
 * values to a caller-supplied IFetchCallback through typed Store methods keyed by field index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GLibNET.Utils;

namespace RalvaFen
{
    /// <summary>
    /// Every member has an explicit uint value, so native code and this enum share one numbering;
    /// renumbering a member changes the meaning of values already exchanged.
    /// </summary>
    public enum TSQLDataType : uint
    {
        dt_Null = 0,
        dt_Bool = 1,
        dt_UInt8 = 2,
        dt_UInt16 = 3,
        dt_UInt32 = 4,
        dt_Int16 = 5,
        dt_Int32 = 6,
        dt_Int64 = 7,
        dt_Float = 8,
        dt_Double = 9,
        dt_String = 10,
        dt_DateTime = 11,
        dt_Blob = 12,
        dt_Int64Vector = 13,
        dt_Guid = 14,
    }

    public enum TLocateMode : uint
    {
        loc_BOD = 0,
        loc_EOD = 1,
        loc_Relative = 2,
        loc_Newest = 3,
    }

    public enum TLocateWhereMode : uint
    {
        lwm_WhereFirst = 0,
        lwm_WhereLast = 1,
        lwm_WhereNext = 2,
        lwm_WherePrev = 3,
    }

    /// <summary>
    /// dsoPublicBits covers the low 16 bits, while dsoNoTimeDepthLimits is the top bit of the uint,
    /// so dsoNoTimeDepthLimits &amp; dsoPublicBits is 0.
    /// </summary>
    [Flags]
    public enum TDataSetOptions : uint
    {
        dsoDefault = 0,
        dsoPublicBits = 0xFFFF,
        dsoNoTimeDepthLimits = 0x80000000,
    }

    /// <summary>
    /// No explicit values are given, so members take 0 to 4 in declaration order; reordering them
    /// changes the numbers native code receives.
    /// </summary>
    public enum TLocateBookmarkMode : uint
    {
        lbmTendencyToNext,
        lbmTendencyToPrev,
        lbmExactOnly,
        lbmOnlyNext,
        lbmOnlyPrev,
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal to the assembly and uses the default
    /// int underlying type.
    /// </summary>
    enum SQLDatabaseTarget
    {
        Unknown = 0,
        StandardDB = 1,
        VcaDB = 2,
    }

    public enum TJoinType : uint
    {
        jt_Inner = 0,
        jt_Left = 1,
        jt_Right = 2,
        /// <summary>
        /// 0x7FFFFFFF is the largest positive Int32, far from the 0 to 2 range of the real join
        /// kinds.
        /// </summary>
        jt_NoJoin = 0x7FFFFFFF,
    }

    /// <summary>
    /// Pack = 4 puts TableID at offset 8 right after Pos with no tail padding, giving 12 bytes per
    /// element instead of the 16 that 8-byte alignment would give; arrays of this struct cross the
    /// boundary in BeginRow and LocateBookmark.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TSqlTablePos
    {
        public Int64 Pos;
        public Int32 TableID;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TElleviaEventDataValues
    {
        public Int32 StructSize;

        public Int32 EventDataKind;
        public Int64 EventID;
        public Int64 EventTypeID;
        public TGLibDateTime EventDataTime;

        /// <summary>
        /// These values are passed by pointer rather than inline, so the pointed-to memory must
        /// stay at a fixed address (pinned or unmanaged) for as long as native code reads the
        /// struct.
        /// </summary>
        public Int32* EventInt32_A;
        public Int32* EventInt32_B;
        public Int32* EventInt32_C;
        public Int32* EventInt32_D;
        public Int64* EventInt64_A;
        public Int64* EventInt64_B;
        public Int64* EventInt64_C;
        public Int64* EventInt64_D;

        public Double* EventDouble_A;
        public Double* EventDouble_B;
        public TGLibDateTime* EventTime_A;
        public TGLibDateTime* EventTime_B;

        /// <summary>
        /// Each string is a pointer-sized length followed by a raw UTF-16 Char pointer; the IntPtr
        /// length is 4 bytes in a 32-bit process and 8 in a 64-bit one.
        /// </summary>
        public IntPtr LenEventString_A;
        public Char* EventString_A;
        public IntPtr LenEventString_B;
        public Char* EventString_B;
        public IntPtr LenEventString_C;
        public Char* EventString_C;
        public IntPtr LenEventString_D;
        public Char* EventString_D;

        /// <summary>
        /// The binary payload follows the same pattern: a pointer-sized byte count, then a pointer
        /// to the bytes.
        /// </summary>
        public IntPtr SizeEventData;
        public Byte* EventData;

        public IntPtr LenFirstUser;
        public Char* FirstUser;
        public IntPtr LenSecondUser;
        public Char* SecondUser;
        public IntPtr LenWindowsHost;
        public Char* WindowsHost;
        public IntPtr LenWindowsUser;
        public Char* WindowsUser;
    }

    /// <summary>
    /// Embeds TElleviaEventDataValues by value, so any change to that struct also moves EventDataID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TEventDataInternal
    {
        public TElleviaEventDataValues Data;
        public Int64 EventDataID;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TActionDataInternal
    {
        /// <summary>
        /// Data sits at offset 0 as in TEventDataInternal; TTLMinutes and Reserved together fill 8
        /// bytes, so DisplayText starts on an 8-byte boundary with no gap.
        /// </summary>
        public TElleviaEventDataValues Data;
        public UInt32 TTLMinutes;
        public UInt32 Reserved;
        public Char* DisplayText;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TUpdateEventInternal
    {
        public UInt32 StructSize;
        /// <summary>
        /// ForeignKey is stored inline here, with its presence carried by ForeignKeyAssigned,
        /// whereas TWriteEventInternal and TReplicateEvent pass ForeignKey by pointer.
        /// </summary>
        public bool ForeignKeyAssigned;
        public Int64 ForeignKey;
        public Int64 EventID;
        public Int64 StopHintID;
        public TGLibDateTime StopTime;
    }


    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TWriteEventInternal
    {
        public UInt32 StructSize;
        public UInt32 TTLminutes;
        public Int64 EventID;
        public Int64 EventTypeID;
        public TGLibDateTime StartTime;
        /// <summary>
        /// PrehistoryTime and ForeignKey are optional by pointer; MediaChannelList points at
        /// MediaChannelCount Int64 values, a count that is UIntPtr here but IntPtr in
        /// TReplicateEvent and UInt32 in ISqlDB.WriteEvent.
        /// </summary>
        public TGLibDateTime* PrehistoryTime;
        public Int64* ForeignKey;
        public Int64* MediaChannelList;
        public UIntPtr MediaChannelCount;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TVCADataInternal2
    {
        public UInt32 StructSize;
        public Int32 SqlDatabaseID;
        public Int64 DataID;
        public UInt32 DataKind;
        public UInt32 TTLMinutes;
        public TGLibDateTime StartTime;
        public TGLibDateTime EndTime;
        public Int64 ChannelID;
        public Double Left;
        public Double Top;
        public Double Right;
        public Double Bottom;
        /// <summary>
        /// XMLData has no length field beside it, unlike BinData, whose byte count is BinDataSize.
        /// </summary>
        public Char* XMLData;
        public Byte* BinData;
        public IntPtr BinDataSize;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TReplicateEvent
    {
        public UInt32 StructSize;
        public UInt32 TTLminutes;
        public Int64 EventID;
        public Int64 EventTypeID;
        public TGLibDateTime StartTime;
        public TGLibDateTime* PrehistTime;
        public TGLibDateTime* StopTime;
        public Int64* StopHintID;
        public Int64* ForeignKey;
        public Int64* MediaChannelList;
        public IntPtr MediaChannelCount;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public unsafe struct TReplicateEventAndEventData
    {
        /// <summary>
        /// Each entry pairs one event with one event data record by pointer, plus the database id
        /// they belong to.
        /// </summary>
        public UInt32 StructSize;
        public Int32 SqlDatabaseId;
        public TReplicateEvent* Event;
        public TEventDataInternal* EventData;
    };


    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct TSqlDBInfo
    {
        /// <summary>
        /// The three bool flags come first and the five Reserved UInt32 values follow them.
        /// </summary>
        public bool HasSeparateVcaDB;
        public bool VCATableHasOldStructure;
        public bool AuditTrailHasOldStructure;
        public UInt32 Reserved1;
        public UInt32 Reserved2;
        public UInt32 Reserved3;
        public UInt32 Reserved4;
        public UInt32 Reserved5;
    }



    /// <summary>
    /// The Guid is the interface id native code uses to reach this callback; with
    /// InterfaceIsIUnknown the vtable slots follow declaration order, so reordering, inserting or
    /// removing methods makes native calls land on the wrong method.
    /// </summary>
    [Guid("4648B7AF-4D46-420C-AD97-898EF29C6F06")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFetchCallback
    {
        /// <summary>
        /// PreserveSig keeps each native signature exactly as written, so EndRow returns its bool
        /// directly rather than an HRESULT; BeginRow's TablePos array length is taken from
        /// TablePosCount (parameter index 1).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void BeginRow(int RecordIndex, int TablePosCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1),In] TSqlTablePos[] TablePos);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool EndRow(int RecordIndex);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreBooleanField(int FieldIndex, bool Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreByteField(int FieldIndex, byte Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreInt16Field(int FieldIndex, Int16 Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreUInt16Field(int FieldIndex, UInt16 Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreInt32Field(int FieldIndex, Int32 Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreUInt32Field(int FieldIndex, UInt32 Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreInt64Field(int FieldIndex, Int64 Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreFloatField(int FieldIndex, float Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreDoubleField(int FieldIndex, double Value);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreGuidField(int FieldIndex, Guid Value);

        /// <summary>
        /// The date-time is passed by reference to native memory rather than copied by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreDateTimeField(int FieldIndex, [In] ref TGLibDateTime Value);

        /// <summary>
        /// Value arrives marshaled from a native wide string, with Length passed beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreStringField(int FieldIndex, int Length, [MarshalAs(UnmanagedType.LPWStr), In] string Value);
        /// <summary>
        /// Data is a raw pointer to Size bytes, not marshaled into a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void StoreBlobField(int FieldIndex, int Size, byte* Data);

        /// <summary>
        /// The Values array length comes from Count (parameter index 1).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void StoreInt64Array(int FieldIndex, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] Int64[] Values);
        /// <summary>
        /// ReserveInt64Array returns the IntPtr that PutInt64Array later takes as FieldOffset, so a
        /// reservation must come before the matching Put; this pair is a second route besides
        /// StoreInt64Array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr ReserveInt64Array(int FieldIndex);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PutInt64Array(IntPtr FieldOffset, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] Int64[] Values);
    }


    /// <summary>
    /// Methods without PreserveSig are treated as returning HRESULT, so a native failure code
    /// surfaces as an exception instead of a return value.
    /// </summary>
    [Guid("CD043B3B-3589-49F0-B746-0CFE7258D3A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISqlDB
    {
        void SetConfigParams([In] ref TSqlDBConfigParams ConfigParams);
        void OpenForWrite(out Int64 MaxEventID, out Int64 MaxEventDataID,
            [In] ref TSqlDBConfigParams ConfigParams, Guid DatabaseGUID,
            Guid ServerGUID, [MarshalAs(UnmanagedType.LPWStr), In] string HostName);
        void Close();
        void CreateSession(out ISqlDBSession Session, bool NoTimeDepthLimitsAllowed);

        void RegisterVideoDatabase(out int StdDatabaseID, out int VcaDatabaseID, Guid DatabaseGUID, Guid ServerGUID, [MarshalAs(UnmanagedType.LPWStr), In] string HostName);

        /// <summary>
        /// PreserveSig makes the bool come back directly with no exception path; HostName is
        /// returned as a raw IntPtr, not converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool FindKnownDatabase(Guid DatabaseGUID, out Guid ServerGUID, out IntPtr HostName);

        void GetMaxEventID(int DatabaseID, out Int64 MaxEventID);
        void GetMaxEventDataID(int DatabaseID, out Int64 MaxEventDataID);
        void GetMaxVCADataID(int DatabaseID, out Int64 MaxVCADataID);

        /// <summary>
        /// Single-event write: optional values go by pointer, and GlobalEventID is returned while
        /// LocalEventID is passed in.
        /// </summary>
        unsafe void WriteEvent(out Int64 GlobalEventID, Int64 LocalEventID, Int64 EventTypeID, [In] ref TGLibDateTime StartTime, TGLibDateTime* PrehistoryTime, Int64* ForeignKeyValue,
            UInt32 TTLminutes, Int64* MediaChannelList, UInt32 MediaChannelCount);

        /// <summary>
        /// Batch writes take a count and an array of pointers to structs (T**), so each element is
        /// addressed separately and the count must equal the number of pointers supplied.
        /// </summary>
        unsafe void WriteEvents(UInt32 EventCount, TWriteEventInternal** Events);

        unsafe void UpdateEvent(UInt32 UpdateCount, TUpdateEventInternal** UpdateEvents);
        unsafe void WriteEventData(UInt32 EventDataCount, TEventDataInternal** EventData);
        /// <summary>
        /// Besides the input batch, the caller supplies DataIDResult as a buffer with room for
        /// DataIDCount Int64 values.
        /// </summary>
        unsafe void StoreVCAData(UInt32 VCADataCount, TVCADataInternal2** VCAData,
            bool ReplicationMode,
            UInt32 DataIDCount, Int64* DataIDResult);
        unsafe void WriteActionData(UInt32 ActionDataCount, TActionDataInternal** ActionData);

        unsafe void ReplicateEventAndEventData(UInt32 EventAndEventDataCount, TReplicateEventAndEventData** EventAndEventData);
    }

    /// <summary>
    /// As with the other interfaces, vtable order follows declaration order, so these three methods
    /// must stay in this sequence.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISqlDBDataSet
    {
        void Cancel();

        /// <summary>
        /// Rows found are delivered through FetchCallback, and the resulting position comes back in
        /// NewPos.
        /// </summary>
        void Fetch(TLocateMode LocateMode, Int32 RecordCount, IFetchCallback FetchCallback, Int32 MoveDistance, out Int64 NewPos);


        /// <summary>
        /// TablePos length is taken from TablePosCount (parameter index 3), and each element is a
        /// 12-byte TSqlTablePos.
        /// </summary>
        void LocateBookmark(TLocateBookmarkMode BookmarkMode, Int32 RecordCount, IFetchCallback FetchCallback,
                Int32 TablePosCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3),In] TSqlTablePos[] TablePos, Int32 MoveDistance, out Int64 NewPos);

        /// <summary>
        /// The where statement is passed as a native wide string alongside the same TablePos array
        /// marshaling as LocateBookmark.
        /// </summary>
        void LocateWhere(TLocateWhereMode LocateWhereMode, Int32 RecordCount, IFetchCallback FetchCallback,
                Int32 TablePosCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3),In] TSqlTablePos[] TablePos,
                [MarshalAs(UnmanagedType.LPWStr),In] string LocateWhereStatement, out Int64 NewPos);
    }
}
