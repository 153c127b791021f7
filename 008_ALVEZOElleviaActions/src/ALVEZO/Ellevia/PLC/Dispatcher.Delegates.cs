/*
 * Declares, inside the partial Dispatcher class, one public delegate type for each action class,
 * so that code holding an action of a given type can call handlers through a signature bound to
 * that exact type. Every delegate takes the sending object and the action instance and returns
 * nothing. The file holds no fields, state or methods and needs no call order. The using
 * directives only bring the action types into scope for these signatures.
 */
using System;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Viewer;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.Backup;
using ALVEZO.Ellevia.Actions.DigitalContacts;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.CameraNotification;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.Actions.VCA;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.Device;
using ALVEZO.Ellevia.Actions.EdgeRecording;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.POS;
using ALVEZO.Ellevia.Actions.ATM;
using ALVEZO.Ellevia.Actions.GPSLPS;
using ALVEZO.Ellevia.Actions.Lenel;
using ALVEZO.Ellevia.Actions.Audio;
namespace ALVEZO.Ellevia.PLC
{
  public partial class Dispatcher
  {
    /// <summary>
    /// Each name below is the action type's name plus the suffix EventHandler. The delegates are
    /// nested in Dispatcher, so code outside the class writes
    /// Dispatcher.CameraApplyProfileEventHandler. The second parameter is called Action in every
    /// declaration, but only the parameter types must match, so handlers bound to these delegates
    /// may name their parameters freely.
    /// </summary>
    public delegate void CameraApplyProfileEventHandler(object sender, CameraApplyProfile Action);
    /// <summary>
    /// The second parameter type differs from one declaration to the next. A method with signature
    /// (object, CameraStopAll) therefore converts to this delegate and not to
    /// CameraApplyProfileEventHandler, unless CameraApplyProfile converts to CameraStopAll by
    /// reference conversion, so the compiler rejects a handler attached to the wrong action.
    /// </summary>
    public delegate void CameraStopAllEventHandler(object sender, CameraStopAll Action);
    public delegate void CameraBacklightCompensationModeEventHandler(object sender, CameraBacklightCompensationMode Action);
    public delegate void CameraDayNightModeEventHandler(object sender, CameraDayNightMode Action);
    public delegate void CameraManualIrisOnEventHandler(object sender, CameraManualIrisOn Action);
    public delegate void CameraManualIrisOffEventHandler(object sender, CameraManualIrisOff Action);
    /// <summary>
    /// Delegate types with the same shape are still distinct types, so a CameraOnEventHandler
    /// instance cannot be assigned to a CameraOffEventHandler variable. One method can serve both
    /// On and Off only if its second parameter is a type both actions reach by reference
    /// conversion, such as object when both are classes.
    /// </summary>
    public delegate void CameraOnEventHandler(object sender, CameraOn Action);
    public delegate void CameraOffEventHandler(object sender, CameraOff Action);
    public delegate void CameraLightOnEventHandler(object sender, CameraLightOn Action);
    public delegate void CameraLightOffEventHandler(object sender, CameraLightOff Action);
    public delegate void CameraVersionOnEventHandler(object sender, CameraVersionOn Action);
    public delegate void CameraVersionOffEventHandler(object sender, CameraVersionOff Action);
    public delegate void CameraTextOnEventHandler(object sender, CameraTextOn Action);
    public delegate void CameraTextOffEventHandler(object sender, CameraTextOff Action);
    public delegate void CameraPumpOnEventHandler(object sender, CameraPumpOn Action);
    public delegate void CameraPumpOffEventHandler(object sender, CameraPumpOff Action);
    public delegate void CameraWashOnEventHandler(object sender, CameraWashOn Action);
    public delegate void CameraWashOffEventHandler(object sender, CameraWashOff Action);
    public delegate void CameraSelectCharModeEventHandler(object sender, CameraSelectCharMode Action);
    public delegate void CameraPushAFEventHandler(object sender, CameraPushAF Action);
    /// <summary>
    /// All these delegates return void, so combining several handlers with + or += loses no result.
    /// Invoking the combined delegate calls each target in the order it was added. An exception
    /// thrown by one target stops the targets after it from running.
    /// </summary>
    public delegate void AutoFocusOnEventHandler(object sender, AutoFocusOn Action);
    public delegate void AutoFocusOffEventHandler(object sender, AutoFocusOff Action);
    public delegate void FocusNearEventHandler(object sender, FocusNear Action);
    public delegate void FocusFarEventHandler(object sender, FocusFar Action);
    public delegate void FocusStopEventHandler(object sender, FocusStop Action);
    public delegate void IrisCloseEventHandler(object sender, IrisClose Action);
    public delegate void IrisOpenEventHandler(object sender, IrisOpen Action);
    public delegate void IrisStopEventHandler(object sender, IrisStop Action);
    /// <summary>
    /// A variable of any of these types with no handler attached is null, and invoking a null
    /// delegate throws NullReferenceException. Invoking code must check first, for example
    /// handler?.Invoke(this, action), which does nothing when no handler is attached.
    /// </summary>
    public delegate void DefaultPosSaveEventHandler(object sender, DefaultPosSave Action);
    public delegate void DefaultPosCallUpEventHandler(object sender, DefaultPosCallUp Action);
    public delegate void DefaultPosClearEventHandler(object sender, DefaultPosClear Action);
    public delegate void FastSpeedOnEventHandler(object sender, FastSpeedOn Action);
    public delegate void FastSpeedOffEventHandler(object sender, FastSpeedOff Action);
    /// <summary>
    /// The CameraSpecFunc declarations come as On/Off pairs for the letters U, V, X and Y. That
    /// makes eight separate delegate types, one per action class, and no two are interchangeable.
    /// </summary>
    public delegate void CameraSpecFuncUOnEventHandler(object sender, CameraSpecFuncUOn Action);
    public delegate void CameraSpecFuncUOffEventHandler(object sender, CameraSpecFuncUOff Action);
    public delegate void CameraSpecFuncVOnEventHandler(object sender, CameraSpecFuncVOn Action);
    public delegate void CameraSpecFuncVOffEventHandler(object sender, CameraSpecFuncVOff Action);
    public delegate void CameraSpecFuncXOnEventHandler(object sender, CameraSpecFuncXOn Action);
    public delegate void CameraSpecFuncXOffEventHandler(object sender, CameraSpecFuncXOff Action);
    public delegate void CameraSpecFuncYOnEventHandler(object sender, CameraSpecFuncYOn Action);
    public delegate void CameraSpecFuncYOffEventHandler(object sender, CameraSpecFuncYOff Action);
    public delegate void CameraSetPrePosTextEventHandler(object sender, CameraSetPrePosText Action);
    public delegate void CameraClearPrePosTextEventHandler(object sender, CameraClearPrePosText Action);
    public delegate void CameraAreaZoomEventHandler(object sender, CameraAreaZoom Action);
    public delegate void CameraAbsolutePositionEventHandler(object sender, CameraAbsolutePosition Action);
    public delegate void CameraRAWOutputEventHandler(object sender, CameraRAWOutput Action);
    /// <summary>
    /// The six CameraTour delegates have the same shape as the six CameraCycle delegates further
    /// down. The two sets still cannot stand in for each other, because each delegate takes its own
    /// action type.
    /// </summary>
    public delegate void CameraTourStartEventHandler(object sender, CameraTourStart Action);
    public delegate void CameraTourStopEventHandler(object sender, CameraTourStop Action);
    public delegate void CameraTourPauseEventHandler(object sender, CameraTourPause Action);
    public delegate void CameraTourResumeEventHandler(object sender, CameraTourResume Action);
    public delegate void CameraTourNextEventHandler(object sender, CameraTourNext Action);
    public delegate void CameraTourPrevEventHandler(object sender, CameraTourPrev Action);
    public delegate void ActivateExternalProcessEventHandler(object sender, ActivateExternalProcess Action);
    /// <summary>
    /// The four Change...ParameterSet delegates differ only in their action type. A handler meant
    /// for several of them must either be written once per type or take a second parameter that all
    /// four action types convert to.
    /// </summary>
    public delegate void ChangeVMDParameterSetEventHandler(object sender, ChangeVMDParameterSet Action);
    public delegate void ChangeSVParameterSetEventHandler(object sender, ChangeSVParameterSet Action);
    public delegate void ChangeADParameterSetEventHandler(object sender, ChangeADParameterSet Action);
    public delegate void ChangeGTectParameterSetEventHandler(object sender, ChangeGTectParameterSet Action);
    public delegate void IASSettingsChangedEventHandler(object sender, IASSettingsChanged Action);
    /// <summary>
    /// The doubled word follows from the naming rule: the action type BackupEvent plus EventHandler
    /// gives BackupEventEventHandler. FaceRecEventEventHandler, InfoEventEventHandler,
    /// KillEventEventHandler and LenelAccessEventEventHandler below are formed the same way.
    /// </summary>
    public delegate void BackupEventEventHandler(object sender, BackupEvent Action);
    public delegate void AbortAutoBackupEventHandler(object sender, AbortAutoBackup Action);
    public delegate void AbortAllAutoBackupsEventHandler(object sender, AbortAllAutoBackups Action);
    public delegate void AutoBackupOperationDoneEventHandler(object sender, AutoBackupOperationDone Action);
    public delegate void EventBackupDoneEventHandler(object sender, EventBackupDone Action);
    public delegate void EventBackupFileDoneEventHandler(object sender, EventBackupFileDone Action);
    public delegate void CaseClosedEventHandler(object sender, CaseClosed Action);
    public delegate void CaseOpenedEventHandler(object sender, CaseOpened Action);
    public delegate void DigitalInputEventHandler(object sender, DigitalInput Action);
    /// <summary>
    /// A lambda converts to these types directly, and its parameter types are inferred from the
    /// delegate. For example, in (s, a) =&gt; Console.WriteLine(a) assigned to
    /// IOI43ResetMainboardEventHandler, s is object and a is IOI43ResetMainboard, with no casts in
    /// the handler.
    /// </summary>
    public delegate void IOI43ResetMainboardEventHandler(object sender, IOI43ResetMainboard Action);
    public delegate void IOI43TemperatureEventHandler(object sender, IOI43Temperature Action);
    public delegate void IOI43WDActivateEventHandler(object sender, IOI43WDActivate Action);
    public delegate void IOI43WDDeactivateEventHandler(object sender, IOI43WDDeactivate Action);
    public delegate void IOI43WDTriggerEventHandler(object sender, IOI43WDTrigger Action);
    /// <summary>
    /// Nothing in these signatures stops a caller from passing a null sender, or a null Action when
    /// the action type is a reference type. A handler that reads members of Action depends on the
    /// invoking code supplying an instance.
    /// </summary>
    public delegate void KeyPressedEventHandler(object sender, KeyPressed Action);
    public delegate void KeyReleasedEventHandler(object sender, KeyReleased Action);
    public delegate void AxleLoadEventHandler(object sender, AxleLoad Action);
    public delegate void GSCSVehicleAccessGrantedEventHandler(object sender, GSCSVehicleAccessGranted Action);
    public delegate void GSCSVehicleAccessPendingEventHandler(object sender, GSCSVehicleAccessPending Action);
    public delegate void GSCSVehicleAccessDeniedEventHandler(object sender, GSCSVehicleAccessDenied Action);
    public delegate void GSCSVehicleAccessExpiredEventHandler(object sender, GSCSVehicleAccessExpired Action);
    public delegate void CameraCycleStartEventHandler(object sender, CameraCycleStart Action);
    public delegate void CameraCycleStopEventHandler(object sender, CameraCycleStop Action);
    public delegate void CameraCyclePauseEventHandler(object sender, CameraCyclePause Action);
    public delegate void CameraCycleResumeEventHandler(object sender, CameraCycleResume Action);
    public delegate void CameraCycleNextEventHandler(object sender, CameraCycleNext Action);
    public delegate void CameraCyclePrevEventHandler(object sender, CameraCyclePrev Action);
    /// <summary>
    /// Counter, like every action type here, is found by searching the imported namespaces. If two
    /// of them ever declare a type with the same name, the reference becomes ambiguous and this
    /// file stops compiling until the name is qualified.
    /// </summary>
    public delegate void CounterEventHandler(object sender, Counter Action);
    public delegate void CancelExportEventHandler(object sender, CancelExport Action);
    public delegate void InitializeRemoteExportEventHandler(object sender, InitializeRemoteExport Action);
    public delegate void ExportProgressEventHandler(object sender, ExportProgress Action);
    public delegate void ExportFinishedEventHandler(object sender, ExportFinished Action);
    public delegate void CrossingLineEventHandler(object sender, CrossingLine Action);
    public delegate void IdleObjectEventHandler(object sender, IdleObject Action);
    public delegate void EnterFieldEventHandler(object sender, EnterField Action);
    public delegate void LeaveFieldEventHandler(object sender, LeaveField Action);
    /// <summary>
    /// The GTect declarations from here through GTectAnalyticsFailoverNotification come in families
    /// sharing an Alarm, AlarmFinished and Report pattern, as with VMD, AD, VMX, SceneValidation
    /// and AI. Each member of a family is its own delegate type, so an Alarm handler cannot receive
    /// the matching AlarmFinished action.
    /// </summary>
    public delegate void GTectVMDAlarmEventHandler(object sender, GTectVMDAlarm Action);
    public delegate void GTectVMDAlarmFinishedEventHandler(object sender, GTectVMDAlarmFinished Action);
    public delegate void GTectVMDReportEventHandler(object sender, GTectVMDReport Action);
    public delegate void GTectADAlarmEventHandler(object sender, GTectADAlarm Action);
    public delegate void GTectADAlarmFinishedEventHandler(object sender, GTectADAlarmFinished Action);
    public delegate void GTectADReportEventHandler(object sender, GTectADReport Action);
    public delegate void GTectContrastReportEventHandler(object sender, GTectContrastReport Action);
    public delegate void GTectContrastOKEventHandler(object sender, GTectContrastOK Action);
    public delegate void GTectContrastFailedEventHandler(object sender, GTectContrastFailed Action);
    public delegate void GTectSceneValidationReportEventHandler(object sender, GTectSceneValidationReport Action);
    public delegate void GTectSceneValidationAlarmEventHandler(object sender, GTectSceneValidationAlarm Action);
    public delegate void GTectSceneValidationAlarmFinishedEventHandler(object sender, GTectSceneValidationAlarmFinished Action);
    public delegate void GTectAIReportEventHandler(object sender, GTectAIReport Action);
    public delegate void GTectAIAlarmEventHandler(object sender, GTectAIAlarm Action);
    public delegate void GTectAIAlarmFinishedEventHandler(object sender, GTectAIAlarmFinished Action);
    public delegate void GTectAIObjectCountEventHandler(object sender, GTectAIObjectCount Action);
    public delegate void GTectAIInfoEventHandler(object sender, GTectAIInfo Action);
    public delegate void GTectAIInfoRequestEventHandler(object sender, GTectAIInfoRequest Action);
    public delegate void GTectDualSensorAlarmEventHandler(object sender, GTectDualSensorAlarm Action);
    public delegate void GTectDualSensorAlarmFinishedEventHandler(object sender, GTectDualSensorAlarmFinished Action);
    public delegate void GTectVMDInhibitAlarmEventHandler(object sender, GTectVMDInhibitAlarm Action);
    public delegate void GTectVMDInhibitAlarmFinishedEventHandler(object sender, GTectVMDInhibitAlarmFinished Action);
    public delegate void GTectVMXAlarmEventHandler(object sender, GTectVMXAlarm Action);
    public delegate void GTectVMXAlarmFinishedEventHandler(object sender, GTectVMXAlarmFinished Action);
    public delegate void GTectVMXReportEventHandler(object sender, GTectVMXReport Action);
    public delegate void GTectAnalyticsLiveCheckEventHandler(object sender, GTectAnalyticsLiveCheck Action);
    public delegate void GTectAnalyticsFailoverNotificationEventHandler(object sender, GTectAnalyticsFailoverNotification Action);
    /// <summary>
    /// The four E2VCA delegates follow the same one-type-per-action rule. E2VCASetCounterValue and
    /// E2VCACounterChanged take different action types, so one method cannot bind to both unless
    /// its second parameter is a type both convert to.
    /// </summary>
    public delegate void E2VCAAlarmEventHandler(object sender, E2VCAAlarm Action);
    public delegate void E2VCAAlarmFinishedEventHandler(object sender, E2VCAAlarmFinished Action);
    public delegate void E2VCASetCounterValueEventHandler(object sender, E2VCASetCounterValue Action);
    public delegate void E2VCACounterChangedEventHandler(object sender, E2VCACounterChanged Action);
    public delegate void FollowRouteEventHandler(object sender, FollowRoute Action);
    public delegate void FaceRecEventEventHandler(object sender, FaceRecEvent Action);
    public delegate void LPRRecognitionEventHandler(object sender, LPRRecognition Action);
    public delegate void FaceRecResultEventHandler(object sender, FaceRecResult Action);
    public delegate void FaceRecEnrollmentEventHandler(object sender, FaceRecEnrollment Action);
    public delegate void ChangeCameraProfileEventHandler(object sender, ChangeCameraProfile Action);
    /// <summary>
    /// The Ex variants get their own delegate beside the plain one: CustomActionEx, and below
    /// IPCameraRawCommandEx and ATMTransactionEx. A handler written for the plain action type binds
    /// to the Ex delegate only if the Ex type converts to the plain type by reference conversion.
    /// </summary>
    public delegate void CustomActionEventHandler(object sender, CustomAction Action);
    public delegate void CustomActionExEventHandler(object sender, CustomActionEx Action);
    public delegate void DatabaseRecordingInfoChannelEventHandler(object sender, DatabaseRecordingInfoChannel Action);
    public delegate void DatabaseRecordingInfoRingEventHandler(object sender, DatabaseRecordingInfoRing Action);
    public delegate void DatabaseRecordingInfoTotalEventHandler(object sender, DatabaseRecordingInfoTotal Action);
    public delegate void DatabaseReadOnlyModeChangedEventHandler(object sender, DatabaseReadOnlyModeChanged Action);
    public delegate void DatabaseStartedEventHandler(object sender, DatabaseStarted Action);
    public delegate void DeviceReattachedEventHandler(object sender, DeviceReattached Action);
    public delegate void DeviceRemovedEventHandler(object sender, DeviceRemoved Action);
    public delegate void DeviceNewFirmwareEventHandler(object sender, DeviceNewFirmware Action);
    public delegate void DeviceFoundEventHandler(object sender, DeviceFound Action);
    public delegate void DevicePluginErrorEventHandler(object sender, DevicePluginError Action);
    public delegate void DevicePluginStateEventHandler(object sender, DevicePluginState Action);
    public delegate void CANBusDataEventHandler(object sender, CANBusData Action);
    /// <summary>
    /// EventStarted here and EventStopped further down are separate action types with separate
    /// delegates. Code that must see both ends of an event needs a handler bound to each.
    /// </summary>
    public delegate void EventStartedEventHandler(object sender, EventStarted Action);
    public delegate void ChannelWarningEventHandler(object sender, ChannelWarning Action);
    public delegate void ChannelErrorEventHandler(object sender, ChannelError Action);
    public delegate void GPSStatusEventHandler(object sender, GPSStatus Action);
    public delegate void ChannelInfoEventHandler(object sender, ChannelInfo Action);
    public delegate void InfoEventEventHandler(object sender, InfoEvent Action);
    public delegate void FRCNotificationEventHandler(object sender, FRCNotification Action);
    public delegate void ChannelLiveCheckEventHandler(object sender, ChannelLiveCheck Action);
    public delegate void VEPConfigurationChangedEventHandler(object sender, VEPConfigurationChanged Action);
    public delegate void IPSwitchOperationEventHandler(object sender, IPSwitchOperation Action);
    public delegate void IPCamFailoverNotificationEventHandler(object sender, IPCamFailoverNotification Action);
    public delegate void IPCamFailoverRestoreEventHandler(object sender, IPCamFailoverRestore Action);
    public delegate void IPCameraRawCommandEventHandler(object sender, IPCameraRawCommand Action);
    public delegate void IPCameraRawCommandExEventHandler(object sender, IPCameraRawCommandEx Action);
    /// <summary>
    /// Delegate instances are immutable: += and -= build a new combined delegate rather than
    /// changing the old one. A copy taken into a local before invoking therefore keeps its handler
    /// list even if handlers are added or removed while it runs.
    /// </summary>
    public delegate void KeepAliveSignalEventHandler(object sender, KeepAliveSignal Action);
    public delegate void BlockingFilterDeactivateEventHandler(object sender, BlockingFilterDeactivate Action);
    public delegate void BlockingFilterActivateEventHandler(object sender, BlockingFilterActivate Action);
    public delegate void EventRecordingChangedEventHandler(object sender, EventRecordingChanged Action);
    public delegate void EventStoppedEventHandler(object sender, EventStopped Action);
    /// <summary>
    /// Removing a handler with -= and a method group takes out the last occurrence with the same
    /// target and method. Subtracting a handler that was never added leaves the delegate unchanged,
    /// and removing the only remaining handler yields null, which brings back the null check before
    /// invoking.
    /// </summary>
    public delegate void KillEventEventHandler(object sender, KillEvent Action);
    public delegate void KillEventByIDEventHandler(object sender, KillEventByID Action);
    public delegate void KillAllEventsEventHandler(object sender, KillAllEvents Action);
    public delegate void GEMOSalarmEventHandler(object sender, GEMOSalarm Action);
    public delegate void GPSResultEventHandler(object sender, GPSResult Action);
    /// <summary>
    /// Each AutoBackup action type, from schedule and operation start to per-file progress and the
    /// capacity monitoring notices, has its own delegate. Subscribing to one of them receives
    /// nothing raised through another.
    /// </summary>
    public delegate void AutoBackupScheduleDoneEventHandler(object sender, AutoBackupScheduleDone Action);
    public delegate void AutoBackupFileDoneEventHandler(object sender, AutoBackupFileDone Action);
    public delegate void AutoBackupFileProgressEventHandler(object sender, AutoBackupFileProgress Action);
    public delegate void AutoBackupFileStartedEventHandler(object sender, AutoBackupFileStarted Action);
    public delegate void AutoBackupOperationStartedEventHandler(object sender, AutoBackupOperationStarted Action);
    public delegate void AutoBackupScheduleStartedEventHandler(object sender, AutoBackupScheduleStarted Action);
    public delegate void AutoBackupCapacityMonitoringCapacityWarningEventHandler(object sender, AutoBackupCapacityMonitoringCapacityWarning Action);
    public delegate void AutoBackupCapacityMonitoringFileAutoDeletedEventHandler(object sender, AutoBackupCapacityMonitoringFileAutoDeleted Action);
    public delegate void AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler(object sender, AutoBackupCapacityMonitoringOutOfDiskSpace Action);
    public delegate void EventBackupFileProgressEventHandler(object sender, EventBackupFileProgress Action);
    public delegate void EventBackupFileStartedEventHandler(object sender, EventBackupFileStarted Action);
    public delegate void EventBackupStartedEventHandler(object sender, EventBackupStarted Action);
    public delegate void ImageExportNotificationEventHandler(object sender, ImageExportNotification Action);
    public delegate void FillingPumpStatusEventHandler(object sender, FillingPumpStatus Action);
    public delegate void GamingMachineEventHandler(object sender, GamingMachine Action);
    public delegate void BarcodeDataEventHandler(object sender, BarcodeData Action);
    /// <summary>
    /// The ATM, ACS and Interface groups each pair a RawData delegate with a RawAnswer delegate.
    /// Because the two action types differ, a handler for incoming raw data cannot be attached
    /// where an answer handler is expected, and the same holds the other way.
    /// </summary>
    public delegate void ATMTransactionEventHandler(object sender, ATMTransaction Action);
    public delegate void ATMTransactionExEventHandler(object sender, ATMTransactionEx Action);
    public delegate void ATMRawDataEventHandler(object sender, ATMRawData Action);
    public delegate void ATMRawAnswerEventHandler(object sender, ATMRawAnswer Action);
    public delegate void ACSAccessGrantedEventHandler(object sender, ACSAccessGranted Action);
    public delegate void ACSAccessDeniedEventHandler(object sender, ACSAccessDenied Action);
    public delegate void ACSRawDataEventHandler(object sender, ACSRawData Action);
    public delegate void ACSRawAnswerEventHandler(object sender, ACSRawAnswer Action);
    public delegate void InterfaceRawDataEventHandler(object sender, InterfaceRawData Action);
    public delegate void InterfaceRawAnswerEventHandler(object sender, InterfaceRawAnswer Action);
    public delegate void LPSQueryPositionEventHandler(object sender, LPSQueryPosition Action);
    public delegate void LPSPositionDataEventHandler(object sender, LPSPositionData Action);
    public delegate void LenelAccessEventEventHandler(object sender, LenelAccessEvent Action);
    public delegate void LenelAlarmInputEventHandler(object sender, LenelAlarmInput Action);
    public delegate void LenelAlarmInputResponseEventHandler(object sender, LenelAlarmInputResponse Action);
    public delegate void LenelAlarmOutputEventHandler(object sender, LenelAlarmOutput Action);
    /// <summary>
    /// The ABC, EdgeRec and Imex declarations that close the class keep the same shape as the rest:
    /// object sender first, then an instance of the matching action type, with no return value.
    /// </summary>
    public delegate void ABCConnectEventHandler(object sender, ABCConnect Action);
    public delegate void ABCDisconnectEventHandler(object sender, ABCDisconnect Action);
    public delegate void ABCPlayFileEventHandler(object sender, ABCPlayFile Action);
    public delegate void EdgeRecAllFineEventHandler(object sender, EdgeRecAllFine Action);
    public delegate void EdgeRecAddTimeRangeEventHandler(object sender, EdgeRecAddTimeRange Action);
    public delegate void EdgeRecIgnoreTimeRangeEventHandler(object sender, EdgeRecIgnoreTimeRange Action);
    public delegate void ImexCapacityWarningEventHandler(object sender, ImexCapacityWarning Action);
    public delegate void ImexCapacityOutOfDiskSpaceEventHandler(object sender, ImexCapacityOutOfDiskSpace Action);
    public delegate void ImexCapacityFileAutoDeletedEventHandler(object sender, ImexCapacityFileAutoDeleted Action);
    /// <summary>
    /// The three Imex export delegates take different action types, so a handler meant for all
    /// three must be written once per type or use a second parameter that all three action types
    /// convert to.
    /// </summary>
    public delegate void ImexExportImageFromDBEventHandler(object sender, ImexExportImageFromDB Action);
    public delegate void ImexExportImageFromLiveStreamEventHandler(object sender, ImexExportImageFromLiveStream Action);
    public delegate void ImexExportEventImageEventHandler(object sender, ImexExportEventImage Action);
  }
}
