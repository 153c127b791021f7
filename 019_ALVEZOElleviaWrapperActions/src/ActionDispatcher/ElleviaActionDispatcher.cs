/*
 * Holds 428 private fields. Each one stores a delegate of its own GCore_Action_…EventHandler type,
 * one field per action kind, for the partial ElleviaActionDispatcher class. No code here assigns,
 * reads or invokes any of them, so each field starts as null and stays null until some other
 * member of the class sets it. Every partial declaration of the class shares the same fields, so
 * any of its members can register, replace or clear a handler here. System is imported for the
 * IDisposable interface the class implements. Because every field has a distinct delegate type, a
 * handler fits only the field whose type matches its signature.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// The field is null until something assigns it, and invoking a null delegate throws
        /// NullReferenceException. Any call site must therefore test for null first or use the
        /// ?.Invoke form. The same holds for every field below, since none of them has an
        /// initializer.
        /// </summary>
        private GCore_Action_ABCConnectEventHandler _OnABCConnect;
        /// <summary>
        /// Connect and disconnect handlers live in separate fields. Clearing or replacing one
        /// leaves the other registered, so tearing down both needs two assignments.
        /// </summary>
        private GCore_Action_ABCDisconnectEventHandler _OnABCDisconnect;
        private GCore_Action_ABCPlayFileEventHandler _OnABCPlayFile;
        /// <summary>
        /// The abort-all and abort-single handlers are independent. A handler stored only in
        /// _OnAbortAllAutoBackups is not reached when _OnAbortAutoBackup is invoked, and the
        /// reverse is also true.
        /// </summary>
        private GCore_Action_AbortAllAutoBackupsEventHandler _OnAbortAllAutoBackups;
        private GCore_Action_AbortAutoBackupEventHandler _OnAbortAutoBackup;
        /// <summary>
        /// Denied and granted outcomes use two fields with two delegate types. A caller that wants
        /// both outcomes must register in both places.
        /// </summary>
        private GCore_Action_ACSAccessDeniedEventHandler _OnACSAccessDenied;
        private GCore_Action_ACSAccessGrantedEventHandler _OnACSAccessGranted;
        /// <summary>
        /// Each field of a RawAnswer/RawData pair has its own delegate type. Even when two such
        /// types share a signature, C# will not assign one to the other directly. Given a
        /// GCore_Action_ACSRawAnswerEventHandler a, storing it in _OnACSRawData needs a wrapper
        /// such as new GCore_Action_ACSRawDataEventHandler(a.Invoke), assuming the signatures
        /// match.
        /// </summary>
        private GCore_Action_ACSRawAnswerEventHandler _OnACSRawAnswer;
        private GCore_Action_ACSRawDataEventHandler _OnACSRawData;
        private GCore_Action_ActivateExternalProcessEventHandler _OnActivateExternalProcess;
        private GCore_Action_ATMRawAnswerEventHandler _OnATMRawAnswer;
        private GCore_Action_ATMRawDataEventHandler _OnATMRawData;
        /// <summary>
        /// The plain and Ex variants of the transaction handler are kept apart. Invoking
        /// _OnATMTransactionEx does not call a handler that was set only on _OnATMTransaction, so
        /// code that raises one does not feed listeners of the other.
        /// </summary>
        private GCore_Action_ATMTransactionEventHandler _OnATMTransaction;
        private GCore_Action_ATMTransactionExEventHandler _OnATMTransactionEx;
        /// <summary>
        /// These three capacity-monitoring fields are separate slots. A listener that wants the
        /// warning, auto-delete and out-of-space cases must be attached to each one.
        /// </summary>
        private GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler _OnAutoBackupCapacityMonitoringCapacityWarning;
        private GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler _OnAutoBackupCapacityMonitoringFileAutoDeleted;
        private GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler _OnAutoBackupCapacityMonitoringOutOfDiskSpace;
        /// <summary>
        /// Started, progress and done handlers for files, operations and schedules occupy seven
        /// fields in a row. The fields themselves enforce no order, so any start-before-done
        /// sequence depends on the code that invokes them.
        /// </summary>
        private GCore_Action_AutoBackupFileDoneEventHandler _OnAutoBackupFileDone;
        private GCore_Action_AutoBackupFileProgressEventHandler _OnAutoBackupFileProgress;
        private GCore_Action_AutoBackupFileStartedEventHandler _OnAutoBackupFileStarted;
        private GCore_Action_AutoBackupOperationDoneEventHandler _OnAutoBackupOperationDone;
        private GCore_Action_AutoBackupOperationStartedEventHandler _OnAutoBackupOperationStarted;
        private GCore_Action_AutoBackupScheduleDoneEventHandler _OnAutoBackupScheduleDone;
        private GCore_Action_AutoBackupScheduleStartedEventHandler _OnAutoBackupScheduleStarted;
        /// <summary>
        /// The On/Off pairs that start here and recur through the list each hold two unrelated
        /// delegates. Setting the On handler says nothing about the Off handler, which stays null
        /// unless assigned.
        /// </summary>
        private GCore_Action_AutoFocusOffEventHandler _OnAutoFocusOff;
        private GCore_Action_AutoFocusOnEventHandler _OnAutoFocusOn;
        private GCore_Action_AxleLoadEventHandler _OnAxleLoad;
        /// <summary>
        /// A delegate keeps a reference to its target object. While a handler sits in this or any
        /// other field, that target stays reachable for as long as the dispatcher is. Setting the
        /// field back to null removes the reference.
        /// </summary>
        private GCore_Action_BackupEventEventHandler _OnBackupEvent;
        private GCore_Action_BarcodeDataEventHandler _OnBarcodeData;
        private GCore_Action_BlockingFilterActivateEventHandler _OnBlockingFilterActivate;
        private GCore_Action_BlockingFilterDeactivateEventHandler _OnBlockingFilterDeactivate;
        /// <summary>
        /// Camera command handlers begin here and run through _OnCameraWashOn. Each is a separate
        /// delegate field, so a component that handles several camera commands needs one
        /// registration per field.
        /// </summary>
        private GCore_Action_CameraAbsolutePositionEventHandler _OnCameraAbsolutePosition;
        private GCore_Action_CameraApplyProfileEventHandler _OnCameraApplyProfile;
        private GCore_Action_CameraAreaZoomEventHandler _OnCameraAreaZoom;
        private GCore_Action_CameraBacklightCompensationModeEventHandler _OnCameraBacklightCompensationMode;
        private GCore_Action_CameraClearPrePosTextEventHandler _OnCameraClearPrePosText;
        /// <summary>
        /// The cycle and tour fields below each come in six kinds: next, pause, prev, resume, start
        /// and stop. That makes twelve independent slots, and none of them is derived from another.
        /// </summary>
        private GCore_Action_CameraCycleNextEventHandler _OnCameraCycleNext;
        private GCore_Action_CameraCyclePauseEventHandler _OnCameraCyclePause;
        private GCore_Action_CameraCyclePrevEventHandler _OnCameraCyclePrev;
        private GCore_Action_CameraCycleResumeEventHandler _OnCameraCycleResume;
        private GCore_Action_CameraCycleStartEventHandler _OnCameraCycleStart;
        private GCore_Action_CameraCycleStopEventHandler _OnCameraCycleStop;
        private GCore_Action_CameraDayNightModeEventHandler _OnCameraDayNightMode;
        private GCore_Action_CameraLightOffEventHandler _OnCameraLightOff;
        private GCore_Action_CameraLightOnEventHandler _OnCameraLightOn;
        private GCore_Action_CameraManualIrisOffEventHandler _OnCameraManualIrisOff;
        private GCore_Action_CameraManualIrisOnEventHandler _OnCameraManualIrisOn;
        private GCore_Action_CameraOffEventHandler _OnCameraOff;
        private GCore_Action_CameraOnEventHandler _OnCameraOn;
        private GCore_Action_CameraPumpOffEventHandler _OnCameraPumpOff;
        private GCore_Action_CameraPumpOnEventHandler _OnCameraPumpOn;
        private GCore_Action_CameraPushAFEventHandler _OnCameraPushAF;
        private GCore_Action_CameraRAWOutputEventHandler _OnCameraRAWOutput;
        private GCore_Action_CameraSelectCharModeEventHandler _OnCameraSelectCharMode;
        private GCore_Action_CameraSetPrePosTextEventHandler _OnCameraSetPrePosText;
        /// <summary>
        /// Eight fields follow for the U, V, X and Y functions, each with an Off and an On handler.
        /// Every one of the eight needs its own assignment.
        /// </summary>
        private GCore_Action_CameraSpecFuncUOffEventHandler _OnCameraSpecFuncUOff;
        private GCore_Action_CameraSpecFuncUOnEventHandler _OnCameraSpecFuncUOn;
        private GCore_Action_CameraSpecFuncVOffEventHandler _OnCameraSpecFuncVOff;
        private GCore_Action_CameraSpecFuncVOnEventHandler _OnCameraSpecFuncVOn;
        private GCore_Action_CameraSpecFuncXOffEventHandler _OnCameraSpecFuncXOff;
        private GCore_Action_CameraSpecFuncXOnEventHandler _OnCameraSpecFuncXOn;
        private GCore_Action_CameraSpecFuncYOffEventHandler _OnCameraSpecFuncYOff;
        private GCore_Action_CameraSpecFuncYOnEventHandler _OnCameraSpecFuncYOn;
        private GCore_Action_CameraStopAllEventHandler _OnCameraStopAll;
        private GCore_Action_CameraTextOffEventHandler _OnCameraTextOff;
        private GCore_Action_CameraTextOnEventHandler _OnCameraTextOn;
        private GCore_Action_CameraTourNextEventHandler _OnCameraTourNext;
        private GCore_Action_CameraTourPauseEventHandler _OnCameraTourPause;
        private GCore_Action_CameraTourPrevEventHandler _OnCameraTourPrev;
        private GCore_Action_CameraTourResumeEventHandler _OnCameraTourResume;
        private GCore_Action_CameraTourStartEventHandler _OnCameraTourStart;
        private GCore_Action_CameraTourStopEventHandler _OnCameraTourStop;
        private GCore_Action_CameraVersionOffEventHandler _OnCameraVersionOff;
        private GCore_Action_CameraVersionOnEventHandler _OnCameraVersionOn;
        private GCore_Action_CameraWashOffEventHandler _OnCameraWashOff;
        private GCore_Action_CameraWashOnEventHandler _OnCameraWashOn;
        /// <summary>
        /// The fields are plain delegate fields, not events. Outside code cannot use += on them,
        /// and only members of ElleviaActionDispatcher can read or write them.
        /// </summary>
        private GCore_Action_CANBusDataEventHandler _OnCANBusData;
        private GCore_Action_CancelExportEventHandler _OnCancelExport;
        /// <summary>
        /// The += operator on a delegate field builds a multicast list. Adding handler A and then B
        /// gives a list of A then B, and invoking it calls A before B. A plain = assignment
        /// replaces the whole list.
        /// </summary>
        private GCore_Action_CaseClosedEventHandler _OnCaseClosed;
        private GCore_Action_CaseOpenedEventHandler _OnCaseOpened;
        private GCore_Action_ChangeADParameterSetEventHandler _OnChangeADParameterSet;
        private GCore_Action_ChangeCameraProfileEventHandler _OnChangeCameraProfile;
        private GCore_Action_ChangeGTectParameterSetEventHandler _OnChangeGTectParameterSet;
        private GCore_Action_ChangeSVParameterSetEventHandler _OnChangeSVParameterSet;
        private GCore_Action_ChangeVMDParameterSetEventHandler _OnChangeVMDParameterSet;
        /// <summary>
        /// When a multicast delegate with a non-void return type is invoked, only the last
        /// handler's return value comes back to the caller.
        /// </summary>
        private GCore_Action_ChannelErrorEventHandler _OnChannelError;
        private GCore_Action_ChannelInfoEventHandler _OnChannelInfo;
        private GCore_Action_ChannelLiveCheckEventHandler _OnChannelLiveCheck;
        private GCore_Action_ChannelWarningEventHandler _OnChannelWarning;
        private GCore_Action_CounterEventHandler _OnCounter;
        private GCore_Action_CrossingLineEventHandler _OnCrossingLine;
        /// <summary>
        /// CustomAction and CustomActionEx use two distinct delegate types, so a handler written
        /// for one cannot be stored in the other without a wrapper.
        /// </summary>
        private GCore_Action_CustomActionEventHandler _OnCustomAction;
        private GCore_Action_CustomActionExEventHandler _OnCustomActionEx;
        /// <summary>
        /// If a handler in a multicast list throws, the handlers after it in the list do not run,
        /// and the exception reaches whoever invoked the field.
        /// </summary>
        private GCore_Action_DatabaseReadOnlyModeChangedEventHandler _OnDatabaseReadOnlyModeChanged;
        private GCore_Action_DatabaseRecordingInfoChannelEventHandler _OnDatabaseRecordingInfoChannel;
        private GCore_Action_DatabaseRecordingInfoRingEventHandler _OnDatabaseRecordingInfoRing;
        private GCore_Action_DatabaseRecordingInfoTotalEventHandler _OnDatabaseRecordingInfoTotal;
        private GCore_Action_DatabaseStartedEventHandler _OnDatabaseStarted;
        private GCore_Action_DefaultPosCallUpEventHandler _OnDefaultPosCallUp;
        private GCore_Action_DefaultPosClearEventHandler _OnDefaultPosClear;
        private GCore_Action_DefaultPosSaveEventHandler _OnDefaultPosSave;
        /// <summary>
        /// Removing a handler with -= deletes the last matching entry. If A was added twice, one -=
        /// A leaves one A in the list. Removing the only entry leaves the field null again.
        /// </summary>
        private GCore_Action_DeviceFoundEventHandler _OnDeviceFound;
        private GCore_Action_DeviceNewFirmwareEventHandler _OnDeviceNewFirmware;
        private GCore_Action_DevicePluginErrorEventHandler _OnDevicePluginError;
        private GCore_Action_DevicePluginStateEventHandler _OnDevicePluginState;
        private GCore_Action_DeviceReattachedEventHandler _OnDeviceReattached;
        private GCore_Action_DeviceRemovedEventHandler _OnDeviceRemoved;
        private GCore_Action_DigitalInputEventHandler _OnDigitalInput;
        /// <summary>
        /// These four handler types cover an alarm, its finished counterpart, a counter change and
        /// a counter set. Each is a separate field, so handling the alarm does not cover its
        /// finished case.
        /// </summary>
        private GCore_Action_E2VCAAlarmEventHandler _OnE2VCAAlarm;
        private GCore_Action_E2VCAAlarmFinishedEventHandler _OnE2VCAAlarmFinished;
        private GCore_Action_E2VCACounterChangedEventHandler _OnE2VCACounterChanged;
        private GCore_Action_E2VCASetCounterValueEventHandler _OnE2VCASetCounterValue;
        /// <summary>
        /// Add, all-fine and ignore each get their own field, and any of them can be null on its
        /// own.
        /// </summary>
        private GCore_Action_EdgeRecAddTimeRangeEventHandler _OnEdgeRecAddTimeRange;
        private GCore_Action_EdgeRecAllFineEventHandler _OnEdgeRecAllFine;
        private GCore_Action_EdgeRecIgnoreTimeRangeEventHandler _OnEdgeRecIgnoreTimeRange;
        private GCore_Action_EnterFieldEventHandler _OnEnterField;
        /// <summary>
        /// These event-backup fields mirror the auto-backup fields above but use different delegate
        /// types. A handler for one family cannot be placed in the other family without a wrapper.
        /// </summary>
        private GCore_Action_EventBackupDoneEventHandler _OnEventBackupDone;
        private GCore_Action_EventBackupFileDoneEventHandler _OnEventBackupFileDone;
        private GCore_Action_EventBackupFileProgressEventHandler _OnEventBackupFileProgress;
        private GCore_Action_EventBackupFileStartedEventHandler _OnEventBackupFileStarted;
        private GCore_Action_EventBackupStartedEventHandler _OnEventBackupStarted;
        private GCore_Action_EventRecordingChangedEventHandler _OnEventRecordingChanged;
        private GCore_Action_EventStartedExEventHandler _OnEventStartedEx;
        private GCore_Action_EventStoppedEventHandler _OnEventStopped;
        private GCore_Action_ExportFinishedEventHandler _OnExportFinished;
        private GCore_Action_ExportProgressEventHandler _OnExportProgress;
        /// <summary>
        /// Enrollment, event and result handlers use three separate types and three fields.
        /// </summary>
        private GCore_Action_FaceRecEnrollmentEventHandler _OnFaceRecEnrollment;
        private GCore_Action_FaceRecEventEventHandler _OnFaceRecEvent;
        private GCore_Action_FaceRecResultEventHandler _OnFaceRecResult;
        private GCore_Action_FastSpeedOffEventHandler _OnFastSpeedOff;
        private GCore_Action_FastSpeedOnEventHandler _OnFastSpeedOn;
        private GCore_Action_FillingPumpStatusEventHandler _OnFillingPumpStatus;
        /// <summary>
        /// Focus far, near and stop are three distinct fields. Assigning far and near while leaving
        /// stop null means invoking _OnFocusStop without a null check throws.
        /// </summary>
        private GCore_Action_FocusFarEventHandler _OnFocusFar;
        private GCore_Action_FocusNearEventHandler _OnFocusNear;
        private GCore_Action_FocusStopEventHandler _OnFocusStop;
        private GCore_Action_FollowRouteEventHandler _OnFollowRoute;
        private GCore_Action_FRCNotificationEventHandler _OnFRCNotification;
        private GCore_Action_GamingMachineEventHandler _OnGamingMachine;
        private GCore_Action_GEMOSalarmEventHandler _OnGEMOSalarm;
        private GCore_Action_GPSResultEventHandler _OnGPSResult;
        private GCore_Action_GPSStatusEventHandler _OnGPSStatus;
        /// <summary>
        /// The four vehicle-access outcomes (denied, expired, granted, pending) each have their own
        /// field. A listener needs four registrations to see all of them.
        /// </summary>
        private GCore_Action_GSCSVehicleAccessDeniedEventHandler _OnGSCSVehicleAccessDenied;
        private GCore_Action_GSCSVehicleAccessExpiredEventHandler _OnGSCSVehicleAccessExpired;
        private GCore_Action_GSCSVehicleAccessGrantedEventHandler _OnGSCSVehicleAccessGranted;
        private GCore_Action_GSCSVehicleAccessPendingEventHandler _OnGSCSVehicleAccessPending;
        /// <summary>
        /// From here to _OnGTectVMXReport the fields come mostly as Alarm/AlarmFinished pairs plus
        /// Report fields. Each one of the pair is stored and cleared independently.
        /// </summary>
        private GCore_Action_GTectADAlarmEventHandler _OnGTectADAlarm;
        private GCore_Action_GTectADAlarmFinishedEventHandler _OnGTectADAlarmFinished;
        private GCore_Action_GTectADReportEventHandler _OnGTectADReport;
        private GCore_Action_GTectAIAlarmEventHandler _OnGTectAIAlarm;
        private GCore_Action_GTectAIAlarmFinishedEventHandler _OnGTectAIAlarmFinished;
        private GCore_Action_GTectAIInfoEventHandler _OnGTectAIInfo;
        /// <summary>
        /// An info-request field and an info field are two distinct slots. Setting one does not
        /// make the other non-null.
        /// </summary>
        private GCore_Action_GTectAIInfoRequestEventHandler _OnGTectAIInfoRequest;
        private GCore_Action_GTectAIObjectCountEventHandler _OnGTectAIObjectCount;
        private GCore_Action_GTectAIReportEventHandler _OnGTectAIReport;
        private GCore_Action_GTectAnalyticsFailoverNotificationEventHandler _OnGTectAnalyticsFailoverNotification;
        private GCore_Action_GTectAnalyticsLiveCheckEventHandler _OnGTectAnalyticsLiveCheck;
        private GCore_Action_GTectContrastFailedEventHandler _OnGTectContrastFailed;
        private GCore_Action_GTectContrastOKEventHandler _OnGTectContrastOK;
        private GCore_Action_GTectContrastReportEventHandler _OnGTectContrastReport;
        private GCore_Action_GTectDualSensorAlarmEventHandler _OnGTectDualSensorAlarm;
        private GCore_Action_GTectDualSensorAlarmFinishedEventHandler _OnGTectDualSensorAlarmFinished;
        private GCore_Action_GTectSceneValidationAlarmEventHandler _OnGTectSceneValidationAlarm;
        private GCore_Action_GTectSceneValidationAlarmFinishedEventHandler _OnGTectSceneValidationAlarmFinished;
        private GCore_Action_GTectSceneValidationReportEventHandler _OnGTectSceneValidationReport;
        private GCore_Action_GTectVMDAlarmEventHandler _OnGTectVMDAlarm;
        private GCore_Action_GTectVMDAlarmFinishedEventHandler _OnGTectVMDAlarmFinished;
        private GCore_Action_GTectVMDInhibitAlarmEventHandler _OnGTectVMDInhibitAlarm;
        private GCore_Action_GTectVMDInhibitAlarmFinishedEventHandler _OnGTectVMDInhibitAlarmFinished;
        private GCore_Action_GTectVMDReportEventHandler _OnGTectVMDReport;
        private GCore_Action_GTectVMXAlarmEventHandler _OnGTectVMXAlarm;
        private GCore_Action_GTectVMXAlarmFinishedEventHandler _OnGTectVMXAlarmFinished;
        private GCore_Action_GTectVMXReportEventHandler _OnGTectVMXReport;
        private GCore_Action_IASSettingsChangedEventHandler _OnIASSettingsChanged;
        private GCore_Action_IdleObjectEventHandler _OnIdleObject;
        private GCore_Action_ImageExportNotificationEventHandler _OnImageExportNotification;
        /// <summary>
        /// The three Imex capacity fields parallel the auto-backup capacity fields above. They are
        /// a separate set with their own delegate types.
        /// </summary>
        private GCore_Action_ImexCapacityFileAutoDeletedEventHandler _OnImexCapacityFileAutoDeleted;
        private GCore_Action_ImexCapacityOutOfDiskSpaceEventHandler _OnImexCapacityOutOfDiskSpace;
        private GCore_Action_ImexCapacityWarningEventHandler _OnImexCapacityWarning;
        private GCore_Action_ImexExportEventImageEventHandler _OnImexExportEventImage;
        private GCore_Action_ImexExportImageFromDBEventHandler _OnImexExportImageFromDB;
        private GCore_Action_ImexExportImageFromLiveStreamEventHandler _OnImexExportImageFromLiveStream;
        private GCore_Action_InfoEventEventHandler _OnInfoEvent;
        private GCore_Action_InitializeRemoteExportEventHandler _OnInitializeRemoteExport;
        /// <summary>
        /// The raw answer and raw data fields here follow the same split as the ACS and ATM pairs.
        /// Two fields are needed for the two directions.
        /// </summary>
        private GCore_Action_InterfaceRawAnswerEventHandler _OnInterfaceRawAnswer;
        private GCore_Action_InterfaceRawDataEventHandler _OnInterfaceRawData;
        /// <summary>
        /// These five fields cover reset, temperature and three watchdog actions, each with its own
        /// delegate type.
        /// </summary>
        private GCore_Action_IOI43ResetMainboardEventHandler _OnIOI43ResetMainboard;
        private GCore_Action_IOI43TemperatureEventHandler _OnIOI43Temperature;
        private GCore_Action_IOI43WDActivateEventHandler _OnIOI43WDActivate;
        private GCore_Action_IOI43WDDeactivateEventHandler _OnIOI43WDDeactivate;
        private GCore_Action_IOI43WDTriggerEventHandler _OnIOI43WDTrigger;
        /// <summary>
        /// The plain and Ex raw-command fields are independent. A handler in one is not called when
        /// the other is invoked.
        /// </summary>
        private GCore_Action_IPCameraRawCommandEventHandler _OnIPCameraRawCommand;
        private GCore_Action_IPCameraRawCommandExEventHandler _OnIPCameraRawCommandEx;
        private GCore_Action_IPCamFailoverNotificationEventHandler _OnIPCamFailoverNotification;
        private GCore_Action_IPCamFailoverRestoreEventHandler _OnIPCamFailoverRestore;
        private GCore_Action_IPSwitchOperationEventHandler _OnIPSwitchOperation;
        /// <summary>
        /// Iris close, open and stop follow the same three-way split as focus. Each one can be null
        /// independently.
        /// </summary>
        private GCore_Action_IrisCloseEventHandler _OnIrisClose;
        private GCore_Action_IrisOpenEventHandler _OnIrisOpen;
        private GCore_Action_IrisStopEventHandler _OnIrisStop;
        private GCore_Action_KeepAliveSignalEventHandler _OnKeepAliveSignal;
        private GCore_Action_KeyPressedEventHandler _OnKeyPressed;
        private GCore_Action_KeyReleasedEventHandler _OnKeyReleased;
        /// <summary>
        /// Kill-all, kill and kill-by-ID each have a field, and there is a parallel stop-all, stop
        /// and stop-by-ID trio further down. The two trios use different delegate types and share
        /// no storage.
        /// </summary>
        private GCore_Action_KillAllEventsEventHandler _OnKillAllEvents;
        private GCore_Action_KillEventEventHandler _OnKillEvent;
        private GCore_Action_KillEventByIDEventHandler _OnKillEventByID;
        private GCore_Action_LeaveFieldEventHandler _OnLeaveField;
        /// <summary>
        /// Nearly every field in this run whose name does not end in Response has a matching
        /// …Response field with its own delegate type. Assigning one side never fills the other.
        /// </summary>
        private GCore_Action_LenelAccessEventEventHandler _OnLenelAccessEvent;
        private GCore_Action_LenelAlarmInputEventHandler _OnLenelAlarmInput;
        private GCore_Action_LenelAlarmInputResponseEventHandler _OnLenelAlarmInputResponse;
        private GCore_Action_LenelAlarmOutputEventHandler _OnLenelAlarmOutput;
        private GCore_Action_LenelAlarmOutputResponseEventHandler _OnLenelAlarmOutputResponse;
        private GCore_Action_LenelAlarmPanelEventHandler _OnLenelAlarmPanel;
        private GCore_Action_LenelAlarmPanelResponseEventHandler _OnLenelAlarmPanelResponse;
        private GCore_Action_LenelFireEventEventHandler _OnLenelFireEvent;
        private GCore_Action_LenelGenericEventEventHandler _OnLenelGenericEvent;
        private GCore_Action_LenelIntercomEventEventHandler _OnLenelIntercomEvent;
        private GCore_Action_LenelIntrusionAreaEventHandler _OnLenelIntrusionArea;
        private GCore_Action_LenelIntrusionAreaResponseEventHandler _OnLenelIntrusionAreaResponse;
        private GCore_Action_LenelIntrusionDoorEventHandler _OnLenelIntrusionDoor;
        private GCore_Action_LenelIntrusionDoorResponseEventHandler _OnLenelIntrusionDoorResponse;
        private GCore_Action_LenelIntrusionZoneEventHandler _OnLenelIntrusionZone;
        private GCore_Action_LenelIntrusionZoneOutputEventHandler _OnLenelIntrusionZoneOutput;
        private GCore_Action_LenelIntrusionZoneOutputResponseEventHandler _OnLenelIntrusionZoneOutputResponse;
        private GCore_Action_LenelIntrusionZoneResponseEventHandler _OnLenelIntrusionZoneResponse;
        private GCore_Action_LenelOffBoardRelayOutputEventHandler _OnLenelOffBoardRelayOutput;
        private GCore_Action_LenelOffBoardRelayOutputResponseEventHandler _OnLenelOffBoardRelayOutputResponse;
        private GCore_Action_LenelOnBoardRelayOutputEventHandler _OnLenelOnBoardRelayOutput;
        private GCore_Action_LenelOnBoardRelayOutputResponseEventHandler _OnLenelOnBoardRelayOutputResponse;
        private GCore_Action_LenelRawDataEventHandler _OnLenelRawData;
        /// <summary>
        /// The reader input and output fields come in numbered pairs 1 and 2, each with a Response
        /// field, giving eight fields plus the reader pair. Each numbered slot is its own delegate.
        /// </summary>
        private GCore_Action_LenelReaderEventHandler _OnLenelReader;
        private GCore_Action_LenelReaderInput1EventHandler _OnLenelReaderInput1;
        private GCore_Action_LenelReaderInput1ResponseEventHandler _OnLenelReaderInput1Response;
        private GCore_Action_LenelReaderInput2EventHandler _OnLenelReaderInput2;
        private GCore_Action_LenelReaderInput2ResponseEventHandler _OnLenelReaderInput2Response;
        private GCore_Action_LenelReaderOutput1EventHandler _OnLenelReaderOutput1;
        private GCore_Action_LenelReaderOutput1ResponseEventHandler _OnLenelReaderOutput1Response;
        private GCore_Action_LenelReaderOutput2EventHandler _OnLenelReaderOutput2;
        private GCore_Action_LenelReaderOutput2ResponseEventHandler _OnLenelReaderOutput2Response;
        private GCore_Action_LenelReaderResponseEventHandler _OnLenelReaderResponse;
        private GCore_Action_LenelRefreshNamesEventHandler _OnLenelRefreshNames;
        private GCore_Action_LenelSecurityEventEventHandler _OnLenelSecurityEvent;
        private GCore_Action_LenelVideoEventEventHandler _OnLenelVideoEvent;
        private GCore_Action_LiveCheckEventHandler _OnLiveCheck;
        private GCore_Action_LiveStreamProxyConnectionCountEventHandler _OnLiveStreamProxyConnectionCount;
        /// <summary>
        /// The log-barcode fields use four types separate from _OnBarcodeData above. A handler for
        /// barcode data is not reached through any of these.
        /// </summary>
        private GCore_Action_LogBarcodeDataEventHandler _OnLogBarcodeData;
        private GCore_Action_LogBarcodeDataLPSEventHandler _OnLogBarcodeDataLPS;
        private GCore_Action_LogBarcodeIDEventHandler _OnLogBarcodeID;
        private GCore_Action_LogBarcodeOrderIDEventHandler _OnLogBarcodeOrderID;
        private GCore_Action_LogNPRRecognitionEventHandler _OnLogNPRRecognition;
        private GCore_Action_LPRRecognitionEventHandler _OnLPRRecognition;
        private GCore_Action_LPSPositionDataEventHandler _OnLPSPositionData;
        private GCore_Action_LPSQueryPositionEventHandler _OnLPSQueryPosition;
        private GCore_Action_MediaChannelSetupInfoEventHandler _OnMediaChannelSetupInfo;
        /// <summary>
        /// The absolute, by-speed and relative move handlers are three separate fields with three
        /// delegate types.
        /// </summary>
        private GCore_Action_MoveToAbsolutePositionEventHandler _OnMoveToAbsolutePosition;
        private GCore_Action_MoveToBySpeedEventHandler _OnMoveToBySpeed;
        private GCore_Action_MoveToRelativePositionEventHandler _OnMoveToRelativePosition;
        private GCore_Action_NPRRawDataEventHandler _OnNPRRawData;
        private GCore_Action_NPRRecognitionEventHandler _OnNPRRecognition;
        private GCore_Action_OnvifNotificationMessageEventHandler _OnOnvifNotificationMessage;
        /// <summary>
        /// The pan fields (auto, left, right, stop) together with the tilt and zoom trios further
        /// down make ten separate fields, and none of them shares a delegate.
        /// </summary>
        private GCore_Action_PanAutoEventHandler _OnPanAuto;
        private GCore_Action_PanLeftEventHandler _OnPanLeft;
        private GCore_Action_PanRightEventHandler _OnPanRight;
        private GCore_Action_PanStopEventHandler _OnPanStop;
        private GCore_Action_PlazaTransactionEventHandler _OnPlazaTransaction;
        /// <summary>
        /// POSData and POSDataEx again keep a plain variant and an Ex variant apart.
        /// </summary>
        private GCore_Action_POSDataEventHandler _OnPOSData;
        private GCore_Action_POSDataExEventHandler _OnPOSDataEx;
        private GCore_Action_POSStatusEventHandler _OnPOSStatus;
        /// <summary>
        /// The PP fields cover device, interface, subcell and zone handlers, with online and
        /// offline kept as separate pairs.
        /// </summary>
        private GCore_Action_PPDeviceAlarmEventHandler _OnPPDeviceAlarm;
        private GCore_Action_PPDeviceInputEventHandler _OnPPDeviceInput;
        private GCore_Action_PPDeviceOfflineEventHandler _OnPPDeviceOffline;
        private GCore_Action_PPDeviceOnlineEventHandler _OnPPDeviceOnline;
        private GCore_Action_PPInterfaceOfflineEventHandler _OnPPInterfaceOffline;
        private GCore_Action_PPInterfaceOnlineEventHandler _OnPPInterfaceOnline;
        private GCore_Action_PPQueryInterfaceEventHandler _OnPPQueryInterface;
        private GCore_Action_PPSetDeviceOutputEventHandler _OnPPSetDeviceOutput;
        private GCore_Action_PPSubcellAlarmEventHandler _OnPPSubcellAlarm;
        private GCore_Action_PPZoneAlarmEventHandler _OnPPZoneAlarm;
        /// <summary>
        /// The call-up fields come in a plain variant and an Onvif variant, and each is a distinct
        /// slot.
        /// </summary>
        private GCore_Action_PrePosCallUpEventHandler _OnPrePosCallUp;
        private GCore_Action_PrePosCallUpOnvifEventHandler _OnPrePosCallUpOnvif;
        private GCore_Action_PrePosClearEventHandler _OnPrePosClear;
        private GCore_Action_PrePosSaveEventHandler _OnPrePosSave;
        private GCore_Action_RedundantPowerFailureEventHandler _OnRedundantPowerFailure;
        private GCore_Action_RedundantPowerOkEventHandler _OnRedundantPowerOk;
        private GCore_Action_RemovedObjectEventHandler _OnRemovedObject;
        /// <summary>
        /// The replication started, progress, finished and stopped handlers are four fields. Which
        /// of them fire, and in what order, is decided by the code that invokes them, not by these
        /// declarations.
        /// </summary>
        private GCore_Action_ReplicationFinishedEventHandler _OnReplicationFinished;
        private GCore_Action_ReplicationProgressEventHandler _OnReplicationProgress;
        private GCore_Action_ReplicationStartedEventHandler _OnReplicationStarted;
        private GCore_Action_ReplicationStoppedEventHandler _OnReplicationStopped;
        private GCore_Action_ResetMainboardEventHandler _OnResetMainboard;
        /// <summary>
        /// The open, close and data fields and the start, stop and data fields for passing of risk
        /// are six separate delegates.
        /// </summary>
        private GCore_Action_SafebagCloseEventHandler _OnSafebagClose;
        private GCore_Action_SafebagDataEventHandler _OnSafebagData;
        private GCore_Action_SafebagOpenEventHandler _OnSafebagOpen;
        private GCore_Action_SafebagPassingOfRiskDataEventHandler _OnSafebagPassingOfRiskData;
        private GCore_Action_SafebagPassingOfRiskStartEventHandler _OnSafebagPassingOfRiskStart;
        private GCore_Action_SafebagPassingOfRiskStopEventHandler _OnSafebagPassingOfRiskStop;
        private GCore_Action_SceneStoreModificationEventHandler _OnSceneStoreModification;
        /// <summary>
        /// The sensor fields keep alarm and inhibit-alarm handlers apart, each with its own
        /// finished field.
        /// </summary>
        private GCore_Action_SensorAlarmFinishedEventHandler _OnSensorAlarmFinished;
        private GCore_Action_SensorAudioAlarmEventHandler _OnSensorAudioAlarm;
        private GCore_Action_SensorInhibitAlarmFinishedEventHandler _OnSensorInhibitAlarmFinished;
        private GCore_Action_SensorInhibitVideoAlarmExEventHandler _OnSensorInhibitVideoAlarmEx;
        private GCore_Action_SensorVideoAlarmExEventHandler _OnSensorVideoAlarmEx;
        private GCore_Action_SetCameraTextEventHandler _OnSetCameraText;
        private GCore_Action_SetChannelParameterEventHandler _OnSetChannelParameter;
        private GCore_Action_SetClientVCAEventHandler _OnSetClientVCA;
        /// <summary>
        /// The clock and system-time fields are separate, as are the LED and LED-blink fields.
        /// </summary>
        private GCore_Action_SetClockEventHandler _OnSetClock;
        private GCore_Action_SetDigitalOutputEventHandler _OnSetDigitalOutput;
        private GCore_Action_SetExportMarkerEventHandler _OnSetExportMarker;
        private GCore_Action_SetLEDEventHandler _OnSetLED;
        private GCore_Action_SetLEDBlinkEventHandler _OnSetLEDBlink;
        private GCore_Action_SetSystemTimeEventHandler _OnSetSystemTime;
        private GCore_Action_SetTestPictureModeEventHandler _OnSetTestPictureMode;
        private GCore_Action_SetupChangedEventHandler _OnSetupChanged;
        private GCore_Action_SetupUploadProgressEventHandler _OnSetupUploadProgress;
        private GCore_Action_SetWatchdogEventHandler _OnSetWatchdog;
        /// <summary>
        /// These five fields sit between _OnSetWatchdog and _OnSMRPViewerCleared rather than at
        /// their name's place in the list. Find fields by name, not by position.
        /// </summary>
        private GCore_Action_TorvozoControlEventHandler _OnTorvozoControl;
        private GCore_Action_TorvozoDeviceEventEventHandler _OnTorvozoDeviceEvent;
        private GCore_Action_TorvozoEntryEventHandler _OnTorvozoEntry;
        private GCore_Action_TorvozoExitEventHandler _OnTorvozoExit;
        private GCore_Action_TorvozoTransactionEventHandler _OnTorvozoTransaction;
        private GCore_Action_SMRPViewerClearedEventHandler _OnSMRPViewerCleared;
        private GCore_Action_SMRPViewerConnectedEventHandler _OnSMRPViewerConnected;
        /// <summary>
        /// The six SMS notification and event fields each have their own type, and a listener for
        /// one is not called for the others.
        /// </summary>
        private GCore_Action_SMSCardReaderNotificationEventHandler _OnSMSCardReaderNotification;
        private GCore_Action_SMSDoorEventEventHandler _OnSMSDoorEvent;
        private GCore_Action_SMSIntercomNotificationEventHandler _OnSMSIntercomNotification;
        private GCore_Action_SMSIONotificationEventHandler _OnSMSIONotification;
        private GCore_Action_SMSOperatorNotificationEventHandler _OnSMSOperatorNotification;
        private GCore_Action_SMSSystemInformationEventHandler _OnSMSSystemInformation;
        private GCore_Action_SMTPMailSendEventHandler _OnSMTPMailSend;
        private GCore_Action_StartAutoBackupEventHandler _OnStartAutoBackup;
        /// <summary>
        /// StartEventEx has only the Ex form here, while the stop side has StopEvent and
        /// StopEventByID. The start and stop handlers are not paired by type.
        /// </summary>
        private GCore_Action_StartEventExEventHandler _OnStartEventEx;
        private GCore_Action_StartRemoteExportEventHandler _OnStartRemoteExport;
        private GCore_Action_StartSceneStoreEventHandler _OnStartSceneStore;
        private GCore_Action_StopAllEventsEventHandler _OnStopAllEvents;
        private GCore_Action_StopEventEventHandler _OnStopEvent;
        private GCore_Action_StopEventByIDEventHandler _OnStopEventByID;
        /// <summary>
        /// System error, info, warning, started, terminating and timer start/stop are seven
        /// separate fields.
        /// </summary>
        private GCore_Action_SystemErrorEventHandler _OnSystemError;
        private GCore_Action_SystemInfoEventHandler _OnSystemInfo;
        private GCore_Action_SystemSettingsChangedEventHandler _OnSystemSettingsChanged;
        private GCore_Action_SystemStartedEventHandler _OnSystemStarted;
        private GCore_Action_SystemTerminatingEventHandler _OnSystemTerminating;
        private GCore_Action_SystemTimerStartEventHandler _OnSystemTimerStart;
        private GCore_Action_SystemTimerStopEventHandler _OnSystemTimerStop;
        private GCore_Action_SystemWarningEventHandler _OnSystemWarning;
        private GCore_Action_TemperatureEventHandler _OnTemperature;
        private GCore_Action_TemperatureDetectionEventHandler _OnTemperatureDetection;
        private GCore_Action_TerminalArticleDataEventHandler _OnTerminalArticleData;
        private GCore_Action_TerminalPaymentDataEventHandler _OnTerminalPaymentData;
        private GCore_Action_TiltDownEventHandler _OnTiltDown;
        private GCore_Action_TiltStopEventHandler _OnTiltStop;
        private GCore_Action_TiltUpEventHandler _OnTiltUp;
        /// <summary>
        /// Binary-buffer and binary-channel-buffer transfers use two distinct handler types.
        /// </summary>
        private GCore_Action_TransferBinaryBufferEventHandler _OnTransferBinaryBuffer;
        private GCore_Action_TransferBinaryChannelBufferEventHandler _OnTransferBinaryChannelBuffer;
        /// <summary>
        /// Login, login-failed and logout are three independent fields, so a listener for logins
        /// misses failures unless it also sets _OnUserLoginFailed.
        /// </summary>
        private GCore_Action_UserLoginEventHandler _OnUserLogin;
        private GCore_Action_UserLoginFailedEventHandler _OnUserLoginFailed;
        private GCore_Action_UserLogoutEventHandler _OnUserLogout;
        /// <summary>
        /// The VCA alarm variants from here through _OnVCAWrongDirection each get a field of their
        /// own. Assigning _OnVCAAlarm does not cover the counter, crowd, fire, loitering, object,
        /// smoke or tampering cases.
        /// </summary>
        private GCore_Action_VCAAlarmEventHandler _OnVCAAlarm;
        private GCore_Action_VCAAlarmCounterEventHandler _OnVCAAlarmCounter;
        private GCore_Action_VCAAlarmCrowdDetectedEventHandler _OnVCAAlarmCrowdDetected;
        private GCore_Action_VCAAlarmFireEventHandler _OnVCAAlarmFire;
        private GCore_Action_VCAAlarmLoiteringEventHandler _OnVCAAlarmLoitering;
        private GCore_Action_VCAAlarmObjectInFieldEventHandler _OnVCAAlarmObjectInField;
        private GCore_Action_VCAAlarmSmokeEventHandler _OnVCAAlarmSmoke;
        private GCore_Action_VCAAlarmTamperingEventHandler _OnVCAAlarmTampering;
        /// <summary>
        /// The alarm-queue fields come in three forms (plain, ByInstance, ByType) for each of
        /// confirm, remove and select. That makes nine independent slots, plus the notification
        /// field.
        /// </summary>
        private GCore_Action_VCAlarmQueueConfirmEventHandler _OnVCAlarmQueueConfirm;
        private GCore_Action_VCAlarmQueueConfirmByInstanceEventHandler _OnVCAlarmQueueConfirmByInstance;
        private GCore_Action_VCAlarmQueueConfirmByTypeEventHandler _OnVCAlarmQueueConfirmByType;
        private GCore_Action_VCAlarmQueueNotificationEventHandler _OnVCAlarmQueueNotification;
        private GCore_Action_VCAlarmQueueRemoveEventHandler _OnVCAlarmQueueRemove;
        private GCore_Action_VCAlarmQueueRemoveByInstanceEventHandler _OnVCAlarmQueueRemoveByInstance;
        private GCore_Action_VCAlarmQueueRemoveByTypeEventHandler _OnVCAlarmQueueRemoveByType;
        private GCore_Action_VCAlarmQueueSelectEventHandler _OnVCAlarmQueueSelect;
        private GCore_Action_VCAlarmQueueSelectByInstanceEventHandler _OnVCAlarmQueueSelectByInstance;
        private GCore_Action_VCAlarmQueueSelectByTypeEventHandler _OnVCAlarmQueueSelectByType;
        private GCore_Action_VCAObjectCountEventHandler _OnVCAObjectCount;
        private GCore_Action_VCASetArmedEventHandler _OnVCASetArmed;
        private GCore_Action_VCAStatusAnswerEventHandler _OnVCAStatusAnswer;
        private GCore_Action_VCAStatusRequestEventHandler _OnVCAStatusRequest;
        private GCore_Action_VCAStoppedVehicleEventHandler _OnVCAStoppedVehicle;
        private GCore_Action_VCAWrongDirectionEventHandler _OnVCAWrongDirection;
        /// <summary>
        /// The change and clear by-name fields sit beside the changed notifications that follow.
        /// Command and notification are kept in different fields.
        /// </summary>
        private GCore_Action_VCChangeMapByNameEventHandler _OnVCChangeMapByName;
        private GCore_Action_VCChangeSceneByNameEventHandler _OnVCChangeSceneByName;
        private GCore_Action_VCClearSceneByNameEventHandler _OnVCClearSceneByName;
        private GCore_Action_VCFullModeEventHandler _OnVCFullMode;
        private GCore_Action_VCMapChangedEventHandler _OnVCMapChanged;
        private GCore_Action_VCSceneChangedEventHandler _OnVCSceneChanged;
        private GCore_Action_VCSetAudioLevelEventHandler _OnVCSetAudioLevel;
        private GCore_Action_VCShowViewerTextEventHandler _OnVCShowViewerText;
        private GCore_Action_VCStretchModeEventHandler _OnVCStretchMode;
        private GCore_Action_VehicleMovingEventHandler _OnVehicleMoving;
        private GCore_Action_VehicleStopEventHandler _OnVehicleStop;
        /// <summary>
        /// The contrast, sync and video fields pair detected/failed and interrupted/restored cases
        /// as separate delegates.
        /// </summary>
        private GCore_Action_VideoContrastDetectedEventHandler _OnVideoContrastDetected;
        private GCore_Action_VideoContrastFailedEventHandler _OnVideoContrastFailed;
        private GCore_Action_VideoInterruptedEventHandler _OnVideoInterrupted;
        private GCore_Action_VideoRestoredEventHandler _OnVideoRestored;
        private GCore_Action_VideoResultEventHandler _OnVideoResult;
        private GCore_Action_VideoSetImageBrightnessEventHandler _OnVideoSetImageBrightness;
        private GCore_Action_VideoSetImageContrastEventHandler _OnVideoSetImageContrast;
        private GCore_Action_VideoSetImageSaturationEventHandler _OnVideoSetImageSaturation;
        private GCore_Action_VideoSourceChangedEventHandler _OnVideoSourceChanged;
        private GCore_Action_VideoSyncDetectedEventHandler _OnVideoSyncDetected;
        private GCore_Action_VideoSyncFailedEventHandler _OnVideoSyncFailed;
        /// <summary>
        /// The viewer fields run to _OnViewerTextOutput. Several of them come in
        /// command/notification pairs such as _OnViewerClear and _OnViewerCleared, or
        /// _OnViewerConnect and _OnViewerConnected, and each side is its own field.
        /// </summary>
        private GCore_Action_ViewerChangeSceneEventHandler _OnViewerChangeScene;
        private GCore_Action_ViewerClearEventHandler _OnViewerClear;
        private GCore_Action_ViewerClearedEventHandler _OnViewerCleared;
        private GCore_Action_ViewerClearSceneEventHandler _OnViewerClearScene;
        private GCore_Action_ViewerClearTextOutputEventHandler _OnViewerClearTextOutput;
        private GCore_Action_ViewerConnectEventHandler _OnViewerConnect;
        private GCore_Action_ViewerConnectedEventHandler _OnViewerConnected;
        private GCore_Action_ViewerConnectLiveEventHandler _OnViewerConnectLive;
        private GCore_Action_ViewerExportPictureEventHandler _OnViewerExportPicture;
        private GCore_Action_ViewerJumpByTimeEventHandler _OnViewerJumpByTime;
        private GCore_Action_ViewerMaximizeEventHandler _OnViewerMaximize;
        private GCore_Action_ViewerPlayFromTimeEventHandler _OnViewerPlayFromTime;
        private GCore_Action_ViewerPlayModeChangedEventHandler _OnViewerPlayModeChanged;
        private GCore_Action_ViewerPrintPictureEventHandler _OnViewerPrintPicture;
        private GCore_Action_ViewerSelectEventHandler _OnViewerSelect;
        private GCore_Action_ViewerSelectionChangedEventHandler _OnViewerSelectionChanged;
        private GCore_Action_ViewerSetPlayModeEventHandler _OnViewerSetPlayMode;
        /// <summary>
        /// Show-alarm comes in ByInstance, ByKey and ByType forms, three separate handler slots.
        /// </summary>
        private GCore_Action_ViewerShowAlarmByInstanceEventHandler _OnViewerShowAlarmByInstance;
        private GCore_Action_ViewerShowAlarmByKeyEventHandler _OnViewerShowAlarmByKey;
        private GCore_Action_ViewerShowAlarmByTypeEventHandler _OnViewerShowAlarmByType;
        private GCore_Action_ViewerSyncAudioAndVideoEventHandler _OnViewerSyncAudioAndVideo;
        private GCore_Action_ViewerTextOutputEventHandler _OnViewerTextOutput;
        /// <summary>
        /// The watchdog activate, deactivate and trigger fields are distinct from the IOI43
        /// watchdog fields above, even though the names match.
        /// </summary>
        private GCore_Action_WatchdogActivateEventHandler _OnWatchdogActivate;
        private GCore_Action_WatchdogDeactivateEventHandler _OnWatchdogDeactivate;
        private GCore_Action_WatchdogTriggerEventHandler _OnWatchdogTrigger;
        /// <summary>
        /// Zoom in, out and stop finish the list. Like every field here, each one starts as null
        /// and needs a null check before invocation.
        /// </summary>
        private GCore_Action_ZoomInEventHandler _OnZoomIn;
        private GCore_Action_ZoomOutEventHandler _OnZoomOut;
        private GCore_Action_ZoomStopEventHandler _OnZoomStop;
    }
}
