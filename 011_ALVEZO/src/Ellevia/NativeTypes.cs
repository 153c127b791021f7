// Native types of the client library (its C API structs and handles). The handles are opaque:
// their content lives in the library. Enumerations are passed by value as 32-bit integers. They are
// this part's own; only the two that its public members show (the server handle, the fetch state)
// are public.
using System.Runtime.InteropServices;

namespace Ellevia
{
    /// <summary>
    /// Native types are declared with the same field order and widths as the library's C structs.
    /// Reordering or resizing a Sequential field shifts every field after it as the native side
    /// reads them.
    /// </summary>
    internal enum InitObjectWithDefaultValuesEnum { InitObjectWithDefaultValues = 1 }
    internal enum LiveStreamStatisticsMode {  }
    internal struct PluginSettingsResolution { }
    /// <summary>
    /// Opaque handle struct: it is only ever used through pointers and has no fields on the managed
    /// side.
    /// </summary>
    internal struct TCachedMetaDataMOS { }
    /// <summary>
    /// CachedMetaDataMOS.Setup fills this struct. ScanStartUtcMs counts milliseconds from
    /// 1601-01-01 UTC.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TCachedMetaDataMOSFilter
    {
        public int DataClass;
        public long ScanStartUtcMs;
        public long MediaChannel;
        public long CacheSize;
    }
    internal struct TConcurrentSearch { }
    internal struct TConcurrentSearchResult { }
    internal enum TDataSetOptions {  }
    /// <summary>
    /// Has no named values, so the cast from ElleviaDbeFileOperation passes the number through
    /// unchanged.
    /// </summary>
    internal enum TDbeFileOperation {  }
    /// <summary>
    /// ElleviaServer.ToResult casts ResultCode and DatabaseState onto public enums.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TDbeFileOperationResult
    {
        public int ResultCode;
        public int DatabaseState;
        public long FileSize;
    }
    internal struct TDbeGTectFailoverHostState { }
    /// <summary>
    /// One native entry per channel, returned in an array that GetRingBufferStatistics copies and
    /// then frees. Both time fields count milliseconds from 1601-01-01 UTC.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TDbeRingBufferStatistics
    {
        public long ChannelID;
        public long AllocatedPages;
        public long UsedPages;
        public long OldestTimeUtcMs;
        public long NewestTimeUtcMs;
    }
    /// <summary>
    /// The cast from SendDirectImageFeedPictureType carries the value unchanged, so diftLive
    /// reaches the native side as 1.
    /// </summary>
    internal enum TDirectImageFeedType {  }
    internal struct TElleviaArchiveLevelClassic { }
    internal struct TElleviaArchiveLevelFLTM { }
    internal struct TElleviaDataPacket { }
    internal struct TElleviaDataSet { }
    /// <summary>
    /// CharSet.Unicode makes each char two bytes, so each 64-char field takes 128 bytes and the
    /// struct takes 512.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal unsafe struct TElleviaDeviceBrowserInfoW
    {
        public fixed char Name[64];
        public fixed char Address[64];
        public fixed char ModuleType[64];
        public fixed char SerialNumber[64];
    }
    /// <summary>Licence information: the struct size, then one 64-bit count per licenced feature.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaLicenceInfo
    {
        /// <summary>
        /// Layout is an 8-byte size followed by 32 × 8 feature bytes, so PlatformID starts at
        /// offset 264. The whole struct is 296 bytes.
        /// </summary>
        public long StructSize;
        public fixed long Features[32];
        public System.Guid PlatformID;
        public System.Guid DonglePlatformID;
    }
    internal struct TElleviaLiveStream { }
    internal struct TElleviaMediaChannelState { }
    internal struct TElleviaMediaDesc { }
    internal struct TElleviaMediaTask { }
    internal struct TElleviaPLC { }
    /// <summary>The bytes of the action that a notification carries (owned by the notification).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcActionData
    {
        public uint Size;
        public void* Data;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct TElleviaPlcBlockingFilterAsGuid
    {
        public System.Guid FilterID;
        public int Active;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcBlockingFilterAsString
    {
        /// <summary>
        /// A pointer to a native string rather than an inline buffer, unlike the FilterName array
        /// of TElleviaPlcBlockingFilterData.
        /// </summary>
        public char* FilterName;
        public int Active;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcBlockingFilterData
    {
        public uint StructSize;
        public fixed char FilterName[64];
        public System.Guid FilterID;
        public int Active;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcCycleData
    {
        public uint StructSize;
        public fixed char Name[64];
        public int CycleID;
        public int Running;
        public int ViewerID;
        public int GlobalNo;
        public int NotificationType;
    }
    /// <summary>An event notification: its kind (started, stopped, ...) and the event header; a stop time of 0 means none.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcEventData
    {
        public long StructSize;
        public int NotificationType;
        public fixed char EventName[64];
        public long EventID;
        public long EventTypeID;
        public long StartTimeUtcMs;
        public long StopTimeUtcMs;
    }
    internal struct TElleviaPlcNotification { }
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcTimerData
    {
        public uint StructSize;
        public fixed char Name[64];
        public int TimerID;
        public int Running;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaPlcTourData
    {
        public uint StructSize;
        public fixed char Name[64];
        public int TourID;
        public int Running;
        public int GlobalNo;
        public int Position;
        public int NotificationType;
    }
    internal struct TElleviaRecordingTask { }
    internal struct TElleviaRegNode { }
    internal struct TElleviaRegVariantValue { }
    internal struct TElleviaRegistry { }
    internal struct TElleviaSQLFieldDefs { }
    /// <summary>
    /// Opaque connection handle; ElleviaServer and ElleviaServerBase hold it only as a
    /// TElleviaServer pointer.
    /// </summary>
    public struct TElleviaServer { }
    /// <summary>
    /// SetConnectParams fills these pointers from strings that are pinned only inside its fixed
    /// block. They stay valid only until that block ends.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaServerConnectParams
    {
        public char* Address;
        public char* Username;
        public char* Password;
        public char* ClientType;
        public uint KeepAliveIntervallMs;
    }
    internal struct TElleviaServerFileParams { }
    /// <summary>
    /// GetServerInfo reads the two 64-char name buffers up to their first null character. It turns
    /// RestrictedMode into a bool by testing it against zero.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaServerInfo
    {
        public int StructVersion;
        public int ServerOperationMode;
        public int SAMOperationMode;
        public int RestrictedMode;
        public uint DbeRingCount;
        public uint DbeClassicArchiveLevels;
        public System.Guid ServerGUID;
        public System.Guid DatabaseGUID;
        /// <summary>
        /// GetServerInfo adds these milliseconds to DateTimeOffset.FromFileTime(0), which is also
        /// 1601-01-01 UTC.
        /// </summary>
        public long ServerTimeUtcMs;
        public fixed char ServerVersion[64];
        public fixed char ServerName[64];
    }
    /// <summary>
    /// DbeFileOperation copies each element of the native volume array into an
    /// ElleviaServerVolumeInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaServerVolumeInfo
    {
        public fixed char VolumeRoot[64];
        public System.Guid VolumeID;
        public long TotalSize;
        public long FreeSize;
        public long DatabaseFileSize;
    }
    /// <summary>Asks for the subtree under a path (names separated by '/').</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaSetupReadRequest
    {
        public char* NodeName;
        public long Flags;
    }
    /// <summary>
    /// The field layout is the same as the read request: a node name pointer and then 64-bit flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaSetupWriteRequest
    {
        public char* NodeName;
        public long Flags;
    }
    internal struct TElleviaWriteNodesEx { }
    internal enum THardwareInfoType {  }
    internal struct TIPCFilterList { }
    internal enum TLiveStreamConnectionType {  }
    /// <summary>One delivery of a live stream: a picture (Data, owned by the stream until DoneData) or a notification.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TLiveStreamData
    {
        public long StructSize;
        public int TaskMode;
        public int NotificationKind;
        public long MediaChannelID;
        public long BlockCounter;
        public long MediaID;
        public long TimeUtcMs;
        public int MediaClass;
        public int Width;
        public int Height;
        public uint DataSize;
        public void* Data;
    }
    /// <summary>
    /// All fields are blittable value types, so the struct can be passed by pointer without
    /// marshalling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TLiveStreamDescriptor
    {
        public int EmulationLevel;
        public int MediaMask;
        public long Reserved;
        public long MediaChannelID;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct TLiveStreamParameter
    {
        public long VideoWidth;
        public long VideoHeight;
        public long VideoQuality;
        public int FrameDistance;
    }
    internal enum TMediaTaskMode {  }
    internal struct TMetaDataMOS { }
    internal struct TMetaDataMOSXMLValueFilter { }
    internal struct TProfileAudio { }
    internal struct TProfileGscMpeg { }
    internal struct TProfileH264 { }
    internal struct TProfilePlugin { }
    public enum TSQLFetchState {  }
    /// <summary>
    /// The name is inline as 64 chars after two ints, so it starts at byte offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TSQLFieldDef
    {
        public int FieldIndex;
        public int Width;
        public fixed char Name[64];
    }
    /// <summary>
    /// SendDirectImageFeedPicture converts PictureTimeUtcMs through the 1601-based
    /// FromUtcMilliseconds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TSendDirectImageFeedPictureReturnValue
    {
        public long PictureID;
        public long PictureTimeUtcMs;
    }
    internal struct TTemplateCommand { }
    internal struct TVCADataInW { }
}
