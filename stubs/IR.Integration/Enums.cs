// Stand-in for the access-control host's plug-in SDK: the enums that part 018 uses, one member per name it
// uses. Values are the stand-in's own.
using System;

namespace IR.Integriti.Integration.Interface
{
    /// <summary>The host's event kinds that a device can raise (transitions of its state machine).</summary>
    public enum Transitions
    {
        AccessControlSystemMonitoring = 1,
        BuildingMonitoring,
        CustomEvent,
        DatabaseStatusMonitoring,
        DeviceEventActionInformative,
        DeviceEventAlarm,
        DeviceEventAlarmPerson,
        DeviceEventAlarmSound,
        DeviceEventInformative,
        DeviceEventLoitering,
        DeviceEventPersonFalling,
        DeviceEventRestore,
        DeviceEventSabotage,
        DeviceGeneric,
        DeviceInputChanged,
        DeviceVideoFeedStatus,
        DoorClose,
        DoorOpen,
        DoorPassageTimeChanged,
        DoorTourNotify,
        FacialRecognition,
        GeutebruckTransaction,
        HighTemperatureMonitoring,
        IntegrationError,
        LicensePlateRecognition,
        LineCrossing,
        ObjectIdle,
        RuleTriggerInput,
        SettingsLoaded,
        SignalProcessingMonitoring,
        System,
        SystemMonitoring,
        TailgatingRequest,
        VideoAnalytics,
        VideoFeed,
        VideoFeedRestore,
        VideoFeedSilent,
        VideoIntelligenceEvent,
        VideoIntelligenceMonitoring,
        VideoIntelligenceProduct,
        VideoIntelligenceProductRestore
    }

    /// <summary>Severity of an event shown to operators.</summary>
    public enum Levels
    {
        Normal
    }

    /// <summary>Detail of a log line; Verbose lines are written only while debugging.</summary>
    public enum LoggingLevel
    {
        Verbose,
        Normal,
        Critical
    }

    /// <summary>The state the host shows for a device.</summary>
    public enum DeviceState
    {
        Idle = 1,
        Active
    }

    /// <summary>The process kind that hosts a plug-in.</summary>
    public enum ProcessorType
    {
        IIS = 1
    }
}

namespace IR.Integriti.Integration.Interface.InterfaceTypes
{
    /// <summary>The kinds of device the host keeps.</summary>
    public enum DeviceType
    {
        Controller,
        CCTV,
        PTZ,
        Camera,
        Custom1
    }

    /// <summary>Whether a viewer shows live or recorded video.</summary>
    public enum StreamMode
    {
        Live,
        Playback
    }

    /// <summary>A PTZ command, or as a set the commands a viewer takes.</summary>
    [Flags]
    public enum PtzCommand
    {
        None = 0,
        PtzPanLeft = 1 << 0,
        PtzPanRight = 1 << 1,
        PtzTiltUp = 1 << 2,
        PtzTiltDown = 1 << 3,
        PtzTiltUpLeft = 1 << 4,
        PtzTiltUpRight = 1 << 5,
        PtzTiltDownLeft = 1 << 6,
        PtzTiltDownRight = 1 << 7,
        PtzZoomIn = 1 << 8,
        PtzZoomOut = 1 << 9,
        PtzFocusNear = 1 << 10,
        PtzFocusFar = 1 << 11,
        PtzIrisOpen = 1 << 12,
        PtzIrisClose = 1 << 13,
        PtzGocameradefault = 1 << 14,
        PtzGocamerapreset = 1 << 15,
        PtzGocameraposition = 1 << 16,
        Up = 1 << 17,
        Down = 1 << 18,
        Left = 1 << 19,
        Right = 1 << 20,
        EnterMenu = 1 << 21,
        ZoomWideByContinuousMovement = 1 << 22
    }

    /// <summary>A playback command, or as a set the commands a viewer takes.</summary>
    [Flags]
    public enum PlaybackCommand
    {
        NoMovement = 1 << 0,
        PlayForward = 1 << 1,
        PlayReverse = 1 << 2,
        Live = 1 << 3,
        FrameNext = 1 << 4,
        FramePrevious = 1 << 5,
        FastForward = 1 << 6,
        FastReverse = 1 << 7,
        SlowForward = 1 << 8,
        SlowReverse = 1 << 9
    }

    [Flags]
    public enum AudioCommand
    {
        None = 0
    }

    /// <summary>What an export request asks for; ExportRequest as a capability means both.</summary>
    public enum ExportCommand
    {
        ExportRequest = 1,
        Footage,
        Snapshot
    }
}
