using ALVEZO.Ellevia.PLC;

/// <summary>
/// Dispatches PLC Message to the corresponding events
/// </summary>
namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Dispatcher class declaration
    /// </summary>
    public partial class Dispatcher
    {
        /// <summary>
        /// Event VCAlarmQueueSelect
        /// </summary>
        public event VCAlarmQueueSelectEventHandler VCAlarmQueueSelect;

        /// <summary>
        /// Event VCAlarmQueueSelectByInstance
        /// </summary>
        public event VCAlarmQueueSelectByInstanceEventHandler VCAlarmQueueSelectByInstance;

        /// <summary>
        /// Event VCAlarmQueueSelectByType
        /// </summary>
        public event VCAlarmQueueSelectByTypeEventHandler VCAlarmQueueSelectByType;

        /// <summary>
        /// Event VCAObjectCount
        /// </summary>
        public event VCAObjectCountEventHandler VCAObjectCount;

        /// <summary>
        /// Event VCASetArmed
        /// </summary>
        public event VCASetArmedEventHandler VCASetArmed;

        /// <summary>
        /// Event VCAStatusAnswer
        /// </summary>
        public event VCAStatusAnswerEventHandler VCAStatusAnswer;

        /// <summary>
        /// Event VCAStatusRequest
        /// </summary>
        public event VCAStatusRequestEventHandler VCAStatusRequest;

        /// <summary>
        /// Event VCAStoppedVehicle
        /// </summary>
        public event VCAStoppedVehicleEventHandler VCAStoppedVehicle;

        /// <summary>
        /// Event VCAWrongDirection
        /// </summary>
        public event VCAWrongDirectionEventHandler VCAWrongDirection;

        /// <summary>
        /// Event VCChangeMapByName
        /// </summary>
        public event VCChangeMapByNameEventHandler VCChangeMapByName;

        /// <summary>
        /// Event VCChangeSceneByName
        /// </summary>
        public event VCChangeSceneByNameEventHandler VCChangeSceneByName;

        /// <summary>
        /// Event VCClearSceneByName
        /// </summary>
        public event VCClearSceneByNameEventHandler VCClearSceneByName;

        /// <summary>
        /// Event VCFullMode
        /// </summary>
        public event VCFullModeEventHandler VCFullMode;

        /// <summary>
        /// Event VCMapChanged
        /// </summary>
        public event VCMapChangedEventHandler VCMapChanged;

        /// <summary>
        /// Event VCSceneChanged
        /// </summary>
        public event VCSceneChangedEventHandler VCSceneChanged;

        /// <summary>
        /// Event VCSetAudioLevel
        /// </summary>
        public event VCSetAudioLevelEventHandler VCSetAudioLevel;

        /// <summary>
        /// Event VCShowViewerText
        /// </summary>
        public event VCShowViewerTextEventHandler VCShowViewerText;

        /// <summary>
        /// Event VCStretchMode
        /// </summary>
        public event VCStretchModeEventHandler VCStretchMode;

        /// <summary>
        /// Event VehicleMoving
        /// </summary>
        public event VehicleMovingEventHandler VehicleMoving;

        /// <summary>
        /// Event VehicleStop
        /// </summary>
        public event VehicleStopEventHandler VehicleStop;

        /// <summary>
        /// Event VideoContrastDetected
        /// </summary>
        public event VideoContrastDetectedEventHandler VideoContrastDetected;

        /// <summary>
        /// Event VideoContrastFailed
        /// </summary>
        public event VideoContrastFailedEventHandler VideoContrastFailed;

        /// <summary>
        /// Event VideoInterrupted
        /// </summary>
        public event VideoInterruptedEventHandler VideoInterrupted;

        /// <summary>
        /// Event VideoRestored
        /// </summary>
        public event VideoRestoredEventHandler VideoRestored;

        /// <summary>
        /// Event VideoResult
        /// </summary>
        public event VideoResultEventHandler VideoResult;

        /// <summary>
        /// Event VideoSetImageBrightness
        /// </summary>
        public event VideoSetImageBrightnessEventHandler VideoSetImageBrightness;

        /// <summary>
        /// Event VideoSetImageContrast
        /// </summary>
        public event VideoSetImageContrastEventHandler VideoSetImageContrast;

        /// <summary>
        /// Event VideoSetImageSaturation
        /// </summary>
        public event VideoSetImageSaturationEventHandler VideoSetImageSaturation;

        /// <summary>
        /// Event VideoSourceChanged
        /// </summary>
        public event VideoSourceChangedEventHandler VideoSourceChanged;

        /// <summary>
        /// Event VideoSyncDetected
        /// </summary>
        public event VideoSyncDetectedEventHandler VideoSyncDetected;

        /// <summary>
        /// Event VideoSyncFailed
        /// </summary>
        public event VideoSyncFailedEventHandler VideoSyncFailed;

        /// <summary>
        /// Event ViewerChangeScene
        /// </summary>
        public event ViewerChangeSceneEventHandler ViewerChangeScene;

        /// <summary>
        /// Event ViewerClear
        /// </summary>
        public event ViewerClearEventHandler ViewerClear;

        /// <summary>
        /// Event ViewerCleared
        /// </summary>
        public event ViewerClearedEventHandler ViewerCleared;

        /// <summary>
        /// Event ViewerClearScene
        /// </summary>
        public event ViewerClearSceneEventHandler ViewerClearScene;

        /// <summary>
        /// Event ViewerClearTextOutput
        /// </summary>
        public event ViewerClearTextOutputEventHandler ViewerClearTextOutput;

        /// <summary>
        /// Event ViewerConnect
        /// </summary>
        public event ViewerConnectEventHandler ViewerConnect;

        /// <summary>
        /// Event ViewerConnected
        /// </summary>
        public event ViewerConnectedEventHandler ViewerConnected;

        /// <summary>
        /// Event ViewerConnectLive
        /// </summary>
        public event ViewerConnectLiveEventHandler ViewerConnectLive;

        /// <summary>
        /// Event ViewerExportPicture
        /// </summary>
        public event ViewerExportPictureEventHandler ViewerExportPicture;

        /// <summary>
        /// Event ViewerJumpByTime
        /// </summary>
        public event ViewerJumpByTimeEventHandler ViewerJumpByTime;

        /// <summary>
        /// Event ViewerMaximize
        /// </summary>
        public event ViewerMaximizeEventHandler ViewerMaximize;

        /// <summary>
        /// Event ViewerPlayFromTime
        /// </summary>
        public event ViewerPlayFromTimeEventHandler ViewerPlayFromTime;

        /// <summary>
        /// Event ViewerPlayModeChanged
        /// </summary>
        public event ViewerPlayModeChangedEventHandler ViewerPlayModeChanged;

        /// <summary>
        /// Event ViewerPrintPicture
        /// </summary>
        public event ViewerPrintPictureEventHandler ViewerPrintPicture;

        /// <summary>
        /// Event ViewerSelect
        /// </summary>
        public event ViewerSelectEventHandler ViewerSelect;

        /// <summary>
        /// Event ViewerSelectionChanged
        /// </summary>
        public event ViewerSelectionChangedEventHandler ViewerSelectionChanged;

        /// <summary>
        /// Event ViewerSetPlayMode
        /// </summary>
        public event ViewerSetPlayModeEventHandler ViewerSetPlayMode;

        /// <summary>
        /// Event ViewerShowAlarmByInstance
        /// </summary>
        public event ViewerShowAlarmByInstanceEventHandler ViewerShowAlarmByInstance;

        /// <summary>
        /// Event ViewerShowAlarmByKey
        /// </summary>
        public event ViewerShowAlarmByKeyEventHandler ViewerShowAlarmByKey;

        /// <summary>
        /// Event ViewerShowAlarmByType
        /// </summary>
        public event ViewerShowAlarmByTypeEventHandler ViewerShowAlarmByType;

        /// <summary>
        /// Event ViewerSyncAudioAndVideo
        /// </summary>
        public event ViewerSyncAudioAndVideoEventHandler ViewerSyncAudioAndVideo;

        /// <summary>
        /// Event ViewerTextOutput
        /// </summary>
        public event ViewerTextOutputEventHandler ViewerTextOutput;

        /// <summary>
        /// Event WatchdogActivate
        /// </summary>
        public event WatchdogActivateEventHandler WatchdogActivate;

        /// <summary>
        /// Event WatchdogDeactivate
        /// </summary>
        public event WatchdogDeactivateEventHandler WatchdogDeactivate;

        /// <summary>
        /// Event WatchdogTrigger
        /// </summary>
        public event WatchdogTriggerEventHandler WatchdogTrigger;

        /// <summary>
        /// Event ZoomIn
        /// </summary>
        public event ZoomInEventHandler ZoomIn;

        /// <summary>
        /// Event ZoomOut
        /// </summary>
        public event ZoomOutEventHandler ZoomOut;

        /// <summary>
        /// Event ZoomStop
        /// </summary>
        public event ZoomStopEventHandler ZoomStop;
    }
}
