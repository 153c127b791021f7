/*
 * Declares, inside the partial Dispatcher class, a delegate type for each of a long run of action
 * classes. Each delegate takes the sender as object and the action as its own concrete class, so a
 * handler gets a typed action with no cast. The using directives bring those action classes into
 * scope from their separate namespaces. The declarations hold no state and call nothing, and their
 * order in the file has no effect on the compiled types, which callers outside the class reach as
 * Dispatcher.ZoomStopEventHandler and the like.
 */
using System;

using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Viewer;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.Audio;
using ALVEZO.Ellevia.Actions.GPSLPS;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.POS;
using ALVEZO.Ellevia.Actions.VCA;
using ALVEZO.Ellevia.Actions.SMS;
using ALVEZO.Ellevia.Actions.DigitalContacts;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.Actions.Backup;
using ALVEZO.Ellevia.Actions.PP;
using ALVEZO.Ellevia.Actions.CashManagement;
using ALVEZO.Ellevia.Actions.TorvoZo;
using ALVEZO.Ellevia.Actions.Lenel;
using ALVEZO.Ellevia.Actions.CameraNotification;

namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{
		/// <summary>
		/// Like every delegate here it returns void. When several handlers are combined into one
		/// instance, the caller gets no result back, and an exception thrown by one handler stops
		/// the handlers after it in the invocation list from running.
		/// </summary>
		public delegate void LenelAlarmOutputResponseEventHandler(object sender, LenelAlarmOutputResponse Action);

		public delegate void LenelAlarmPanelEventHandler(object sender, LenelAlarmPanel Action);

		public delegate void LenelAlarmPanelResponseEventHandler(object sender, LenelAlarmPanelResponse Action);

		/// <summary>
		/// Each name is the action class name followed by EventHandler. Action classes whose names
		/// already end in Event therefore give doubled names like this one. Keeping that pattern
		/// lets a caller find the delegate for an action class from the class name alone.
		/// </summary>
		public delegate void LenelFireEventEventHandler(object sender, LenelFireEvent Action);

		public delegate void LenelGenericEventEventHandler(object sender, LenelGenericEvent Action);

		public delegate void LenelIntercomEventEventHandler(object sender, LenelIntercomEvent Action);

		public delegate void LenelIntrusionAreaEventHandler(object sender, LenelIntrusionArea Action);

		public delegate void LenelIntrusionAreaResponseEventHandler(object sender, LenelIntrusionAreaResponse Action);

		public delegate void LenelIntrusionDoorEventHandler(object sender, LenelIntrusionDoor Action);

		public delegate void LenelIntrusionDoorResponseEventHandler(object sender, LenelIntrusionDoorResponse Action);

		public delegate void LenelIntrusionZoneEventHandler(object sender, LenelIntrusionZone Action);

		public delegate void LenelIntrusionZoneOutputEventHandler(object sender, LenelIntrusionZoneOutput Action);

		public delegate void LenelIntrusionZoneOutputResponseEventHandler(object sender, LenelIntrusionZoneOutputResponse Action);

		public delegate void LenelIntrusionZoneResponseEventHandler(object sender, LenelIntrusionZoneResponse Action);

		public delegate void LenelOffBoardRelayOutputEventHandler(object sender, LenelOffBoardRelayOutput Action);

		public delegate void LenelOffBoardRelayOutputResponseEventHandler(object sender, LenelOffBoardRelayOutputResponse Action);

		public delegate void LenelOnBoardRelayOutputEventHandler(object sender, LenelOnBoardRelayOutput Action);

		public delegate void LenelOnBoardRelayOutputResponseEventHandler(object sender, LenelOnBoardRelayOutputResponse Action);

		/// <summary>
		/// Every delegate is a public type nested in Dispatcher. Removing or renaming one breaks
		/// each caller that names it, while adding a new one leaves existing callers untouched.
		/// </summary>
		public delegate void LenelRawDataEventHandler(object sender, LenelRawData Action);

		public delegate void LenelReaderEventHandler(object sender, LenelReader Action);

		public delegate void LenelReaderInput1EventHandler(object sender, LenelReaderInput1 Action);

		public delegate void LenelReaderInput1ResponseEventHandler(object sender, LenelReaderInput1Response Action);

		public delegate void LenelReaderInput2EventHandler(object sender, LenelReaderInput2 Action);

		public delegate void LenelReaderInput2ResponseEventHandler(object sender, LenelReaderInput2Response Action);

		public delegate void LenelReaderOutput1EventHandler(object sender, LenelReaderOutput1 Action);

		public delegate void LenelReaderOutput1ResponseEventHandler(object sender, LenelReaderOutput1Response Action);

		public delegate void LenelReaderOutput2EventHandler(object sender, LenelReaderOutput2 Action);

		public delegate void LenelReaderOutput2ResponseEventHandler(object sender, LenelReaderOutput2Response Action);

		public delegate void LenelReaderResponseEventHandler(object sender, LenelReaderResponse Action);

		public delegate void LenelRefreshNamesEventHandler(object sender, LenelRefreshNames Action);

		public delegate void LenelSecurityEventEventHandler(object sender, LenelSecurityEvent Action);

		public delegate void LenelVideoEventEventHandler(object sender, LenelVideoEvent Action);

		/// <summary>
		/// The sender is typed as object, so a handler that needs to know which component made the
		/// call must test or cast it. Nothing in the signature ties the sender to Dispatcher or to
		/// any other type.
		/// </summary>
		public delegate void LiveCheckEventHandler(object sender, LiveCheck Action);

		public delegate void LiveStreamProxyConnectionCountEventHandler(object sender, LiveStreamProxyConnectionCount Action);

		public delegate void LogBarcodeDataEventHandler(object sender, LogBarcodeData Action);

		public delegate void LogBarcodeDataLPSEventHandler(object sender, LogBarcodeDataLPS Action);

		public delegate void LogBarcodeIDEventHandler(object sender, LogBarcodeID Action);

		public delegate void LogBarcodeOrderIDEventHandler(object sender, LogBarcodeOrderID Action);

		public delegate void LogNPRRecognitionEventHandler(object sender, LogNPRRecognition Action);

		public delegate void MediaChannelSetupInfoEventHandler(object sender, MediaChannelSetupInfo Action);

		public delegate void MoveToAbsolutePositionEventHandler(object sender, MoveToAbsolutePosition Action);

		/// <summary>
		/// Distinct delegate types are not interchangeable even when their signatures match. A
		/// MoveToBySpeedEventHandler variable cannot be assigned from a
		/// MoveToAbsolutePositionEventHandler instance without wrapping it, although one method
		/// group with the right signature converts to either.
		/// </summary>
		public delegate void MoveToBySpeedEventHandler(object sender, MoveToBySpeed Action);

		public delegate void MoveToRelativePositionEventHandler(object sender, MoveToRelativePosition Action);

		public delegate void NPRRawDataEventHandler(object sender, NPRRawData Action);

		public delegate void NPRRecognitionEventHandler(object sender, NPRRecognition Action);

		public delegate void OnvifNotificationMessageEventHandler(object sender, OnvifNotificationMessage Action);

		public delegate void POSDataEventHandler(object sender, POSData Action);

		/// <summary>
		/// Method group conversion allows parameter contravariance. If POSDataEx derives from
		/// POSData, a method whose second parameter is POSData can be attached here as well as to
		/// POSDataEventHandler. Without such a relationship, the two signatures need separate
		/// methods.
		/// </summary>
		public delegate void POSDataExEventHandler(object sender, POSDataEx Action);

		public delegate void POSStatusEventHandler(object sender, POSStatus Action);

		public delegate void PPDeviceAlarmEventHandler(object sender, PPDeviceAlarm Action);

		public delegate void PPDeviceInputEventHandler(object sender, PPDeviceInput Action);

		public delegate void PPDeviceOfflineEventHandler(object sender, PPDeviceOffline Action);

		public delegate void PPDeviceOnlineEventHandler(object sender, PPDeviceOnline Action);

		public delegate void PPInterfaceOfflineEventHandler(object sender, PPInterfaceOffline Action);

		public delegate void PPInterfaceOnlineEventHandler(object sender, PPInterfaceOnline Action);

		public delegate void PPQueryInterfaceEventHandler(object sender, PPQueryInterface Action);

		public delegate void PPSetDeviceOutputEventHandler(object sender, PPSetDeviceOutput Action);

		public delegate void PPSubcellAlarmEventHandler(object sender, PPSubcellAlarm Action);

		public delegate void PPZoneAlarmEventHandler(object sender, PPZoneAlarm Action);

		/// <summary>
		/// Pan, tilt and zoom each have separate action classes per direction and for stopping, so
		/// each has its own delegate type. A single method meant to handle several of them must be
		/// converted to each delegate type separately.
		/// </summary>
		public delegate void PanAutoEventHandler(object sender, PanAuto Action);

		public delegate void PanLeftEventHandler(object sender, PanLeft Action);

		public delegate void PanRightEventHandler(object sender, PanRight Action);

		public delegate void PanStopEventHandler(object sender, PanStop Action);

		public delegate void PlazaTransactionEventHandler(object sender, PlazaTransaction Action);

		public delegate void PrePosCallUpEventHandler(object sender, PrePosCallUp Action);

		public delegate void PrePosCallUpOnvifEventHandler(object sender, PrePosCallUpOnvif Action);

		public delegate void PrePosClearEventHandler(object sender, PrePosClear Action);

		public delegate void PrePosSaveEventHandler(object sender, PrePosSave Action);

		/// <summary>
		/// Invoking a delegate variable of any of these types that holds null throws a
		/// NullReferenceException. A caller must check for null, or use the ?.Invoke form, before
		/// calling through it.
		/// </summary>
		public delegate void RedundantPowerFailureEventHandler(object sender, RedundantPowerFailure Action);

		public delegate void RedundantPowerOkEventHandler(object sender, RedundantPowerOk Action);

		public delegate void RemovedObjectEventHandler(object sender, RemovedObject Action);

		public delegate void ReplicationFinishedEventHandler(object sender, ReplicationFinished Action);

		public delegate void ReplicationProgressEventHandler(object sender, ReplicationProgress Action);

		public delegate void ReplicationStartedEventHandler(object sender, ReplicationStarted Action);

		public delegate void ReplicationStoppedEventHandler(object sender, ReplicationStopped Action);

		public delegate void ResetMainboardEventHandler(object sender, ResetMainboard Action);

		public delegate void SMRPViewerClearedEventHandler(object sender, SMRPViewerCleared Action);

		public delegate void SMRPViewerConnectedEventHandler(object sender, SMRPViewerConnected Action);

		public delegate void SMSCardReaderNotificationEventHandler(object sender, SMSCardReaderNotification Action);

		public delegate void SMSDoorEventEventHandler(object sender, SMSDoorEvent Action);

		public delegate void SMSIONotificationEventHandler(object sender, SMSIONotification Action);

		public delegate void SMSIntercomNotificationEventHandler(object sender, SMSIntercomNotification Action);

		public delegate void SMSOperatorNotificationEventHandler(object sender, SMSOperatorNotification Action);

		public delegate void SMSSystemInformationEventHandler(object sender, SMSSystemInformation Action);

		/// <summary>
		/// Combining with += builds a new invocation list in which the same method can appear more
		/// than once. The -= operator removes only the last matching occurrence, so a method added
		/// twice runs twice until it is removed twice.
		/// </summary>
		public delegate void SMTPMailSendEventHandler(object sender, SMTPMailSend Action);

		public delegate void SafebagCloseEventHandler(object sender, SafebagClose Action);

		public delegate void SafebagDataEventHandler(object sender, SafebagData Action);

		public delegate void SafebagOpenEventHandler(object sender, SafebagOpen Action);

		public delegate void SafebagPassingOfRiskDataEventHandler(object sender, SafebagPassingOfRiskData Action);

		public delegate void SafebagPassingOfRiskStartEventHandler(object sender, SafebagPassingOfRiskStart Action);

		public delegate void SafebagPassingOfRiskStopEventHandler(object sender, SafebagPassingOfRiskStop Action);

		public delegate void SceneStoreModificationEventHandler(object sender, SceneStoreModification Action);

		public delegate void SensorAlarmFinishedEventHandler(object sender, SensorAlarmFinished Action);

		public delegate void SensorAudioAlarmEventHandler(object sender, SensorAudioAlarm Action);

		public delegate void SensorInhibitAlarmFinishedEventHandler(object sender, SensorInhibitAlarmFinished Action);

		public delegate void SensorInhibitVideoAlarmEventHandler(object sender, SensorInhibitVideoAlarm Action);

		public delegate void SensorVideoAlarmEventHandler(object sender, SensorVideoAlarm Action);

		/// <summary>
		/// Delegate instances are immutable, and += or -= replaces the whole instance. A copy taken
		/// before invoking keeps the handler list it had at that moment, and later additions or
		/// removals do not affect that copy.
		/// </summary>
		public delegate void SetCameraTextEventHandler(object sender, SetCameraText Action);

		public delegate void SetChannelParameterEventHandler(object sender, SetChannelParameter Action);

		public delegate void SetClientVCAEventHandler(object sender, SetClientVCA Action);

		public delegate void SetClockEventHandler(object sender, SetClock Action);

		public delegate void SetDigitalOutputEventHandler(object sender, SetDigitalOutput Action);

		public delegate void SetExportMarkerEventHandler(object sender, SetExportMarker Action);

		public delegate void SetLEDBlinkEventHandler(object sender, SetLEDBlink Action);

		public delegate void SetLEDEventHandler(object sender, SetLED Action);

		public delegate void SetSystemTimeEventHandler(object sender, SetSystemTime Action);

		public delegate void SetTestPictureModeEventHandler(object sender, SetTestPictureMode Action);

		public delegate void SetWatchdogEventHandler(object sender, SetWatchdog Action);

		public delegate void SetupChangedEventHandler(object sender, SetupChanged Action);

		public delegate void SetupUploadProgressEventHandler(object sender, SetupUploadProgress Action);

		public delegate void TorvozoControlEventHandler(object sender, TorvozoControl Action);

		public delegate void TorvozoDeviceEventEventHandler(object sender, TorvozoDeviceEvent Action);

		public delegate void TorvozoEntryEventHandler(object sender, TorvozoEntry Action);

		public delegate void TorvozoExitEventHandler(object sender, TorvozoExit Action);

		public delegate void TorvozoTransactionEventHandler(object sender, TorvozoTransaction Action);

		/// <summary>
		/// Because Dispatcher is partial, every name declared here shares one member scope with the
		/// rest of the class. A delegate name that matches a member declared in another part of
		/// Dispatcher is a compile error.
		/// </summary>
		public delegate void StartAutoBackupEventHandler(object sender, StartAutoBackup Action);

		public delegate void StartEventEventHandler(object sender, StartEvent Action);

		public delegate void StartRemoteExportEventHandler(object sender, StartRemoteExport Action);

		public delegate void StartSceneStoreEventHandler(object sender, StartSceneStore Action);

		public delegate void StopAllEventsEventHandler(object sender, StopAllEvents Action);

		public delegate void StopEventByIDEventHandler(object sender, StopEventByID Action);

		public delegate void StopEventEventHandler(object sender, StopEvent Action);

		public delegate void SystemErrorEventHandler(object sender, SystemError Action);

		public delegate void SystemInfoEventHandler(object sender, SystemInfo Action);

		public delegate void SystemSettingsChangedEventHandler(object sender, SystemSettingsChanged Action);

		public delegate void SystemStartedEventHandler(object sender, SystemStarted Action);

		public delegate void SystemTerminatingEventHandler(object sender, SystemTerminating Action);

		public delegate void SystemTimerStartEventHandler(object sender, SystemTimerStart Action);

		public delegate void SystemTimerStopEventHandler(object sender, SystemTimerStop Action);

		public delegate void SystemWarningEventHandler(object sender, SystemWarning Action);

		public delegate void TemperatureDetectionEventHandler(object sender, TemperatureDetection Action);

		/// <summary>
		/// The simple type names in these signatures are resolved against every imported namespace
		/// at once. If two of those namespaces ever declare a class with the same name as this one,
		/// the reference becomes ambiguous and fails to compile until it is qualified.
		/// </summary>
		public delegate void TemperatureEventHandler(object sender, Temperature Action);

		public delegate void TerminalArticleDataEventHandler(object sender, TerminalArticleData Action);

		public delegate void TerminalPaymentDataEventHandler(object sender, TerminalPaymentData Action);

		public delegate void TiltDownEventHandler(object sender, TiltDown Action);

		public delegate void TiltStopEventHandler(object sender, TiltStop Action);

		public delegate void TiltUpEventHandler(object sender, TiltUp Action);

		public delegate void TransferBinaryBufferEventHandler(object sender, TransferBinaryBuffer Action);

		/// <summary>
		/// Two delegates compare equal only when they have the same target object and the same
		/// method. Removing a freshly written lambda with -= therefore leaves an earlier,
		/// identical-looking lambda attached, so a handler to be removed later must be kept in a
		/// variable.
		/// </summary>
		public delegate void TransferBinaryChannelBufferEventHandler(object sender, TransferBinaryChannelBuffer Action);

		/// <summary>
		/// The only handler here whose second parameter is the general ElleviaAction type rather
		/// than one specific action class. A subscriber must inspect or cast the object itself, and
		/// should be ready for any action type, including ones it has never seen.
		/// </summary>
		public delegate void UnknownActionEventHandler(object sender, ElleviaAction Action);

		/// <summary>
		/// The action parameter is named Action with a capital letter. A caller that passes
		/// arguments by name must write Action: rather than a lowercase form.
		/// </summary>
		public delegate void UserLoginEventHandler(object sender, UserLogin Action);

		public delegate void UserLoginFailedEventHandler(object sender, UserLoginFailed Action);

		public delegate void UserLogoutEventHandler(object sender, UserLogout Action);

		public delegate void VCAAlarmCounterEventHandler(object sender, VCAAlarmCounter Action);

		public delegate void VCAAlarmCrowdDetectedEventHandler(object sender, VCAAlarmCrowdDetected Action);

		public delegate void VCAAlarmEventHandler(object sender, VCAAlarm Action);

		public delegate void VCAAlarmFireEventHandler(object sender, VCAAlarmFire Action);

		public delegate void VCAAlarmLoiteringEventHandler(object sender, VCAAlarmLoitering Action);

		public delegate void VCAAlarmObjectInFieldEventHandler(object sender, VCAAlarmObjectInField Action);

		public delegate void VCAAlarmSmokeEventHandler(object sender, VCAAlarmSmoke Action);

		public delegate void VCAAlarmTamperingEventHandler(object sender, VCAAlarmTampering Action);

		/// <summary>
		/// To run every handler even when one throws, a caller can walk GetInvocationList() and
		/// invoke each entry inside its own try block. A plain invocation stops at the first
		/// exception and does not reach the handlers that follow.
		/// </summary>
		public delegate void VCAObjectCountEventHandler(object sender, VCAObjectCount Action);

		public delegate void VCASetArmedEventHandler(object sender, VCASetArmed Action);

		public delegate void VCAStatusAnswerEventHandler(object sender, VCAStatusAnswer Action);

		public delegate void VCAStatusRequestEventHandler(object sender, VCAStatusRequest Action);

		public delegate void VCAStoppedVehicleEventHandler(object sender, VCAStoppedVehicle Action);

		public delegate void VCAWrongDirectionEventHandler(object sender, VCAWrongDirection Action);

		public delegate void VCAlarmQueueConfirmByInstanceEventHandler(object sender, VCAlarmQueueConfirmByInstance Action);

		public delegate void VCAlarmQueueConfirmByTypeEventHandler(object sender, VCAlarmQueueConfirmByType Action);

		public delegate void VCAlarmQueueConfirmEventHandler(object sender, VCAlarmQueueConfirm Action);

		public delegate void VCAlarmQueueNotificationEventHandler(object sender, VCAlarmQueueNotification Action);

		public delegate void VCAlarmQueueRemoveByInstanceEventHandler(object sender, VCAlarmQueueRemoveByInstance Action);

		public delegate void VCAlarmQueueRemoveByTypeEventHandler(object sender, VCAlarmQueueRemoveByType Action);

		public delegate void VCAlarmQueueRemoveEventHandler(object sender, VCAlarmQueueRemove Action);

		public delegate void VCAlarmQueueSelectByInstanceEventHandler(object sender, VCAlarmQueueSelectByInstance Action);

		public delegate void VCAlarmQueueSelectByTypeEventHandler(object sender, VCAlarmQueueSelectByType Action);

		public delegate void VCAlarmQueueSelectEventHandler(object sender, VCAlarmQueueSelect Action);

		public delegate void VCChangeMapByNameEventHandler(object sender, VCChangeMapByName Action);

		public delegate void VCChangeSceneByNameEventHandler(object sender, VCChangeSceneByName Action);

		public delegate void VCClearSceneByNameEventHandler(object sender, VCClearSceneByName Action);

		public delegate void VCFullModeEventHandler(object sender, VCFullMode Action);

		public delegate void VCMapChangedEventHandler(object sender, VCMapChanged Action);

		public delegate void VCSceneChangedEventHandler(object sender, VCSceneChanged Action);

		public delegate void VCSetAudioLevelEventHandler(object sender, VCSetAudioLevel Action);

		public delegate void VCShowViewerTextEventHandler(object sender, VCShowViewerText Action);

		public delegate void VCStretchModeEventHandler(object sender, VCStretchMode Action);

		public delegate void VehicleMovingEventHandler(object sender, VehicleMoving Action);

		/// <summary>
		/// Each delegate has exactly two parameters and no generic type arguments. That makes it a
		/// separate named type rather than an instance of the generic EventHandler of T, so code
		/// written against EventHandler of T cannot take these delegates directly.
		/// </summary>
		public delegate void VehicleStopEventHandler(object sender, VehicleStop Action);

		public delegate void VideoContrastDetectedEventHandler(object sender, VideoContrastDetected Action);

		public delegate void VideoContrastFailedEventHandler(object sender, VideoContrastFailed Action);

		public delegate void VideoInterruptedEventHandler(object sender, VideoInterrupted Action);

		public delegate void VideoRestoredEventHandler(object sender, VideoRestored Action);

		public delegate void VideoResultEventHandler(object sender, VideoResult Action);

		public delegate void VideoSetImageBrightnessEventHandler(object sender, VideoSetImageBrightness Action);

		public delegate void VideoSetImageContrastEventHandler(object sender, VideoSetImageContrast Action);

		public delegate void VideoSetImageSaturationEventHandler(object sender, VideoSetImageSaturation Action);

		public delegate void VideoSourceChangedEventHandler(object sender, VideoSourceChanged Action);

		public delegate void VideoSyncDetectedEventHandler(object sender, VideoSyncDetected Action);

		public delegate void VideoSyncFailedEventHandler(object sender, VideoSyncFailed Action);

		public delegate void ViewerChangeSceneEventHandler(object sender, ViewerChangeScene Action);

		public delegate void ViewerClearEventHandler(object sender, ViewerClear Action);

		public delegate void ViewerClearSceneEventHandler(object sender, ViewerClearScene Action);

		public delegate void ViewerClearTextOutputEventHandler(object sender, ViewerClearTextOutput Action);

		public delegate void ViewerClearedEventHandler(object sender, ViewerCleared Action);

		public delegate void ViewerConnectEventHandler(object sender, ViewerConnect Action);

		public delegate void ViewerConnectLiveEventHandler(object sender, ViewerConnectLive Action);

		public delegate void ViewerConnectedEventHandler(object sender, ViewerConnected Action);

		public delegate void ViewerExportPictureEventHandler(object sender, ViewerExportPicture Action);

		public delegate void ViewerJumpByTimeEventHandler(object sender, ViewerJumpByTime Action);

		public delegate void ViewerMaximizeEventHandler(object sender, ViewerMaximize Action);

		public delegate void ViewerPlayFromTimeEventHandler(object sender, ViewerPlayFromTime Action);

		public delegate void ViewerPlayModeChangedEventHandler(object sender, ViewerPlayModeChanged Action);

		public delegate void ViewerPrintPictureEventHandler(object sender, ViewerPrintPicture Action);

		public delegate void ViewerSelectEventHandler(object sender, ViewerSelect Action);

		public delegate void ViewerSelectionChangedEventHandler(object sender, ViewerSelectionChanged Action);

		public delegate void ViewerSetPlayModeEventHandler(object sender, ViewerSetPlayMode Action);

		public delegate void ViewerShowAlarmByInstanceEventHandler(object sender, ViewerShowAlarmByInstance Action);

		public delegate void ViewerShowAlarmByKeyEventHandler(object sender, ViewerShowAlarmByKey Action);

		public delegate void ViewerShowAlarmByTypeEventHandler(object sender, ViewerShowAlarmByType Action);

		public delegate void ViewerSyncAudioAndVideoEventHandler(object sender, ViewerSyncAudioAndVideo Action);

		public delegate void ViewerTextOutputEventHandler(object sender, ViewerTextOutput Action);

		public delegate void WatchdogActivateEventHandler(object sender, WatchdogActivate Action);

		public delegate void WatchdogDeactivateEventHandler(object sender, WatchdogDeactivate Action);

		public delegate void WatchdogTriggerEventHandler(object sender, WatchdogTrigger Action);

		public delegate void ZoomInEventHandler(object sender, ZoomIn Action);

		public delegate void ZoomOutEventHandler(object sender, ZoomOut Action);

		/// <summary>
		/// The last declaration follows the same shape as all the others. Any new action class
		/// added to this class is expected to get a matching delegate named after the class, with
		/// the same two parameters.
		/// </summary>
		public delegate void ZoomStopEventHandler(object sender, ZoomStop Action);
	}
}
