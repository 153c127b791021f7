using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Describes a picture delivered by a live stream.
    /// </summary>
    public class ElleviaMediaDesc
    {
        public Int64 MediaID { get; internal set; }
        public DateTimeOffset TimeStamp { get; internal set; }
        public ElleviaMediaClass MediaClass { get; internal set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public byte[] Data { get; internal set; }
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
    public struct PLCCallbackWrapper
    {
        private long nativeHandle;
    }
}
