// Native types of the client library (its C API structs and handles). The handles are opaque:
// their content lives in the library. Enumerations are passed by value as 32-bit integers.
using System.Runtime.InteropServices;

namespace Ellevia
{
    public enum InitObjectWithDefaultValuesEnum { InitObjectWithDefaultValues = 1 }
    public enum LiveStreamStatisticsMode {  }
    public struct PluginSettingsResolution { }
    public struct TCachedMetaDataMOS { }
    [StructLayout(LayoutKind.Sequential)]
    public struct TCachedMetaDataMOSFilter
    {
        public int DataClass;
        public long ScanStartUtcMs;
        public long MediaChannel;
        public long CacheSize;
    }
    public struct TConcurrentSearch { }
    public struct TConcurrentSearchResult { }
    public enum TDataSetOptions {  }
    public enum TDbeFileOperation {  }
    [StructLayout(LayoutKind.Sequential)]
    public struct TDbeFileOperationResult
    {
        public int ResultCode;
        public int DatabaseState;
        public long FileSize;
    }
    public struct TDbeGTectFailoverHostState { }
    [StructLayout(LayoutKind.Sequential)]
    public struct TDbeRingBufferStatistics
    {
        public long ChannelID;
        public long AllocatedPages;
        public long UsedPages;
        public long OldestTimeUtcMs;
        public long NewestTimeUtcMs;
    }
    public enum TDirectImageFeedType {  }
    public struct TElleviaArchiveLevelClassic { }
    public struct TElleviaArchiveLevelFLTM { }
    public struct TElleviaDataPacket { }
    public struct TElleviaDataSet { }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public unsafe struct TElleviaDeviceBrowserInfoW
    {
        public fixed char Name[64];
        public fixed char Address[64];
        public fixed char ModuleType[64];
        public fixed char SerialNumber[64];
    }
    /// <summary>Licence information: the struct size, then one 64-bit count per licenced feature.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaLicenceInfo
    {
        public long StructSize;
        public fixed long Features[32];
        public System.Guid PlatformID;
        public System.Guid DonglePlatformID;
    }
    public struct TElleviaLiveStream { }
    public struct TElleviaMediaChannelState { }
    public struct TElleviaMediaDesc { }
    public struct TElleviaMediaTask { }
    public struct TElleviaPLC { }
    /// <summary>The bytes of the action that a notification carries (owned by the notification).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaPlcActionData
    {
        public uint Size;
        public void* Data;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct TElleviaPlcBlockingFilterAsGuid
    {
        public System.Guid FilterID;
        public int Active;
    }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaPlcBlockingFilterAsString
    {
        public char* FilterName;
        public int Active;
    }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaPlcBlockingFilterData
    {
        public uint StructSize;
        public fixed char FilterName[64];
        public System.Guid FilterID;
        public int Active;
    }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaPlcCycleData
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
    public unsafe struct TElleviaPlcEventData
    {
        public long StructSize;
        public int NotificationType;
        public fixed char EventName[64];
        public long EventID;
        public long EventTypeID;
        public long StartTimeUtcMs;
        public long StopTimeUtcMs;
    }
    public struct TElleviaPlcNotification { }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaPlcTimerData
    {
        public uint StructSize;
        public fixed char Name[64];
        public int TimerID;
        public int Running;
    }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaPlcTourData
    {
        public uint StructSize;
        public fixed char Name[64];
        public int TourID;
        public int Running;
        public int GlobalNo;
        public int Position;
        public int NotificationType;
    }
    public struct TElleviaRecordingTask { }
    public struct TElleviaRegNode { }
    public struct TElleviaRegVariantValue { }
    public struct TElleviaRegistry { }
    public struct TElleviaSQLFieldDefs { }
    public struct TElleviaServer { }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaServerConnectParams
    {
        public char* Address;
        public char* Username;
        public char* Password;
        public char* ClientType;
        public uint KeepAliveIntervallMs;
    }
    public struct TElleviaServerFileParams { }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaServerInfo
    {
        public int StructVersion;
        public int ServerOperationMode;
        public int SAMOperationMode;
        public int RestrictedMode;
        public uint DbeRingCount;
        public uint DbeClassicArchiveLevels;
        public System.Guid ServerGUID;
        public System.Guid DatabaseGUID;
        public long ServerTimeUtcMs;
        public fixed char ServerVersion[64];
        public fixed char ServerName[64];
    }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaServerVolumeInfo
    {
        public fixed char VolumeRoot[64];
        public System.Guid VolumeID;
        public long TotalSize;
        public long FreeSize;
        public long DatabaseFileSize;
    }
    /// <summary>Asks for the subtree under a path (names separated by '/').</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaSetupReadRequest
    {
        public char* NodeName;
        public long Flags;
    }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TElleviaSetupWriteRequest
    {
        public char* NodeName;
        public long Flags;
    }
    public struct TElleviaWriteNodesEx { }
    public enum THardwareInfoType {  }
    public struct TIPCFilterList { }
    public enum TLiveStreamConnectionType {  }
    /// <summary>One delivery of a live stream: a picture (Data, owned by the stream until DoneData) or a notification.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TLiveStreamData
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
    [StructLayout(LayoutKind.Sequential)]
    public struct TLiveStreamDescriptor
    {
        public int EmulationLevel;
        public int MediaMask;
        public long Reserved;
        public long MediaChannelID;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct TLiveStreamParameter
    {
        public long VideoWidth;
        public long VideoHeight;
        public long VideoQuality;
        public int FrameDistance;
    }
    public enum TMediaTaskMode {  }
    public struct TMetaDataMOS { }
    public struct TMetaDataMOSXMLValueFilter { }
    public struct TProfileAudio { }
    public struct TProfileGscMpeg { }
    public struct TProfileH264 { }
    public struct TProfilePlugin { }
    public enum TSQLFetchState {  }
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TSQLFieldDef
    {
        public int FieldIndex;
        public int Width;
        public fixed char Name[64];
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct TSendDirectImageFeedPictureReturnValue
    {
        public long PictureID;
        public long PictureTimeUtcMs;
    }
    public struct TTemplateCommand { }
    public struct TVCADataInW { }
}
