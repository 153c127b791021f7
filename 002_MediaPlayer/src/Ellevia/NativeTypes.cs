// Native types of the media player library (its C API structs and handles). The handles are
// opaque: their content lives in the library. A struct whose first int the module stamps with a
// size (TMPConnectData 48, TPlayerParams 40, ...) is laid out to that size. Enumerations are passed
// by value as 32-bit integers with the values of the wrapper's public enums.
using System.Runtime.InteropServices;

namespace Ellevia
{
    internal struct TElleviaViewer { }
    internal struct TElleviaDecompressor { }
    internal struct TElleviaDecompBuffer { }
    internal struct TElleviaMPExport { }
    internal struct TInternalSQLStatement { }
    internal struct TInternalBookMark { }
    internal struct TMPBookMark { }
    internal struct TMPExportTextParams { }
    internal struct TDVDWriterParams { }
    internal struct TBackupOptions { }
    internal struct TViewerList { }
    internal struct TLiveStreamParams { }
    /// <summary>An extended media channel record (80 bytes).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct TMediaChannelRecordEx { }

    internal enum TPlayMode { }
    internal enum TConnectionType { }
    internal enum TMediumType { }
    internal enum TTimeMode { }
    internal enum TFourCCMode { }
    internal enum TOverlayFlags { }
    internal enum TAdditionalPictureDataType { }
    internal enum TElleviaAlarmPlayMode { }
    internal enum TElleviaPlcNotificationType { }
    internal enum TDecompBufferFormat { dbfRGB32 = 0 }

    /// <summary>A media sample as the player hands it out: which sample, of which channel, when, and its bytes.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TElleviaMediaDesc
    {
        public long MediaID;
        public long ChannelID;
        public long TimeUtcMs;
        public int MediaClass;
        public int Width;
        public int Height;
        public uint DataSize;
        public void* Data;
    }

    /// <summary>What a viewer is connected to (stamped 48).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TMPConnectData
    {
        public int StructSize;
        public TConnectionType ConnectionType;
        public void* Connection;
        public TMediumType MediumType;
        public int Bandwidth;
        public long MediaChID;
        public char* MediaChDesc;
        public byte DisableAudio, NoClearOnConnect, PlayLoop, Wait;
        private int Reserved;
    }

    /// <summary>Play parameters of a viewer (stamped 40).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TPlayerParams
    {
        public int StructSize;
        public byte EnableMaxDelay, EnableFrameSkipping, StopOnEOD, UnsyncAudio;
        public int MaxPlaybackDelay;
        public int PlaySpeedFactor;
        public int PlaySpeedDelay;
        public int AudioLevel;
        public int PreBufferSizeMS;
        public int RuntimeBufferSizeMS;
        public ushort FetchRecordCount;
        public ushort LiveStreamDelayMS;
        public byte LetterBoxedPillarBoxed, NonBlockingViewerSync, PlaySmoothFactor, Reserved;
    }

    /// <summary>Text written into a viewer's pictures (stamped 176).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TViewTextParams
    {
        public int StructSize;
        public int Color;
        public int BkgColor;
        public int FontSize;
        public byte Bold, Italic, Underline, Transparent;
        public byte InsertPicInfo;
        public int CharSet;
        public int Position;
        public int DTP_Size;
        public int DTP_TabLength;
        public int DTP_LeftMargin;
        public int DTP_RightMargin;
        public fixed char Fontname[64];
    }

    /// <summary>Picture adjustment of a viewer (stamped 32).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TPicAdjust
    {
        public int StructSize;
        public int Brightness;
        public int Contrast;
        public int Saturation;
        public byte DXBltMirrorLR, DXBltMirrorUD, DecompressGray, DisableDLS;
        public int DLSQuality;
        public int InterlacedDisplay;
        public int PerformanceLevel;
    }

    /// <summary>State of a viewer (stamped 72).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TViewerStatus
    {
        public int StructSize;
        public int PlayMode;
        public long MediaChID;
        public int PlaySpeedFactor;
        public int LiveStreamNotification;
        public int SyncMode;
        public int ThreadJob;
        public int Error;
        public byte IsConnected, IsEmpty, IsEOD, IsBOD, IsStatic, IsZoomed, LSCaptureAvail, HasPropertyForm, FilterActive, MOSactive, AudioRunning;
        private byte Reserved0;
        private long Reserved1, Reserved2;
    }

    /// <summary>One media channel of the list the player reads from a server (28 bytes); its name
    /// and description are copied into the caller's buffers, their lengths stand here.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct TMediaChannelRecord
    {
        public long ChannelID;
        public long GlobalNumber;
        public int IsActive;
        public int NameLength;
        public int DescLength;
    }

    /// <summary>A video export: file, format, time range and channels.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TBackupParams
    {
        public int StructSize;
        public int Format;
        public char* FileName;
        public long SelectionBeginUtcMs;
        public long SelectionEndUtcMs;
        public long* MediaChannels;
        public int MediaChannelCount;
        public int InsertTextOpt;
    }

    /// <summary>State of a running export as its status callback reports it.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TBackupStatus
    {
        public int Finished;
        public int Progress;
        public long SamplesWritten;
    }

    /// <summary>What the player knows of the picture a callback hands out.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TPicData
    {
        public TElleviaMediaDesc* MediaDesc;
        public long PicTimeUtcMs;
        public long PicID;
        public long EventID;
        public long EventTypeID;
        public long EventCount;
        public int MOSValue;
        public int User1;
    }

    /// <summary>A picture handed to the custom-draw callback: its 32-bit pixels (B, G, R, A) to draw on.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TCustomDrawData
    {
        public void* Pixels;
        public int Width;
        public int Height;
        public int Pitch;
        public tagRECT SrcRect;
        public tagRECT ClientRect;
        public TPicData PicData;
        public byte DoUpdateBackbuffer;
    }

    /// <summary>A single picture export: destination and file name.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct TPictureExportParams
    {
        public int StructSize;
        public int DestType;
        public char* FileName;
    }

    internal struct TBackupWriterInitializeParams
    {
        /// <summary>Settings of one channel of a backup writer (48 bytes).</summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        internal struct TExplicitChannelSettings { }
    }

    /// <summary>A plug-in's picture resolution (24 bytes).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct PluginSettingsResolution { }
}
