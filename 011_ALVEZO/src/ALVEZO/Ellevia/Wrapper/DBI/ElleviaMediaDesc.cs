using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Describes a media sample (a picture of a live stream or a sample of the video database):
    /// its media header, its video sub-header and its data.
    /// </summary>
    public class ElleviaMediaDesc : IDisposable
    {
        public ElleviaMediaHdr MediaHdr { get; internal set; } = new ElleviaMediaHdr();
        public ElleviaMediaSubHdr SubHdr { get; internal set; } = new ElleviaMediaSubHdr();
        public byte[] Data { get; internal set; } = new byte[0];
        public long DataSize => Data.Length;

        public void Dispose()
        {
            Data = new byte[0];
        }

        /// <summary>A video sample (an initial frame of a whole picture).</summary>
        internal static ElleviaMediaDesc Video(long MediaID, long ChannelID, ElleviaMediaClass MediaClass, DateTimeOffset Time, int Width, int Height, byte[] Data)
        {
            return new ElleviaMediaDesc
            {
                MediaHdr = new ElleviaMediaHdr { MediaID = MediaID, ChannelID = ChannelID, MediaClass = MediaClass, SystemTime = Time },
                SubHdr = new ElleviaMediaSubHdr { VideoHdr = new ElleviaVideoHdr { DifferentialType = ElleviaDifferentialType.dt_I, FrameClass = ElleviaFrameClass.fcFrame, HSize = Width, VSize = Height } },
                Data = Data
            };
        }
    }

    /// <summary>Which sample, of which channel, of which class, taken when.</summary>
    public class ElleviaMediaHdr
    {
        public long MediaID { get; internal set; }
        public long ChannelID { get; internal set; }
        public ElleviaMediaClass MediaClass { get; internal set; }
        public DateTimeOffset SystemTime { get; internal set; }
    }

    /// <summary>The kind-specific header of a sample; only video samples have one here.</summary>
    public class ElleviaMediaSubHdr
    {
        public bool IsVideoHdr => VideoHdr != null;
        public ElleviaVideoHdr VideoHdr { get; internal set; }
    }

    public class ElleviaVideoHdr
    {
        public ElleviaDifferentialType DifferentialType { get; internal set; }
        public ElleviaFrameClass FrameClass { get; internal set; }
        public int HSize { get; internal set; }
        public int VSize { get; internal set; }
    }

    public enum ElleviaPrivacyZonesMode
    {
        pzmDisabled = 0,
        pzmEnabled = 1
    }

    [Flags]
    public enum ElleviaRecordingTaskFlags
    {
        rtfAllDisabled = 0,
        rtfRecordVideo = 1,
        rtfRecordAudio = 2
    }

    public enum ElleviaVideoState
    {
        vsUnassigned = 0,
        vsOk = 1,
        vsSignalLost = 2
    }

    public enum ElleviaInputState
    {
        isUnassigned = 0,
        isOpen = 1,
        isClosed = 2
    }

    public enum ElleviaOutputState
    {
        osUnassigned = 0,
        osOpen = 1,
        osClosed = 2
    }

    public enum ElleviaPlcEventNotificationType
    {
        PlcEventNotification_Started = 0,
        PlcEventNotification_Stopped = 1,
        PlcEventNotification_Retriggered = 2,
        PlcEventNotification_AdditionalData = 3
    }

    public enum ElleviaPlcTourNotificationType
    {
        PlcTourNotification_Started = 0,
        PlcTourNotification_Stopped = 1,
        PlcTourNotification_Paused = 2,
        PlcTourNotification_Resumed = 3,
        PlcTourNotification_Position = 4
    }

    public enum ElleviaPlcCycleNotificationType
    {
        PlcCycleNotification_Started = 0,
        PlcCycleNotification_Stopped = 1,
        PlcCycleNotification_Paused = 2,
        PlcCycleNotification_Resumed = 3,
        PlcCycleNotification_Channel = 4
    }

    public enum MetaDataMOSDataClass
    {
        mdcMotion = 0,
        mdcObjects = 1
    }

    /// <summary>
    /// A rectangle in picture coordinates (0..1).
    /// </summary>
    public struct VCARectFloat
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;
    }

    public delegate void PLCCallbackDelegate(PLCCallbackEventArgs e);

    public delegate void PLCCallbackEventHandler(object sender, PLCCallbackEventArgs e);

    /// <summary>
    /// One-slot holder of the GCHandle of a PLC callback delegate that native code hands back.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct PLCCallbackWrapper
    {
        private long nativeHandle;
    }
}
