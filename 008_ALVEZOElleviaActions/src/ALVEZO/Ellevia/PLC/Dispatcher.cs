/*
 * Exposes 370 public field-like events on Dispatcher, one per action name, and each is typed by
 * its own delegate type. Outside code can only attach and detach handlers with += and -=. Only
 * code inside the class can raise an event, by invoking the delegate field the compiler creates
 * behind it. Each event holds only that delegate, which is null until a first handler is attached.
 * Nothing here links one event to another or sets an order in which they fire, so a subscriber
 * receives exactly the events it attaches to.
 */
namespace ALVEZO.Ellevia.PLC
{
    public partial class Dispatcher
    {
    
      /// <summary>
      /// Like every event here, this one is backed by a private delegate field that starts out
      /// null. Raising it with no handler attached throws NullReferenceException unless the raising
      /// code uses UnknownAction?.Invoke(...) or checks for null first.
      /// </summary>
      public event UnknownActionEventHandler UnknownAction;
    
      /// <summary>
      /// The compiler treats ABCConnect and ABCDisconnect as unrelated members. Attaching to one
      /// does not attach to the other, and nothing here makes a disconnect follow a connect, so a
      /// handler that tracks connection state must subscribe to both.
      /// </summary>
      public event ABCConnectEventHandler ABCConnect;
    
      public event ABCDisconnectEventHandler ABCDisconnect;
    
      /// <summary>
      /// Handlers attached to an event run one after another on the thread that raises it, in the
      /// order they were attached. The raise does not return until the last handler does, so a slow
      /// handler delays every handler after it and the raiser as well.
      /// </summary>
      public event ABCPlayFileEventHandler ABCPlayFile;
    
      /// <summary>
      /// If a handler throws, the handlers attached after it are skipped for that raise and the
      /// exception propagates to the code that raised the event. One subscriber that throws can
      /// therefore keep the event from reaching the others.
      /// </summary>
      public event AbortAllAutoBackupsEventHandler AbortAllAutoBackups;
    
      /// <summary>
      /// Adding the same handler twice puts it in the list twice. Attach A, then B, then A again,
      /// and one raise calls A, B, A. A single -= A then removes only the last match and leaves A,
      /// B, so A still runs once per raise.
      /// </summary>
      public event AbortAutoBackupEventHandler AbortAutoBackup;
    
      /// <summary>
      /// Detaching a handler that was never attached, or passing null to += or -=, changes nothing
      /// and throws nothing, because Delegate.Combine and Delegate.Remove treat null and missing
      /// entries as no-ops.
      /// </summary>
      public event ACSAccessDeniedEventHandler ACSAccessDenied;
    
      /// <summary>
      /// The -= operator finds a match by comparing the delegate's target object and method.
      /// Detaching obj.OnGranted therefore works with a freshly written method group. A lambda
      /// written again at the -= site is a new delegate and leaves the original attached, so keep
      /// the lambda in a variable if it has to be removed later.
      /// </summary>
      public event ACSAccessGrantedEventHandler ACSAccessGranted;
    
      /// <summary>
      /// The event keeps a strong reference to each handler's target object. An object that
      /// attaches one of its instance methods stays reachable for as long as this Dispatcher does,
      /// unless it detaches with -=.
      /// </summary>
      public event ACSRawAnswerEventHandler ACSRawAnswer;
    
      /// <summary>
      /// Delegates are immutable, so each += or -= stores a new invocation list. A raise that has
      /// already read the field keeps calling the list it read, so a handler removed during a raise
      /// still runs in that round.
      /// </summary>
      public event ACSRawDataEventHandler ACSRawData;
    
      /// <summary>
      /// The compiler-generated add and remove accessors update the field with an atomic
      /// compare-and-exchange loop, so handlers attached from several threads at once are not lost.
      /// The raising side should still read the field once into a local before testing and calling
      /// it, as ?.Invoke does.
      /// </summary>
      public event ActivateExternalProcessEventHandler ActivateExternalProcess;
    
      /// <summary>
      /// Events whose names end in Ex, such as ATMTransactionEx next to ATMTransaction, have their
      /// own delegate types and fields. Raising one never calls handlers attached to the other.
      /// </summary>
      public event ATMRawAnswerEventHandler ATMRawAnswer;
    
      public event ATMRawDataEventHandler ATMRawData;
    
      public event ATMTransactionEventHandler ATMTransaction;
    
      public event ATMTransactionExEventHandler ATMTransactionEx;
    
      /// <summary>
      /// Each event is an instance member, so every Dispatcher object has its own handler lists. A
      /// handler attached to one instance is not called when another instance raises the same
      /// event.
      /// </summary>
      public event AutoBackupCapacityMonitoringCapacityWarningEventHandler AutoBackupCapacityMonitoringCapacityWarning;
    
      public event AutoBackupCapacityMonitoringFileAutoDeletedEventHandler AutoBackupCapacityMonitoringFileAutoDeleted;
    
      public event AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler AutoBackupCapacityMonitoringOutOfDiskSpace;
    
      /// <summary>
      /// Each event costs one reference-sized field per Dispatcher object even with no subscribers.
      /// For example, 370 events times 8 bytes comes to 2,960 bytes per instance in a 64-bit
      /// process, all null until handlers are attached.
      /// </summary>
      public event AutoBackupFileDoneEventHandler AutoBackupFileDone;
    
      public event AutoBackupFileProgressEventHandler AutoBackupFileProgress;
    
      public event AutoBackupFileStartedEventHandler AutoBackupFileStarted;
    
      public event AutoBackupOperationDoneEventHandler AutoBackupOperationDone;
    
      public event AutoBackupOperationStartedEventHandler AutoBackupOperationStarted;
    
      /// <summary>
      /// Pairs such as AutoBackupScheduleStarted and AutoBackupScheduleDone are separate events.
      /// Nothing here makes a Done follow each Started, so a subscriber counting runs in progress
      /// cannot rely on the two counts matching.
      /// </summary>
      public event AutoBackupScheduleDoneEventHandler AutoBackupScheduleDone;
    
      public event AutoBackupScheduleStartedEventHandler AutoBackupScheduleStarted;
    
      public event AutoFocusOffEventHandler AutoFocusOff;
    
      public event AutoFocusOnEventHandler AutoFocusOn;
    
      public event AxleLoadEventHandler AxleLoad;
    
      public event BackupEventEventHandler BackupEvent;
    
      public event BarcodeDataEventHandler BarcodeData;
    
      public event BlockingFilterActivateEventHandler BlockingFilterActivate;
    
      public event BlockingFilterDeactivateEventHandler BlockingFilterDeactivate;
    
      /// <summary>
      /// Outside the class, writing CameraAbsolutePosition(...) or
      /// CameraAbsolutePosition.Invoke(...) does not compile. The event can be triggered only from
      /// code inside Dispatcher, where the name refers to the delegate field itself.
      /// </summary>
      public event CameraAbsolutePositionEventHandler CameraAbsolutePosition;
    
      public event CameraApplyProfileEventHandler CameraApplyProfile;
    
      public event CameraAreaZoomEventHandler CameraAreaZoom;
    
      public event CameraBacklightCompensationModeEventHandler CameraBacklightCompensationMode;
    
      public event CameraClearPrePosTextEventHandler CameraClearPrePosText;
    
      public event CameraCycleNextEventHandler CameraCycleNext;
    
      public event CameraCyclePauseEventHandler CameraCyclePause;
    
      public event CameraCyclePrevEventHandler CameraCyclePrev;
    
      public event CameraCycleResumeEventHandler CameraCycleResume;
    
      public event CameraCycleStartEventHandler CameraCycleStart;
    
      public event CameraCycleStopEventHandler CameraCycleStop;
    
      public event CameraDayNightModeEventHandler CameraDayNightMode;
    
      public event CameraLightOffEventHandler CameraLightOff;
    
      public event CameraLightOnEventHandler CameraLightOn;
    
      public event CameraManualIrisOffEventHandler CameraManualIrisOff;
    
      public event CameraManualIrisOnEventHandler CameraManualIrisOn;
    
      public event CameraOffEventHandler CameraOff;
    
      public event CameraOnEventHandler CameraOn;
    
      public event CameraPumpOffEventHandler CameraPumpOff;
    
      public event CameraPumpOnEventHandler CameraPumpOn;
    
      public event CameraPushAFEventHandler CameraPushAF;
    
      public event CameraRAWOutputEventHandler CameraRAWOutput;
    
      public event CameraSelectCharModeEventHandler CameraSelectCharMode;
    
      public event CameraSetPrePosTextEventHandler CameraSetPrePosText;
    
      public event CameraSpecFuncUOffEventHandler CameraSpecFuncUOff;
    
      public event CameraSpecFuncUOnEventHandler CameraSpecFuncUOn;
    
      public event CameraSpecFuncVOffEventHandler CameraSpecFuncVOff;
    
      public event CameraSpecFuncVOnEventHandler CameraSpecFuncVOn;
    
      public event CameraSpecFuncXOffEventHandler CameraSpecFuncXOff;
    
      public event CameraSpecFuncXOnEventHandler CameraSpecFuncXOn;
    
      public event CameraSpecFuncYOffEventHandler CameraSpecFuncYOff;
    
      public event CameraSpecFuncYOnEventHandler CameraSpecFuncYOn;
    
      public event CameraStopAllEventHandler CameraStopAll;
    
      public event CameraTextOffEventHandler CameraTextOff;
    
      public event CameraTextOnEventHandler CameraTextOn;
    
      public event CameraTourNextEventHandler CameraTourNext;
    
      public event CameraTourPauseEventHandler CameraTourPause;
    
      public event CameraTourPrevEventHandler CameraTourPrev;
    
      public event CameraTourResumeEventHandler CameraTourResume;
    
      public event CameraTourStartEventHandler CameraTourStart;
    
      public event CameraTourStopEventHandler CameraTourStop;
    
      public event CameraVersionOffEventHandler CameraVersionOff;
    
      public event CameraVersionOnEventHandler CameraVersionOn;
    
      public event CameraWashOffEventHandler CameraWashOff;
    
      public event CameraWashOnEventHandler CameraWashOn;
    
      /// <summary>
      /// Renaming or removing an event, or changing its delegate type, breaks compilation of every
      /// subscriber that attaches to it by name. Adding a new event affects no existing subscriber.
      /// </summary>
      public event CANBusDataEventHandler CANBusData;
    
      public event CancelExportEventHandler CancelExport;
    
      public event CaseClosedEventHandler CaseClosed;
    
      public event CaseOpenedEventHandler CaseOpened;
    
      public event ChangeADParameterSetEventHandler ChangeADParameterSet;
    
      public event ChangeCameraProfileEventHandler ChangeCameraProfile;
    
      public event ChangeGTectParameterSetEventHandler ChangeGTectParameterSet;
    
      public event ChangeSVParameterSetEventHandler ChangeSVParameterSet;
    
      public event ChangeVMDParameterSetEventHandler ChangeVMDParameterSet;
    
      public event ChannelErrorEventHandler ChannelError;
    
      public event ChannelInfoEventHandler ChannelInfo;
    
      public event ChannelLiveCheckEventHandler ChannelLiveCheck;
    
      public event ChannelWarningEventHandler ChannelWarning;
    
      public event CounterEventHandler Counter;
    
      public event CrossingLineEventHandler CrossingLine;
    
      /// <summary>
      /// If the delegate type behind an event returns a value, a raise with several handlers yields
      /// only the last handler's return value, and the earlier results are discarded.
      /// </summary>
      public event CustomActionEventHandler CustomAction;
    
      public event CustomActionExEventHandler CustomActionEx;
    
      public event DatabaseReadOnlyModeChangedEventHandler DatabaseReadOnlyModeChanged;
    
      public event DatabaseRecordingInfoChannelEventHandler DatabaseRecordingInfoChannel;
    
      public event DatabaseRecordingInfoRingEventHandler DatabaseRecordingInfoRing;
    
      public event DatabaseRecordingInfoTotalEventHandler DatabaseRecordingInfoTotal;
    
      public event DatabaseStartedEventHandler DatabaseStarted;
    
      public event DefaultPosCallUpEventHandler DefaultPosCallUp;
    
      public event DefaultPosClearEventHandler DefaultPosClear;
    
      public event DefaultPosSaveEventHandler DefaultPosSave;
    
      public event DeviceFoundEventHandler DeviceFound;
    
      public event DeviceNewFirmwareEventHandler DeviceNewFirmware;
    
      public event DevicePluginErrorEventHandler DevicePluginError;
    
      public event DevicePluginStateEventHandler DevicePluginState;
    
      public event DeviceReattachedEventHandler DeviceReattached;
    
      public event DeviceRemovedEventHandler DeviceRemoved;
    
      /// <summary>
      /// To use one handler for many events, a subscriber must attach it to each event separately.
      /// That works only where each event's delegate type accepts a method with that handler's
      /// signature, and the delegate types can differ from event to event.
      /// </summary>
      public event DigitalInputEventHandler DigitalInput;
    
      public event E2VCAAlarmEventHandler E2VCAAlarm;
    
      public event E2VCAAlarmFinishedEventHandler E2VCAAlarmFinished;
    
      public event E2VCACounterChangedEventHandler E2VCACounterChanged;
    
      public event E2VCASetCounterValueEventHandler E2VCASetCounterValue;
    
      public event EdgeRecAddTimeRangeEventHandler EdgeRecAddTimeRange;
    
      public event EdgeRecAllFineEventHandler EdgeRecAllFine;
    
      public event EdgeRecIgnoreTimeRangeEventHandler EdgeRecIgnoreTimeRange;
    
      public event EnterFieldEventHandler EnterField;
    
      public event EventBackupDoneEventHandler EventBackupDone;
    
      public event EventBackupFileDoneEventHandler EventBackupFileDone;
    
      public event EventBackupFileProgressEventHandler EventBackupFileProgress;
    
      public event EventBackupFileStartedEventHandler EventBackupFileStarted;
    
      public event EventBackupStartedEventHandler EventBackupStarted;
    
      public event EventRecordingChangedEventHandler EventRecordingChanged;
    
      public event EventStartedEventHandler EventStarted;
    
      public event EventStoppedEventHandler EventStopped;
    
      public event ExportFinishedEventHandler ExportFinished;
    
      public event ExportProgressEventHandler ExportProgress;
    
      public event FaceRecEnrollmentEventHandler FaceRecEnrollment;
    
      public event FaceRecEventEventHandler FaceRecEvent;
    
      public event FaceRecResultEventHandler FaceRecResult;
    
      public event FastSpeedOffEventHandler FastSpeedOff;
    
      public event FastSpeedOnEventHandler FastSpeedOn;
    
      public event FillingPumpStatusEventHandler FillingPumpStatus;
    
      public event FocusFarEventHandler FocusFar;
    
      public event FocusNearEventHandler FocusNear;
    
      public event FocusStopEventHandler FocusStop;
    
      public event FollowRouteEventHandler FollowRoute;
    
      public event FRCNotificationEventHandler FRCNotification;
    
      public event GamingMachineEventHandler GamingMachine;
    
      public event GEMOSalarmEventHandler GEMOSalarm;
    
      public event GPSResultEventHandler GPSResult;
    
      public event GPSStatusEventHandler GPSStatus;
    
      public event GSCSVehicleAccessDeniedEventHandler GSCSVehicleAccessDenied;
    
      public event GSCSVehicleAccessExpiredEventHandler GSCSVehicleAccessExpired;
    
      public event GSCSVehicleAccessGrantedEventHandler GSCSVehicleAccessGranted;
    
      public event GSCSVehicleAccessPendingEventHandler GSCSVehicleAccessPending;
    
      /// <summary>
      /// An alarm event and its Finished counterpart, such as GTectADAlarm and
      /// GTectADAlarmFinished, are independent fields. A subscriber that keeps an active-alarm flag
      /// has to attach to both, and it sees them only in whatever order the raising code calls
      /// them.
      /// </summary>
      public event GTectADAlarmEventHandler GTectADAlarm;
    
      public event GTectADAlarmFinishedEventHandler GTectADAlarmFinished;
    
      public event GTectADReportEventHandler GTectADReport;
    
      public event GTectAIAlarmEventHandler GTectAIAlarm;
    
      public event GTectAIAlarmFinishedEventHandler GTectAIAlarmFinished;

      public event GTectAIInfoEventHandler GTectAIInfo;
    
      public event GTectAIInfoRequestEventHandler GTectAIInfoRequest;
    
      public event GTectAIObjectCountEventHandler GTectAIObjectCount;
    
      public event GTectAIReportEventHandler GTectAIReport;
    
      public event GTectAnalyticsFailoverNotificationEventHandler GTectAnalyticsFailoverNotification;
    
      public event GTectAnalyticsLiveCheckEventHandler GTectAnalyticsLiveCheck;

      public event GTectContrastFailedEventHandler GTectContrastFailed;
    
      public event GTectContrastOKEventHandler GTectContrastOK;
    
      public event GTectContrastReportEventHandler GTectContrastReport;
    
      public event GTectDualSensorAlarmEventHandler GTectDualSensorAlarm;
    
      public event GTectDualSensorAlarmFinishedEventHandler GTectDualSensorAlarmFinished;

      public event GTectSceneValidationAlarmEventHandler GTectSceneValidationAlarm;
    
      public event GTectSceneValidationAlarmFinishedEventHandler GTectSceneValidationAlarmFinished;
    
      public event GTectSceneValidationReportEventHandler GTectSceneValidationReport;
    
      public event GTectVMDAlarmEventHandler GTectVMDAlarm;
    
      public event GTectVMDAlarmFinishedEventHandler GTectVMDAlarmFinished;
    
      public event GTectVMDInhibitAlarmEventHandler GTectVMDInhibitAlarm;
    
      public event GTectVMDInhibitAlarmFinishedEventHandler GTectVMDInhibitAlarmFinished;
    
      public event GTectVMDReportEventHandler GTectVMDReport;
    
      public event GTectVMXAlarmEventHandler GTectVMXAlarm;
    
      public event GTectVMXAlarmFinishedEventHandler GTectVMXAlarmFinished;
    
      public event GTectVMXReportEventHandler GTectVMXReport;
    
      public event IASSettingsChangedEventHandler IASSettingsChanged;
    
      public event IdleObjectEventHandler IdleObject;
    
      public event ImageExportNotificationEventHandler ImageExportNotification;
    
      public event ImexCapacityFileAutoDeletedEventHandler ImexCapacityFileAutoDeleted;
    
      public event ImexCapacityOutOfDiskSpaceEventHandler ImexCapacityOutOfDiskSpace;
    
      public event ImexCapacityWarningEventHandler ImexCapacityWarning;
    
      public event ImexExportEventImageEventHandler ImexExportEventImage;
    
      public event ImexExportImageFromDBEventHandler ImexExportImageFromDB;
    
      public event ImexExportImageFromLiveStreamEventHandler ImexExportImageFromLiveStream;
    
      public event InfoEventEventHandler InfoEvent;
    
      public event InitializeRemoteExportEventHandler InitializeRemoteExport;
    
      public event InterfaceRawAnswerEventHandler InterfaceRawAnswer;
    
      public event InterfaceRawDataEventHandler InterfaceRawData;
    
      public event IOI43ResetMainboardEventHandler IOI43ResetMainboard;
    
      public event IOI43TemperatureEventHandler IOI43Temperature;
    
      public event IOI43WDActivateEventHandler IOI43WDActivate;
    
      public event IOI43WDDeactivateEventHandler IOI43WDDeactivate;
    
      /// <summary>
      /// The handlers of an event can be cleared only inside the class, by assigning null to its
      /// field. Outside code cannot list, inspect or remove other subscribers' handlers.
      /// </summary>
      public event IOI43WDTriggerEventHandler IOI43WDTrigger;
    
      public event IPCameraRawCommandEventHandler IPCameraRawCommand;
    
      public event IPCameraRawCommandExEventHandler IPCameraRawCommandEx;
    
      public event IPCamFailoverNotificationEventHandler IPCamFailoverNotification;
    
      public event IPCamFailoverRestoreEventHandler IPCamFailoverRestore;
    
      public event IPSwitchOperationEventHandler IPSwitchOperation;
    
      public event IrisCloseEventHandler IrisClose;
    
      public event IrisOpenEventHandler IrisOpen;
    
      public event IrisStopEventHandler IrisStop;
    
      /// <summary>
      /// The event only stores delegates, so it neither times anything nor notices when raises
      /// stop. Any check on how often KeepAliveSignal fires has to be done by the subscriber.
      /// </summary>
      public event KeepAliveSignalEventHandler KeepAliveSignal;
    
      public event KeyPressedEventHandler KeyPressed;
    
      public event KeyReleasedEventHandler KeyReleased;
    
      public event KillAllEventsEventHandler KillAllEvents;
    
      public event KillEventEventHandler KillEvent;
    
      public event KillEventByIDEventHandler KillEventByID;
    
      public event LeaveFieldEventHandler LeaveField;
    
      /// <summary>
      /// LenelAlarmInput and LenelAlarmInputResponse are likewise just two events. Nothing in these
      /// declarations ties a Response raise to any earlier raise of the other event.
      /// </summary>
      public event LenelAccessEventEventHandler LenelAccessEvent;
    
      public event LenelAlarmInputEventHandler LenelAlarmInput;
    
      public event LenelAlarmInputResponseEventHandler LenelAlarmInputResponse;
    
      public event LenelAlarmOutputEventHandler LenelAlarmOutput;
    
      public event LenelAlarmOutputResponseEventHandler LenelAlarmOutputResponse;
    
      public event LenelAlarmPanelEventHandler LenelAlarmPanel;
    
      public event LenelAlarmPanelResponseEventHandler LenelAlarmPanelResponse;
    
      public event LenelFireEventEventHandler LenelFireEvent;
    
      public event LenelGenericEventEventHandler LenelGenericEvent;
    
      public event LenelIntercomEventEventHandler LenelIntercomEvent;
    
      public event LenelIntrusionAreaEventHandler LenelIntrusionArea;
    
      public event LenelIntrusionAreaResponseEventHandler LenelIntrusionAreaResponse;
    
      public event LenelIntrusionDoorEventHandler LenelIntrusionDoor;
    
      public event LenelIntrusionDoorResponseEventHandler LenelIntrusionDoorResponse;
    
      public event LenelIntrusionZoneEventHandler LenelIntrusionZone;
    
      public event LenelIntrusionZoneOutputEventHandler LenelIntrusionZoneOutput;
    
      public event LenelIntrusionZoneOutputResponseEventHandler LenelIntrusionZoneOutputResponse;
    
      public event LenelIntrusionZoneResponseEventHandler LenelIntrusionZoneResponse;
    
      public event LenelOffBoardRelayOutputEventHandler LenelOffBoardRelayOutput;
    
      public event LenelOffBoardRelayOutputResponseEventHandler LenelOffBoardRelayOutputResponse;
    
      public event LenelOnBoardRelayOutputEventHandler LenelOnBoardRelayOutput;
    
      public event LenelOnBoardRelayOutputResponseEventHandler LenelOnBoardRelayOutputResponse;

      public event LenelRawDataEventHandler LenelRawData;
    
      public event LenelReaderEventHandler LenelReader;
    
      public event LenelReaderInput1EventHandler LenelReaderInput1;
    
      public event LenelReaderInput1ResponseEventHandler LenelReaderInput1Response;
    
      public event LenelReaderInput2EventHandler LenelReaderInput2;
    
      public event LenelReaderInput2ResponseEventHandler LenelReaderInput2Response;
    
      public event LenelReaderOutput1EventHandler LenelReaderOutput1;
    
      public event LenelReaderOutput1ResponseEventHandler LenelReaderOutput1Response;
    
      public event LenelReaderOutput2EventHandler LenelReaderOutput2;
    
      public event LenelReaderOutput2ResponseEventHandler LenelReaderOutput2Response;
    
      public event LenelReaderResponseEventHandler LenelReaderResponse;
    
      public event LenelRefreshNamesEventHandler LenelRefreshNames;
    
      public event LenelSecurityEventEventHandler LenelSecurityEvent;
    
      public event LenelVideoEventEventHandler LenelVideoEvent;
    
      /// <summary>
      /// Similar names such as ChannelLiveCheck, GTectAnalyticsLiveCheck and LiveCheck are distinct
      /// events. Attaching to LiveCheck alone receives none of the others.
      /// </summary>
      public event LiveCheckEventHandler LiveCheck;
    
      public event LiveStreamProxyConnectionCountEventHandler LiveStreamProxyConnectionCount;
    
      public event LogBarcodeDataEventHandler LogBarcodeData;
    
      public event LogBarcodeDataLPSEventHandler LogBarcodeDataLPS;
    
      public event LogBarcodeIDEventHandler LogBarcodeID;
    
      public event LogBarcodeOrderIDEventHandler LogBarcodeOrderID;
    
      public event LogNPRRecognitionEventHandler LogNPRRecognition;
    
      public event LPRRecognitionEventHandler LPRRecognition;
    
      public event LPSPositionDataEventHandler LPSPositionData;
    
      public event LPSQueryPositionEventHandler LPSQueryPosition;
    
      public event MediaChannelSetupInfoEventHandler MediaChannelSetupInfo;
    
      public event MoveToAbsolutePositionEventHandler MoveToAbsolutePosition;
    
      public event MoveToBySpeedEventHandler MoveToBySpeed;
    
      public event MoveToRelativePositionEventHandler MoveToRelativePosition;
    
      public event NPRRawDataEventHandler NPRRawData;
    
      public event NPRRecognitionEventHandler NPRRecognition;
    
      public event OnvifNotificationMessageEventHandler OnvifNotificationMessage;
    
      /// <summary>
      /// PanAuto, PanLeft, PanRight and PanStop are four separate events. A subscriber that starts
      /// something on PanLeft gets no call when PanStop is raised unless it has also attached to
      /// PanStop.
      /// </summary>
      public event PanAutoEventHandler PanAuto;
    
      public event PanLeftEventHandler PanLeft;
    
      public event PanRightEventHandler PanRight;
    
      public event PanStopEventHandler PanStop;
    
      public event PlazaTransactionEventHandler PlazaTransaction;
    
      public event POSDataEventHandler POSData;
    
      public event POSDataExEventHandler POSDataEx;
    
      public event POSStatusEventHandler POSStatus;
    
      public event PPDeviceAlarmEventHandler PPDeviceAlarm;
    
      public event PPDeviceInputEventHandler PPDeviceInput;
    
      public event PPDeviceOfflineEventHandler PPDeviceOffline;
    
      public event PPDeviceOnlineEventHandler PPDeviceOnline;
    
      public event PPInterfaceOfflineEventHandler PPInterfaceOffline;
    
      public event PPInterfaceOnlineEventHandler PPInterfaceOnline;
    
      public event PPQueryInterfaceEventHandler PPQueryInterface;
    
      public event PPSetDeviceOutputEventHandler PPSetDeviceOutput;
    
      public event PPSubcellAlarmEventHandler PPSubcellAlarm;
    
      public event PPZoneAlarmEventHandler PPZoneAlarm;
    
      public event PrePosCallUpEventHandler PrePosCallUp;
    
      public event PrePosCallUpOnvifEventHandler PrePosCallUpOnvif;
    
      public event PrePosClearEventHandler PrePosClear;
    
      public event PrePosSaveEventHandler PrePosSave;
    
      public event RedundantPowerFailureEventHandler RedundantPowerFailure;
    
      public event RedundantPowerOkEventHandler RedundantPowerOk;
    
      public event RemovedObjectEventHandler RemovedObject;
    
      public event ReplicationFinishedEventHandler ReplicationFinished;
    
      public event ReplicationProgressEventHandler ReplicationProgress;
    
      /// <summary>
      /// Handlers run in whatever thread and synchronization context the raiser is in, because the
      /// event does no switching. A UI handler attached here has to move its work to its own thread
      /// itself.
      /// </summary>
      public event ReplicationStartedEventHandler ReplicationStarted;
    
      public event ReplicationStoppedEventHandler ReplicationStopped;
    
      public event ResetMainboardEventHandler ResetMainboard;
    
      public event SafebagCloseEventHandler SafebagClose;
    
      public event SafebagDataEventHandler SafebagData;
    
      public event SafebagOpenEventHandler SafebagOpen;
    
      public event SafebagPassingOfRiskDataEventHandler SafebagPassingOfRiskData;
    
      public event SafebagPassingOfRiskStartEventHandler SafebagPassingOfRiskStart;
    
      public event SafebagPassingOfRiskStopEventHandler SafebagPassingOfRiskStop;
    
      public event SceneStoreModificationEventHandler SceneStoreModification;
    
      public event SensorAlarmFinishedEventHandler SensorAlarmFinished;
    
      public event SensorAudioAlarmEventHandler SensorAudioAlarm;
    
      public event SensorInhibitAlarmFinishedEventHandler SensorInhibitAlarmFinished;
    
      public event SensorInhibitVideoAlarmEventHandler SensorInhibitVideoAlarm;

      public event SensorVideoAlarmEventHandler SensorVideoAlarm;
    
      public event SetCameraTextEventHandler SetCameraText;

      public event SetChannelParameterEventHandler SetChannelParameter;
    
      public event SetClientVCAEventHandler SetClientVCA;
    
      public event SetClockEventHandler SetClock;
    
      public event SetDigitalOutputEventHandler SetDigitalOutput;
    
      public event SetExportMarkerEventHandler SetExportMarker;
    
      public event SetLEDEventHandler SetLED;
    
      public event SetLEDBlinkEventHandler SetLEDBlink;
    
      public event SetSystemTimeEventHandler SetSystemTime;
    
      public event SetTestPictureModeEventHandler SetTestPictureMode;
    
      public event SetupChangedEventHandler SetupChanged;
    
      public event SetupUploadProgressEventHandler SetupUploadProgress;
    
      public event SetWatchdogEventHandler SetWatchdog;

      /// <summary>
      /// The order in which events are declared has no effect at run time. A new event can be
      /// placed anywhere in the list without changing how any other event is attached or raised.
      /// </summary>
      public event TorvozoControlEventHandler TorvozoControl;
    
      public event TorvozoDeviceEventEventHandler TorvozoDeviceEvent;
    
      public event TorvozoEntryEventHandler TorvozoEntry;
    
      public event TorvozoExitEventHandler TorvozoExit;
    
      public event TorvozoTransactionEventHandler TorvozoTransaction;
    
      public event SMRPViewerClearedEventHandler SMRPViewerCleared;
    
      public event SMRPViewerConnectedEventHandler SMRPViewerConnected;
    
      public event SMSCardReaderNotificationEventHandler SMSCardReaderNotification;
    
      public event SMSDoorEventEventHandler SMSDoorEvent;
    
      public event SMSIntercomNotificationEventHandler SMSIntercomNotification;
    
      public event SMSIONotificationEventHandler SMSIONotification;
    
      public event SMSOperatorNotificationEventHandler SMSOperatorNotification;
    
      public event SMSSystemInformationEventHandler SMSSystemInformation;
    
      /// <summary>
      /// Each raise is a plain synchronous call, so raising one event from inside a handler of
      /// another runs the inner handlers before the outer handler continues. A handler that raises
      /// the same event it is handling recurses.
      /// </summary>
      public event SMTPMailSendEventHandler SMTPMailSend;
    
      public event StartAutoBackupEventHandler StartAutoBackup;
    
      public event StartEventEventHandler StartEvent;
    
      public event StartRemoteExportEventHandler StartRemoteExport;
    
      public event StartSceneStoreEventHandler StartSceneStore;
    
      public event StopAllEventsEventHandler StopAllEvents;
    
      public event StopEventEventHandler StopEvent;
    
      public event StopEventByIDEventHandler StopEventByID;
    
      public event SystemErrorEventHandler SystemError;
    
      public event SystemInfoEventHandler SystemInfo;
    
      public event SystemSettingsChangedEventHandler SystemSettingsChanged;
    
      public event SystemStartedEventHandler SystemStarted;
    
      public event SystemTerminatingEventHandler SystemTerminating;
    
      public event SystemTimerStartEventHandler SystemTimerStart;
    
      public event SystemTimerStopEventHandler SystemTimerStop;
    
      public event SystemWarningEventHandler SystemWarning;
    
      public event TemperatureEventHandler Temperature;
    
      public event TemperatureDetectionEventHandler TemperatureDetection;
    
      public event TerminalArticleDataEventHandler TerminalArticleData;
    
      public event TerminalPaymentDataEventHandler TerminalPaymentData;
    
      public event TiltDownEventHandler TiltDown;
    
      public event TiltStopEventHandler TiltStop;
    
      public event TiltUpEventHandler TiltUp;
    
      public event TransferBinaryBufferEventHandler TransferBinaryBuffer;
    
      public event TransferBinaryChannelBufferEventHandler TransferBinaryChannelBuffer;
    
      /// <summary>
      /// A handler attached by another handler while a raise is in progress is not called in that
      /// raise, because the raise already holds the older invocation list. It runs from the next
      /// raise onward.
      /// </summary>
      public event UserLoginEventHandler UserLogin;
    
      public event UserLoginFailedEventHandler UserLoginFailed;
    
      public event UserLogoutEventHandler UserLogout;
    
      public event VCAAlarmEventHandler VCAAlarm;
    
      public event VCAAlarmCounterEventHandler VCAAlarmCounter;
    
      public event VCAAlarmCrowdDetectedEventHandler VCAAlarmCrowdDetected;
    
      public event VCAAlarmFireEventHandler VCAAlarmFire;
    
      public event VCAAlarmLoiteringEventHandler VCAAlarmLoitering;
    
      public event VCAAlarmObjectInFieldEventHandler VCAAlarmObjectInField;
    
      public event VCAAlarmSmokeEventHandler VCAAlarmSmoke;
    
      public event VCAAlarmTamperingEventHandler VCAAlarmTampering;
    
      /// <summary>
      /// Attaching with += only affects later raises. No event here replays earlier raises, so a
      /// subscriber attached late misses every raise that happened before it attached.
      /// </summary>
      public event VCAlarmQueueConfirmEventHandler VCAlarmQueueConfirm;
    
      public event VCAlarmQueueConfirmByInstanceEventHandler VCAlarmQueueConfirmByInstance;
    
      public event VCAlarmQueueConfirmByTypeEventHandler VCAlarmQueueConfirmByType;
    
      public event VCAlarmQueueNotificationEventHandler VCAlarmQueueNotification;
    
      public event VCAlarmQueueRemoveEventHandler VCAlarmQueueRemove;
    
      public event VCAlarmQueueRemoveByInstanceEventHandler VCAlarmQueueRemoveByInstance;
   
      /// <summary>
      /// Reflection shows each event as an EventInfo whose accessors are named after it, for
      /// example add_VCAlarmQueueRemoveByType and remove_VCAlarmQueueRemoveByType.
      /// </summary>
      public event VCAlarmQueueRemoveByTypeEventHandler VCAlarmQueueRemoveByType;
    }
}
