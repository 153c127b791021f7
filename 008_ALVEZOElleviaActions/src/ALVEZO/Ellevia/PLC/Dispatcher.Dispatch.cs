/*
 * Routes one incoming ElleviaAction to at most one strongly typed event of the Dispatcher, chosen
 * by its ActionCode. Dispatch switches over the ActionCode.Code values, and for a code it knows it
 * first checks whether the matching event has any subscriber. Only then does it wrap the inner
 * payload in the class of the same name from a namespace under Actions (Audio, Backup, ATM,
 * CameraControl, Viewer, VCA and others) and raise the event with the dispatcher as sender. A
 * known code with no subscriber leaves the switch through its break, so nothing is raised for it.
 * Dispatch keeps no state between calls and returns nothing, so all its effects come from the
 * handlers it invokes.
 */
using System;

using ALVEZO.Ellevia.Actions;

namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{

		/// <summary>
		/// Action must not be null: reading Action.ActionCode on a null reference throws
		/// NullReferenceException before any event is checked. The chosen event runs synchronously
		/// on the caller's thread, so Dispatch returns only after every handler in that event's
		/// invocation list has finished. An exception from a typed constructor or a handler leaves
		/// Dispatch and reaches the caller, and any handlers later in the list are not run.
		/// </summary>
		public void Dispatch(ElleviaAction Action)
		{
			// C# rejects a repeated case label, so each ActionCode.Code value maps to exactly one
			// event here. The order of the case labels does not change which branch runs. An
			// integer cast to ActionCode.Code that names no listed member matches no case and goes
			// to the default branch, just like a code that has no case.
			switch (Action.ActionCode)
			{
				// Worked example: an ElleviaAction whose ActionCode is ABCConnect, with two
				// handlers on the ABCConnect event, matches here. One Actions.Audio.ABCConnect
				// instance is built, and both handlers receive that same instance, with this
				// dispatcher as sender, in the order they subscribed.
				case (ActionCode.Code.ABCConnect):
					// The typed wrapper is built only after this check succeeds, so for a code
					// nobody listens to, neither the allocation nor the constructor's work
					// happens. The same guard-then-build pattern repeats in every typed case
					// below.
					if ((ABCConnect != null))
					{
						// Every typed action is built from Action.Action, the inner payload, and
						// not from the ElleviaAction wrapper itself.
						ABCConnect(this, new Actions.Audio.ABCConnect(Action.Action));
						// Returning here ends Dispatch as soon as the event has run. No statement
						// follows the switch, so this has the same outcome as the break below, and
						// C# does not allow control to fall through into the next case.
						return;
					}
					// Reached only when ABCConnect has no subscriber. The switch ends and the
					// action is discarded. It is not passed on to UnknownAction, because C# runs
					// only the one matching case, so subscribing to UnknownAction does not catch
					// known codes that lack a handler.
					break;
				// ABCDisconnect is a separate code with its own event. A subscriber to ABCConnect
				// never sees a disconnect, so code that tracks a connection has to subscribe to
				// both events.
				case (ActionCode.Code.ABCDisconnect):
					if ((ABCDisconnect != null))
					{
						ABCDisconnect(this, new Actions.Audio.ABCDisconnect(Action.Action));
						return;
					}
					break;
				// ABCPlayFile also builds its class from Actions.Audio, the namespace shared by
				// the three ABC codes and by SensorAudioAlarm further down.
				case (ActionCode.Code.ABCPlayFile):
					if ((ABCPlayFile != null))
					{
						ABCPlayFile(this, new Actions.Audio.ABCPlayFile(Action.Action));
						return;
					}
					break;
				// AbortAllAutoBackups and AbortAutoBackup are matched only by their own codes. A
				// handler on AbortAutoBackup is not called for the all-backups variant, and the
				// reverse holds too.
				case (ActionCode.Code.AbortAllAutoBackups):
					if ((AbortAllAutoBackups != null))
					{
						AbortAllAutoBackups(this, new Actions.Backup.AbortAllAutoBackups(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AbortAutoBackup):
					if ((AbortAutoBackup != null))
					{
						AbortAutoBackup(this, new Actions.Backup.AbortAutoBackup(Action.Action));
						return;
					}
					break;
				// The ACS codes build their classes from Actions.ATM, the same namespace as the
				// ATM codes below, even though their names share no prefix with them.
				case (ActionCode.Code.ACSAccessDenied):
					if ((ACSAccessDenied != null))
					{
						ACSAccessDenied(this, new Actions.ATM.ACSAccessDenied(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ACSAccessGranted):
					if ((ACSAccessGranted != null))
					{
						ACSAccessGranted(this, new Actions.ATM.ACSAccessGranted(Action.Action));
						return;
					}
					break;
				// ACSRawAnswer and ACSRawData are distinct codes and distinct events. Dispatch
				// does not pair an answer with earlier data; any relation between them has to be
				// tracked by the handlers.
				case (ActionCode.Code.ACSRawAnswer):
					if ((ACSRawAnswer != null))
					{
						ACSRawAnswer(this, new Actions.ATM.ACSRawAnswer(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ACSRawData):
					if ((ACSRawData != null))
					{
						ACSRawData(this, new Actions.ATM.ACSRawData(Action.Action));
						return;
					}
					break;
				// ActivateExternalProcess takes its class from Actions.Video, not from
				// Actions.System, where other process and event control codes such as StartEvent
				// live.
				case (ActionCode.Code.ActivateExternalProcess):
					if ((ActivateExternalProcess != null))
					{
						ActivateExternalProcess(this, new Actions.Video.ActivateExternalProcess(Action.Action));
						return;
					}
					break;
				// ATMRawAnswer and ATMRawData mirror the ACS raw pair above and land in the same
				// Actions.ATM namespace, but they raise their own events.
				case (ActionCode.Code.ATMRawAnswer):
					if ((ATMRawAnswer != null))
					{
						ATMRawAnswer(this, new Actions.ATM.ATMRawAnswer(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ATMRawData):
					if ((ATMRawData != null))
					{
						ATMRawData(this, new Actions.ATM.ATMRawData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ATMTransaction):
					if ((ATMTransaction != null))
					{
						ATMTransaction(this, new Actions.ATM.ATMTransaction(Action.Action));
						return;
					}
					break;
				// ATMTransactionEx is its own code and event. An ATMTransaction subscriber is not
				// called for it, so a consumer that wants both forms has to subscribe to both.
				case (ActionCode.Code.ATMTransactionEx):
					if ((ATMTransactionEx != null))
					{
						ATMTransactionEx(this, new Actions.ATM.ATMTransactionEx(Action.Action));
						return;
					}
					break;
				// The three AutoBackupCapacityMonitoring codes each raise a separate event from
				// Actions.Backup. A warning, an auto-deleted file and running out of disk space
				// are not merged into one capacity event here.
				case (ActionCode.Code.AutoBackupCapacityMonitoringCapacityWarning):
					if ((AutoBackupCapacityMonitoringCapacityWarning != null))
					{
						AutoBackupCapacityMonitoringCapacityWarning(this, new Actions.Backup.AutoBackupCapacityMonitoringCapacityWarning(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupCapacityMonitoringFileAutoDeleted):
					if ((AutoBackupCapacityMonitoringFileAutoDeleted != null))
					{
						AutoBackupCapacityMonitoringFileAutoDeleted(this, new Actions.Backup.AutoBackupCapacityMonitoringFileAutoDeleted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupCapacityMonitoringOutOfDiskSpace):
					if ((AutoBackupCapacityMonitoringOutOfDiskSpace != null))
					{
						AutoBackupCapacityMonitoringOutOfDiskSpace(this, new Actions.Backup.AutoBackupCapacityMonitoringOutOfDiskSpace(Action.Action));
						return;
					}
					break;
				// Dispatch imposes no order among AutoBackupFileStarted, AutoBackupFileProgress
				// and AutoBackupFileDone. Each is raised as its message arrives, so handlers see
				// them in the order the caller passes them to Dispatch.
				case (ActionCode.Code.AutoBackupFileDone):
					if ((AutoBackupFileDone != null))
					{
						AutoBackupFileDone(this, new Actions.Backup.AutoBackupFileDone(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupFileProgress):
					if ((AutoBackupFileProgress != null))
					{
						AutoBackupFileProgress(this, new Actions.Backup.AutoBackupFileProgress(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupFileStarted):
					if ((AutoBackupFileStarted != null))
					{
						AutoBackupFileStarted(this, new Actions.Backup.AutoBackupFileStarted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupOperationDone):
					if ((AutoBackupOperationDone != null))
					{
						AutoBackupOperationDone(this, new Actions.Backup.AutoBackupOperationDone(Action.Action));
						return;
					}
					break;
				// The operation and schedule Started/Done pairs work like the file-level ones:
				// each code raises only its own event, and a missing Started message does not stop
				// a Done from being dispatched.
				case (ActionCode.Code.AutoBackupOperationStarted):
					if ((AutoBackupOperationStarted != null))
					{
						AutoBackupOperationStarted(this, new Actions.Backup.AutoBackupOperationStarted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupScheduleDone):
					if ((AutoBackupScheduleDone != null))
					{
						AutoBackupScheduleDone(this, new Actions.Backup.AutoBackupScheduleDone(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoBackupScheduleStarted):
					if ((AutoBackupScheduleStarted != null))
					{
						AutoBackupScheduleStarted(this, new Actions.Backup.AutoBackupScheduleStarted(Action.Action));
						return;
					}
					break;
				// AutoFocusOff and AutoFocusOn build their classes from Actions.CameraControl, as
				// do the other camera movement and lens codes further down.
				case (ActionCode.Code.AutoFocusOff):
					if ((AutoFocusOff != null))
					{
						AutoFocusOff(this, new Actions.CameraControl.AutoFocusOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.AutoFocusOn):
					if ((AutoFocusOn != null))
					{
						AutoFocusOn(this, new Actions.CameraControl.AutoFocusOn(Action.Action));
						return;
					}
					break;
				// AxleLoad takes its class from Actions.Logistic, the namespace also used by the
				// GSCSVehicle, LogBarcode, LogNPRRecognition and PlazaTransaction codes.
				case (ActionCode.Code.AxleLoad):
					if ((AxleLoad != null))
					{
						AxleLoad(this, new Actions.Logistic.AxleLoad(Action.Action));
						return;
					}
					break;
				// BackupEvent is a single Actions.Backup code, separate from the EventBackup
				// progress codes further down. Subscribing to one does not deliver the others.
				case (ActionCode.Code.BackupEvent):
					if ((BackupEvent != null))
					{
						BackupEvent(this, new Actions.Backup.BackupEvent(Action.Action));
						return;
					}
					break;
				// BarcodeData builds its class from Actions.POS, whereas the LogBarcode codes
				// further down use Actions.Logistic. The two groups are unrelated cases with
				// separate events.
				case (ActionCode.Code.BarcodeData):
					if ((BarcodeData != null))
					{
						BarcodeData(this, new Actions.POS.BarcodeData(Action.Action));
						return;
					}
					break;
				// The BlockingFilter pair builds its classes from Actions.System. Activate and
				// Deactivate are separate events, so no on/off state is derived here.
				case (ActionCode.Code.BlockingFilterActivate):
					if ((BlockingFilterActivate != null))
					{
						BlockingFilterActivate(this, new Actions.System.BlockingFilterActivate(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.BlockingFilterDeactivate):
					if ((BlockingFilterDeactivate != null))
					{
						BlockingFilterDeactivate(this, new Actions.System.BlockingFilterDeactivate(Action.Action));
						return;
					}
					break;
				// CameraAbsolutePosition and MoveToAbsolutePosition are different codes, although
				// both build classes from Actions.CameraControl. A handler on one is not called
				// for the other.
				case (ActionCode.Code.CameraAbsolutePosition):
					if ((CameraAbsolutePosition != null))
					{
						CameraAbsolutePosition(this, new Actions.CameraControl.CameraAbsolutePosition(Action.Action));
						return;
					}
					break;
				// CameraApplyProfile uses Actions.CameraControl, while ChangeCameraProfile further
				// down uses Actions.Video. The two are separate cases and separate events.
				case (ActionCode.Code.CameraApplyProfile):
					if ((CameraApplyProfile != null))
					{
						CameraApplyProfile(this, new Actions.CameraControl.CameraApplyProfile(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraAreaZoom):
					if ((CameraAreaZoom != null))
					{
						CameraAreaZoom(this, new Actions.CameraControl.CameraAreaZoom(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraBacklightCompensationMode):
					if ((CameraBacklightCompensationMode != null))
					{
						CameraBacklightCompensationMode(this, new Actions.CameraControl.CameraBacklightCompensationMode(Action.Action));
						return;
					}
					break;
				// CameraClearPrePosText and CameraSetPrePosText are separate from PrePosClear and
				// PrePosSave, which have their own cases further down.
				case (ActionCode.Code.CameraClearPrePosText):
					if ((CameraClearPrePosText != null))
					{
						CameraClearPrePosText(this, new Actions.CameraControl.CameraClearPrePosText(Action.Action));
						return;
					}
					break;
				// The CameraCycle codes build their classes from Actions.Viewer, unlike the
				// similarly named CameraTour codes, which use Actions.CameraControl.
				case (ActionCode.Code.CameraCycleNext):
					if ((CameraCycleNext != null))
					{
						CameraCycleNext(this, new Actions.Viewer.CameraCycleNext(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraCyclePause):
					if ((CameraCyclePause != null))
					{
						CameraCyclePause(this, new Actions.Viewer.CameraCyclePause(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraCyclePrev):
					if ((CameraCyclePrev != null))
					{
						CameraCyclePrev(this, new Actions.Viewer.CameraCyclePrev(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraCycleResume):
					if ((CameraCycleResume != null))
					{
						CameraCycleResume(this, new Actions.Viewer.CameraCycleResume(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraCycleStart):
					if ((CameraCycleStart != null))
					{
						CameraCycleStart(this, new Actions.Viewer.CameraCycleStart(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraCycleStop):
					if ((CameraCycleStop != null))
					{
						CameraCycleStop(this, new Actions.Viewer.CameraCycleStop(Action.Action));
						return;
					}
					break;
				// CameraDayNightMode is one code carrying the mode in its payload, not an On/Off
				// pair like most switching codes in this group.
				case (ActionCode.Code.CameraDayNightMode):
					if ((CameraDayNightMode != null))
					{
						CameraDayNightMode(this, new Actions.CameraControl.CameraDayNightMode(Action.Action));
						return;
					}
					break;
				// CameraLightOff and CameraLightOn, like the other Off/On pairs here, raise two
				// independent events. Dispatch keeps no record of whether the light was last
				// switched on or off.
				case (ActionCode.Code.CameraLightOff):
					if ((CameraLightOff != null))
					{
						CameraLightOff(this, new Actions.CameraControl.CameraLightOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraLightOn):
					if ((CameraLightOn != null))
					{
						CameraLightOn(this, new Actions.CameraControl.CameraLightOn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraManualIrisOff):
					if ((CameraManualIrisOff != null))
					{
						CameraManualIrisOff(this, new Actions.CameraControl.CameraManualIrisOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraManualIrisOn):
					if ((CameraManualIrisOn != null))
					{
						CameraManualIrisOn(this, new Actions.CameraControl.CameraManualIrisOn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraOff):
					if ((CameraOff != null))
					{
						CameraOff(this, new Actions.CameraControl.CameraOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraOn):
					if ((CameraOn != null))
					{
						CameraOn(this, new Actions.CameraControl.CameraOn(Action.Action));
						return;
					}
					break;
				// CameraPumpOff and CameraPumpOn belong to Actions.CameraControl and have no
				// relation to FillingPumpStatus, which uses Actions.POS.
				case (ActionCode.Code.CameraPumpOff):
					if ((CameraPumpOff != null))
					{
						CameraPumpOff(this, new Actions.CameraControl.CameraPumpOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraPumpOn):
					if ((CameraPumpOn != null))
					{
						CameraPumpOn(this, new Actions.CameraControl.CameraPumpOn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraPushAF):
					if ((CameraPushAF != null))
					{
						CameraPushAF(this, new Actions.CameraControl.CameraPushAF(Action.Action));
						return;
					}
					break;
				// The case label and class name use RAW in capitals. C# identifiers are
				// case-sensitive, so a class or member spelled CameraRawOutput would not match
				// this one.
				case (ActionCode.Code.CameraRAWOutput):
					if ((CameraRAWOutput != null))
					{
						CameraRAWOutput(this, new Actions.CameraControl.CameraRAWOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSelectCharMode):
					if ((CameraSelectCharMode != null))
					{
						CameraSelectCharMode(this, new Actions.CameraControl.CameraSelectCharMode(Action.Action));
						return;
					}
					break;
				// CameraSetPrePosText builds a fresh Actions.CameraControl.CameraSetPrePosText on
				// each dispatch, so a handler that keeps the instance holds only that one message.
				case (ActionCode.Code.CameraSetPrePosText):
					if ((CameraSetPrePosText != null))
					{
						CameraSetPrePosText(this, new Actions.CameraControl.CameraSetPrePosText(Action.Action));
						return;
					}
					break;
				// The four special-function letters U, V, X and Y each have an Off and an On code,
				// giving eight separate cases and eight separate events. No single event covers
				// all special functions.
				case (ActionCode.Code.CameraSpecFuncUOff):
					if ((CameraSpecFuncUOff != null))
					{
						CameraSpecFuncUOff(this, new Actions.CameraControl.CameraSpecFuncUOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncUOn):
					if ((CameraSpecFuncUOn != null))
					{
						CameraSpecFuncUOn(this, new Actions.CameraControl.CameraSpecFuncUOn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncVOff):
					if ((CameraSpecFuncVOff != null))
					{
						CameraSpecFuncVOff(this, new Actions.CameraControl.CameraSpecFuncVOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncVOn):
					if ((CameraSpecFuncVOn != null))
					{
						CameraSpecFuncVOn(this, new Actions.CameraControl.CameraSpecFuncVOn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncXOff):
					if ((CameraSpecFuncXOff != null))
					{
						CameraSpecFuncXOff(this, new Actions.CameraControl.CameraSpecFuncXOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncXOn):
					if ((CameraSpecFuncXOn != null))
					{
						CameraSpecFuncXOn(this, new Actions.CameraControl.CameraSpecFuncXOn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncYOff):
					if ((CameraSpecFuncYOff != null))
					{
						CameraSpecFuncYOff(this, new Actions.CameraControl.CameraSpecFuncYOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraSpecFuncYOn):
					if ((CameraSpecFuncYOn != null))
					{
						CameraSpecFuncYOn(this, new Actions.CameraControl.CameraSpecFuncYOn(Action.Action));
						return;
					}
					break;
				// CameraStopAll is its own code. Dispatch does not turn it into PanStop, TiltStop,
				// ZoomStop, FocusStop or IrisStop, so a handler on those never sees a
				// CameraStopAll message.
				case (ActionCode.Code.CameraStopAll):
					if ((CameraStopAll != null))
					{
						CameraStopAll(this, new Actions.CameraControl.CameraStopAll(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTextOff):
					if ((CameraTextOff != null))
					{
						CameraTextOff(this, new Actions.CameraControl.CameraTextOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTextOn):
					if ((CameraTextOn != null))
					{
						CameraTextOn(this, new Actions.CameraControl.CameraTextOn(Action.Action));
						return;
					}
					break;
				// The CameraTour group (Next, Pause, Prev, Resume, Start, Stop) uses
				// Actions.CameraControl and raises six separate events.
				case (ActionCode.Code.CameraTourNext):
					if ((CameraTourNext != null))
					{
						CameraTourNext(this, new Actions.CameraControl.CameraTourNext(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTourPause):
					if ((CameraTourPause != null))
					{
						CameraTourPause(this, new Actions.CameraControl.CameraTourPause(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTourPrev):
					if ((CameraTourPrev != null))
					{
						CameraTourPrev(this, new Actions.CameraControl.CameraTourPrev(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTourResume):
					if ((CameraTourResume != null))
					{
						CameraTourResume(this, new Actions.CameraControl.CameraTourResume(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTourStart):
					if ((CameraTourStart != null))
					{
						CameraTourStart(this, new Actions.CameraControl.CameraTourStart(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraTourStop):
					if ((CameraTourStop != null))
					{
						CameraTourStop(this, new Actions.CameraControl.CameraTourStop(Action.Action));
						return;
					}
					break;
				// CameraVersionOff and CameraVersionOn form another independent Off/On pair in
				// Actions.CameraControl.
				case (ActionCode.Code.CameraVersionOff):
					if ((CameraVersionOff != null))
					{
						CameraVersionOff(this, new Actions.CameraControl.CameraVersionOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraVersionOn):
					if ((CameraVersionOn != null))
					{
						CameraVersionOn(this, new Actions.CameraControl.CameraVersionOn(Action.Action));
						return;
					}
					break;
				// CameraWashOff and CameraWashOn are separate from the pump pair above, although
				// both pairs use Actions.CameraControl.
				case (ActionCode.Code.CameraWashOff):
					if ((CameraWashOff != null))
					{
						CameraWashOff(this, new Actions.CameraControl.CameraWashOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CameraWashOn):
					if ((CameraWashOn != null))
					{
						CameraWashOn(this, new Actions.CameraControl.CameraWashOn(Action.Action));
						return;
					}
					break;
				// CANBusData builds its class from Actions.System, not from a device or contact
				// namespace.
				case (ActionCode.Code.CANBusData):
					if ((CANBusData != null))
					{
						CANBusData(this, new Actions.System.CANBusData(Action.Action));
						return;
					}
					break;
				// CancelExport shares Actions.RemoteExport with InitializeRemoteExport,
				// StartRemoteExport, SetExportMarker, ExportProgress and ExportFinished. Dispatch
				// does not check that a cancel refers to a running export.
				case (ActionCode.Code.CancelExport):
					if ((CancelExport != null))
					{
						CancelExport(this, new Actions.RemoteExport.CancelExport(Action.Action));
						return;
					}
					break;
				// CaseClosed and CaseOpened build their classes from Actions.DigitalContacts, like
				// DigitalInput and the key, LED and watchdog codes.
				case (ActionCode.Code.CaseClosed):
					if ((CaseClosed != null))
					{
						CaseClosed(this, new Actions.DigitalContacts.CaseClosed(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CaseOpened):
					if ((CaseOpened != null))
					{
						CaseOpened(this, new Actions.DigitalContacts.CaseOpened(Action.Action));
						return;
					}
					break;
				// All five Change…ParameterSet codes, including ChangeGTectParameterSet, use
				// Actions.Video, while the GTect alarm and report codes use Actions.VCA.
				case (ActionCode.Code.ChangeADParameterSet):
					if ((ChangeADParameterSet != null))
					{
						ChangeADParameterSet(this, new Actions.Video.ChangeADParameterSet(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ChangeCameraProfile):
					if ((ChangeCameraProfile != null))
					{
						ChangeCameraProfile(this, new Actions.Video.ChangeCameraProfile(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ChangeGTectParameterSet):
					if ((ChangeGTectParameterSet != null))
					{
						ChangeGTectParameterSet(this, new Actions.Video.ChangeGTectParameterSet(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ChangeSVParameterSet):
					if ((ChangeSVParameterSet != null))
					{
						ChangeSVParameterSet(this, new Actions.Video.ChangeSVParameterSet(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ChangeVMDParameterSet):
					if ((ChangeVMDParameterSet != null))
					{
						ChangeVMDParameterSet(this, new Actions.Video.ChangeVMDParameterSet(Action.Action));
						return;
					}
					break;
				// The Channel codes use Actions.Video. ChannelError and ChannelWarning are
				// separate events, so severity is set by which code arrives, not by anything
				// computed here.
				case (ActionCode.Code.ChannelError):
					if ((ChannelError != null))
					{
						ChannelError(this, new Actions.Video.ChannelError(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ChannelInfo):
					if ((ChannelInfo != null))
					{
						ChannelInfo(this, new Actions.Video.ChannelInfo(Action.Action));
						return;
					}
					break;
				// ChannelLiveCheck is distinct from LiveCheck, KeepAliveSignal and
				// GTectAnalyticsLiveCheck. Each has its own case and event, so a single liveness
				// handler has to subscribe to each one it cares about.
				case (ActionCode.Code.ChannelLiveCheck):
					if ((ChannelLiveCheck != null))
					{
						ChannelLiveCheck(this, new Actions.Video.ChannelLiveCheck(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ChannelWarning):
					if ((ChannelWarning != null))
					{
						ChannelWarning(this, new Actions.Video.ChannelWarning(Action.Action));
						return;
					}
					break;
				// Counter builds its class from Actions.CameraNotification. It is not the same
				// case as VCAAlarmCounter or E2VCACounterChanged, which use Actions.VCA.
				case (ActionCode.Code.Counter):
					if ((Counter != null))
					{
						Counter(this, new Actions.CameraNotification.Counter(Action.Action));
						return;
					}
					break;
				// CrossingLine is one of the field and line codes in Actions.VCA, next to
				// EnterField, LeaveField, IdleObject and RemovedObject.
				case (ActionCode.Code.CrossingLine):
					if ((CrossingLine != null))
					{
						CrossingLine(this, new Actions.VCA.CrossingLine(Action.Action));
						return;
					}
					break;
				// CustomAction and CustomActionEx use Actions.System and are separate events. A
				// CustomAction subscriber is not called for the Ex form.
				case (ActionCode.Code.CustomAction):
					if ((CustomAction != null))
					{
						CustomAction(this, new Actions.System.CustomAction(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.CustomActionEx):
					if ((CustomActionEx != null))
					{
						CustomActionEx(this, new Actions.System.CustomActionEx(Action.Action));
						return;
					}
					break;
				// The Database codes use Actions.System. The three RecordingInfo variants
				// (Channel, Ring, Total) each raise their own event.
				case (ActionCode.Code.DatabaseReadOnlyModeChanged):
					if ((DatabaseReadOnlyModeChanged != null))
					{
						DatabaseReadOnlyModeChanged(this, new Actions.System.DatabaseReadOnlyModeChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DatabaseRecordingInfoChannel):
					if ((DatabaseRecordingInfoChannel != null))
					{
						DatabaseRecordingInfoChannel(this, new Actions.System.DatabaseRecordingInfoChannel(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DatabaseRecordingInfoRing):
					if ((DatabaseRecordingInfoRing != null))
					{
						DatabaseRecordingInfoRing(this, new Actions.System.DatabaseRecordingInfoRing(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DatabaseRecordingInfoTotal):
					if ((DatabaseRecordingInfoTotal != null))
					{
						DatabaseRecordingInfoTotal(this, new Actions.System.DatabaseRecordingInfoTotal(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DatabaseStarted):
					if ((DatabaseStarted != null))
					{
						DatabaseStarted(this, new Actions.System.DatabaseStarted(Action.Action));
						return;
					}
					break;
				// The DefaultPos codes (CallUp, Clear, Save) are separate from the PrePos codes,
				// even though both groups build classes from Actions.CameraControl.
				case (ActionCode.Code.DefaultPosCallUp):
					if ((DefaultPosCallUp != null))
					{
						DefaultPosCallUp(this, new Actions.CameraControl.DefaultPosCallUp(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DefaultPosClear):
					if ((DefaultPosClear != null))
					{
						DefaultPosClear(this, new Actions.CameraControl.DefaultPosClear(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DefaultPosSave):
					if ((DefaultPosSave != null))
					{
						DefaultPosSave(this, new Actions.CameraControl.DefaultPosSave(Action.Action));
						return;
					}
					break;
				// The Device codes take their classes from Actions.Device, a namespace no other
				// code in this switch uses.
				case (ActionCode.Code.DeviceFound):
					if ((DeviceFound != null))
					{
						DeviceFound(this, new Actions.Device.DeviceFound(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DeviceNewFirmware):
					if ((DeviceNewFirmware != null))
					{
						DeviceNewFirmware(this, new Actions.Device.DeviceNewFirmware(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DevicePluginError):
					if ((DevicePluginError != null))
					{
						DevicePluginError(this, new Actions.Device.DevicePluginError(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DevicePluginState):
					if ((DevicePluginState != null))
					{
						DevicePluginState(this, new Actions.Device.DevicePluginState(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DeviceReattached):
					if ((DeviceReattached != null))
					{
						DeviceReattached(this, new Actions.Device.DeviceReattached(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.DeviceRemoved):
					if ((DeviceRemoved != null))
					{
						DeviceRemoved(this, new Actions.Device.DeviceRemoved(Action.Action));
						return;
					}
					break;
				// DigitalInput uses Actions.DigitalContacts. The matching output code is
				// SetDigitalOutput, which has its own case further down.
				case (ActionCode.Code.DigitalInput):
					if ((DigitalInput != null))
					{
						DigitalInput(this, new Actions.DigitalContacts.DigitalInput(Action.Action));
						return;
					}
					break;
				// The E2VCA codes use Actions.VCA. E2VCAAlarm and E2VCAAlarmFinished are separate
				// events and are not paired here.
				case (ActionCode.Code.E2VCAAlarm):
					if ((E2VCAAlarm != null))
					{
						E2VCAAlarm(this, new Actions.VCA.E2VCAAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.E2VCAAlarmFinished):
					if ((E2VCAAlarmFinished != null))
					{
						E2VCAAlarmFinished(this, new Actions.VCA.E2VCAAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.E2VCACounterChanged):
					if ((E2VCACounterChanged != null))
					{
						E2VCACounterChanged(this, new Actions.VCA.E2VCACounterChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.E2VCASetCounterValue):
					if ((E2VCASetCounterValue != null))
					{
						E2VCASetCounterValue(this, new Actions.VCA.E2VCASetCounterValue(Action.Action));
						return;
					}
					break;
				// The EdgeRec codes build their classes from Actions.EdgeRecording. Adding and
				// ignoring a time range are separate cases.
				case (ActionCode.Code.EdgeRecAddTimeRange):
					if ((EdgeRecAddTimeRange != null))
					{
						EdgeRecAddTimeRange(this, new Actions.EdgeRecording.EdgeRecAddTimeRange(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EdgeRecAllFine):
					if ((EdgeRecAllFine != null))
					{
						EdgeRecAllFine(this, new Actions.EdgeRecording.EdgeRecAllFine(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EdgeRecIgnoreTimeRange):
					if ((EdgeRecIgnoreTimeRange != null))
					{
						EdgeRecIgnoreTimeRange(this, new Actions.EdgeRecording.EdgeRecIgnoreTimeRange(Action.Action));
						return;
					}
					break;
				// EnterField and LeaveField are independent events. Dispatch does not match a
				// leave with an earlier enter for the same object.
				case (ActionCode.Code.EnterField):
					if ((EnterField != null))
					{
						EnterField(this, new Actions.VCA.EnterField(Action.Action));
						return;
					}
					break;
				// The EventBackup codes use Actions.Backup, while EventRecordingChanged,
				// EventStarted and EventStopped use Actions.System, despite the shared prefix.
				case (ActionCode.Code.EventBackupDone):
					if ((EventBackupDone != null))
					{
						EventBackupDone(this, new Actions.Backup.EventBackupDone(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EventBackupFileDone):
					if ((EventBackupFileDone != null))
					{
						EventBackupFileDone(this, new Actions.Backup.EventBackupFileDone(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EventBackupFileProgress):
					if ((EventBackupFileProgress != null))
					{
						EventBackupFileProgress(this, new Actions.Backup.EventBackupFileProgress(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EventBackupFileStarted):
					if ((EventBackupFileStarted != null))
					{
						EventBackupFileStarted(this, new Actions.Backup.EventBackupFileStarted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EventBackupStarted):
					if ((EventBackupStarted != null))
					{
						EventBackupStarted(this, new Actions.Backup.EventBackupStarted(Action.Action));
						return;
					}
					break;
				// EventRecordingChanged, EventStarted and EventStopped raise their own events.
				// They are separate from StartEvent, StopEvent and KillEvent further down, which
				// share the same namespace.
				case (ActionCode.Code.EventRecordingChanged):
					if ((EventRecordingChanged != null))
					{
						EventRecordingChanged(this, new Actions.System.EventRecordingChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EventStarted):
					if ((EventStarted != null))
					{
						EventStarted(this, new Actions.System.EventStarted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.EventStopped):
					if ((EventStopped != null))
					{
						EventStopped(this, new Actions.System.EventStopped(Action.Action));
						return;
					}
					break;
				// ExportFinished and ExportProgress use Actions.RemoteExport. Any progress value
				// is read by the typed class from the payload, not computed here.
				case (ActionCode.Code.ExportFinished):
					if ((ExportFinished != null))
					{
						ExportFinished(this, new Actions.RemoteExport.ExportFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ExportProgress):
					if ((ExportProgress != null))
					{
						ExportProgress(this, new Actions.RemoteExport.ExportProgress(Action.Action));
						return;
					}
					break;
				// The three FaceRec codes (Enrollment, Event, Result) use Actions.VCA and raise
				// three separate events.
				case (ActionCode.Code.FaceRecEnrollment):
					if ((FaceRecEnrollment != null))
					{
						FaceRecEnrollment(this, new Actions.VCA.FaceRecEnrollment(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.FaceRecEvent):
					if ((FaceRecEvent != null))
					{
						FaceRecEvent(this, new Actions.VCA.FaceRecEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.FaceRecResult):
					if ((FaceRecResult != null))
					{
						FaceRecResult(this, new Actions.VCA.FaceRecResult(Action.Action));
						return;
					}
					break;
				// FastSpeedOff and FastSpeedOn are another independent pair in
				// Actions.CameraControl.
				case (ActionCode.Code.FastSpeedOff):
					if ((FastSpeedOff != null))
					{
						FastSpeedOff(this, new Actions.CameraControl.FastSpeedOff(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.FastSpeedOn):
					if ((FastSpeedOn != null))
					{
						FastSpeedOn(this, new Actions.CameraControl.FastSpeedOn(Action.Action));
						return;
					}
					break;
				// FillingPumpStatus builds its class from Actions.POS, not from the camera pump
				// codes.
				case (ActionCode.Code.FillingPumpStatus):
					if ((FillingPumpStatus != null))
					{
						FillingPumpStatus(this, new Actions.POS.FillingPumpStatus(Action.Action));
						return;
					}
					break;
				// FocusFar, FocusNear and FocusStop are three separate events. A stop arrives as
				// its own code rather than being inferred by the dispatcher.
				case (ActionCode.Code.FocusFar):
					if ((FocusFar != null))
					{
						FocusFar(this, new Actions.CameraControl.FocusFar(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.FocusNear):
					if ((FocusNear != null))
					{
						FocusNear(this, new Actions.CameraControl.FocusNear(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.FocusStop):
					if ((FocusStop != null))
					{
						FocusStop(this, new Actions.CameraControl.FocusStop(Action.Action));
						return;
					}
					break;
				// FollowRoute takes its class from Actions.VCA.
				case (ActionCode.Code.FollowRoute):
					if ((FollowRoute != null))
					{
						FollowRoute(this, new Actions.VCA.FollowRoute(Action.Action));
						return;
					}
					break;
				// FRCNotification uses Actions.System.
				case (ActionCode.Code.FRCNotification):
					if ((FRCNotification != null))
					{
						FRCNotification(this, new Actions.System.FRCNotification(Action.Action));
						return;
					}
					break;
				// GamingMachine uses Actions.POS, next to the other point-of-sale and terminal
				// codes.
				case (ActionCode.Code.GamingMachine):
					if ((GamingMachine != null))
					{
						GamingMachine(this, new Actions.POS.GamingMachine(Action.Action));
						return;
					}
					break;
				// The label and class are spelled GEMOSalarm with a lowercase "alarm", and C#
				// matches identifiers case-sensitively, so that exact spelling is required in the
				// enum, the event and the class.
				case (ActionCode.Code.GEMOSalarm):
					if ((GEMOSalarm != null))
					{
						GEMOSalarm(this, new Actions.System.GEMOSalarm(Action.Action));
						return;
					}
					break;
				// GPSResult and GPSStatus use Actions.System, while LPSPositionData,
				// LPSQueryPosition and the Vehicle codes use Actions.GPSLPS.
				case (ActionCode.Code.GPSResult):
					if ((GPSResult != null))
					{
						GPSResult(this, new Actions.System.GPSResult(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GPSStatus):
					if ((GPSStatus != null))
					{
						GPSStatus(this, new Actions.System.GPSStatus(Action.Action));
						return;
					}
					break;
				// The four GSCSVehicleAccess codes (Denied, Expired, Granted, Pending) use
				// Actions.Logistic and raise four separate events. No combined access-result event
				// is raised.
				case (ActionCode.Code.GSCSVehicleAccessDenied):
					if ((GSCSVehicleAccessDenied != null))
					{
						GSCSVehicleAccessDenied(this, new Actions.Logistic.GSCSVehicleAccessDenied(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GSCSVehicleAccessExpired):
					if ((GSCSVehicleAccessExpired != null))
					{
						GSCSVehicleAccessExpired(this, new Actions.Logistic.GSCSVehicleAccessExpired(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GSCSVehicleAccessGranted):
					if ((GSCSVehicleAccessGranted != null))
					{
						GSCSVehicleAccessGranted(this, new Actions.Logistic.GSCSVehicleAccessGranted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GSCSVehicleAccessPending):
					if ((GSCSVehicleAccessPending != null))
					{
						GSCSVehicleAccessPending(this, new Actions.Logistic.GSCSVehicleAccessPending(Action.Action));
						return;
					}
					break;
				// The GTect codes use Actions.VCA. Each Alarm code and its AlarmFinished partner
				// are separate cases, so a handler that needs alarm duration has to subscribe to
				// both and pair them itself.
				case (ActionCode.Code.GTectADAlarm):
					if ((GTectADAlarm != null))
					{
						GTectADAlarm(this, new Actions.VCA.GTectADAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectADAlarmFinished):
					if ((GTectADAlarmFinished != null))
					{
						GTectADAlarmFinished(this, new Actions.VCA.GTectADAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectADReport):
					if ((GTectADReport != null))
					{
						GTectADReport(this, new Actions.VCA.GTectADReport(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectAIAlarm):
					if ((GTectAIAlarm != null))
					{
						GTectAIAlarm(this, new Actions.VCA.GTectAIAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectAIAlarmFinished):
					if ((GTectAIAlarmFinished != null))
					{
						GTectAIAlarmFinished(this, new Actions.VCA.GTectAIAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectAIInfo):
					if ((GTectAIInfo != null))
					{
						GTectAIInfo(this, new Actions.VCA.GTectAIInfo(Action.Action));
						return;
					}
					break;
				// GTectAIInfoRequest is raised like any other incoming code. Dispatch does not
				// answer it, and a GTectAIInfo reply reaches subscribers only through its own
				// later Dispatch call.
				case (ActionCode.Code.GTectAIInfoRequest):
					if ((GTectAIInfoRequest != null))
					{
						GTectAIInfoRequest(this, new Actions.VCA.GTectAIInfoRequest(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectAIObjectCount):
					if ((GTectAIObjectCount != null))
					{
						GTectAIObjectCount(this, new Actions.VCA.GTectAIObjectCount(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectAIReport):
					if ((GTectAIReport != null))
					{
						GTectAIReport(this, new Actions.VCA.GTectAIReport(Action.Action));
						return;
					}
					break;
				// GTectAnalyticsFailoverNotification and GTectAnalyticsLiveCheck use Actions.VCA,
				// unlike IPCamFailoverNotification and ChannelLiveCheck, which use Actions.Video.
				case (ActionCode.Code.GTectAnalyticsFailoverNotification):
					if ((GTectAnalyticsFailoverNotification != null))
					{
						GTectAnalyticsFailoverNotification(this, new Actions.VCA.GTectAnalyticsFailoverNotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectAnalyticsLiveCheck):
					if ((GTectAnalyticsLiveCheck != null))
					{
						GTectAnalyticsLiveCheck(this, new Actions.VCA.GTectAnalyticsLiveCheck(Action.Action));
						return;
					}
					break;
				// GTectContrastFailed, GTectContrastOK and GTectContrastReport differ from
				// VideoContrastDetected and VideoContrastFailed, which build their classes from
				// Actions.Video.
				case (ActionCode.Code.GTectContrastFailed):
					if ((GTectContrastFailed != null))
					{
						GTectContrastFailed(this, new Actions.VCA.GTectContrastFailed(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectContrastOK):
					if ((GTectContrastOK != null))
					{
						GTectContrastOK(this, new Actions.VCA.GTectContrastOK(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectContrastReport):
					if ((GTectContrastReport != null))
					{
						GTectContrastReport(this, new Actions.VCA.GTectContrastReport(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectDualSensorAlarm):
					if ((GTectDualSensorAlarm != null))
					{
						GTectDualSensorAlarm(this, new Actions.VCA.GTectDualSensorAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectDualSensorAlarmFinished):
					if ((GTectDualSensorAlarmFinished != null))
					{
						GTectDualSensorAlarmFinished(this, new Actions.VCA.GTectDualSensorAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectSceneValidationAlarm):
					if ((GTectSceneValidationAlarm != null))
					{
						GTectSceneValidationAlarm(this, new Actions.VCA.GTectSceneValidationAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectSceneValidationAlarmFinished):
					if ((GTectSceneValidationAlarmFinished != null))
					{
						GTectSceneValidationAlarmFinished(this, new Actions.VCA.GTectSceneValidationAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectSceneValidationReport):
					if ((GTectSceneValidationReport != null))
					{
						GTectSceneValidationReport(this, new Actions.VCA.GTectSceneValidationReport(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMDAlarm):
					if ((GTectVMDAlarm != null))
					{
						GTectVMDAlarm(this, new Actions.VCA.GTectVMDAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMDAlarmFinished):
					if ((GTectVMDAlarmFinished != null))
					{
						GTectVMDAlarmFinished(this, new Actions.VCA.GTectVMDAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMDInhibitAlarm):
					if ((GTectVMDInhibitAlarm != null))
					{
						GTectVMDInhibitAlarm(this, new Actions.VCA.GTectVMDInhibitAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMDInhibitAlarmFinished):
					if ((GTectVMDInhibitAlarmFinished != null))
					{
						GTectVMDInhibitAlarmFinished(this, new Actions.VCA.GTectVMDInhibitAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMDReport):
					if ((GTectVMDReport != null))
					{
						GTectVMDReport(this, new Actions.VCA.GTectVMDReport(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMXAlarm):
					if ((GTectVMXAlarm != null))
					{
						GTectVMXAlarm(this, new Actions.VCA.GTectVMXAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMXAlarmFinished):
					if ((GTectVMXAlarmFinished != null))
					{
						GTectVMXAlarmFinished(this, new Actions.VCA.GTectVMXAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.GTectVMXReport):
					if ((GTectVMXReport != null))
					{
						GTectVMXReport(this, new Actions.VCA.GTectVMXReport(Action.Action));
						return;
					}
					break;
				// IASSettingsChanged uses Actions.Video, while SystemSettingsChanged uses
				// Actions.System.
				case (ActionCode.Code.IASSettingsChanged):
					if ((IASSettingsChanged != null))
					{
						IASSettingsChanged(this, new Actions.Video.IASSettingsChanged(Action.Action));
						return;
					}
					break;
				// IdleObject and RemovedObject are separate Actions.VCA events.
				case (ActionCode.Code.IdleObject):
					if ((IdleObject != null))
					{
						IdleObject(this, new Actions.VCA.IdleObject(Action.Action));
						return;
					}
					break;
				// ImageExportNotification uses Actions.ViewerNotification, not Actions.Imex or
				// Actions.RemoteExport.
				case (ActionCode.Code.ImageExportNotification):
					if ((ImageExportNotification != null))
					{
						ImageExportNotification(this, new Actions.ViewerNotification.ImageExportNotification(Action.Action));
						return;
					}
					break;
				// The Imex codes take their classes from Actions.Imex. The three capacity codes
				// mirror the AutoBackupCapacityMonitoring ones but raise their own events.
				case (ActionCode.Code.ImexCapacityFileAutoDeleted):
					if ((ImexCapacityFileAutoDeleted != null))
					{
						ImexCapacityFileAutoDeleted(this, new Actions.Imex.ImexCapacityFileAutoDeleted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ImexCapacityOutOfDiskSpace):
					if ((ImexCapacityOutOfDiskSpace != null))
					{
						ImexCapacityOutOfDiskSpace(this, new Actions.Imex.ImexCapacityOutOfDiskSpace(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ImexCapacityWarning):
					if ((ImexCapacityWarning != null))
					{
						ImexCapacityWarning(this, new Actions.Imex.ImexCapacityWarning(Action.Action));
						return;
					}
					break;
				// ImexExportEventImage, ImexExportImageFromDB and ImexExportImageFromLiveStream
				// are three separate codes, so the image source is decided by which code arrives.
				case (ActionCode.Code.ImexExportEventImage):
					if ((ImexExportEventImage != null))
					{
						ImexExportEventImage(this, new Actions.Imex.ImexExportEventImage(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ImexExportImageFromDB):
					if ((ImexExportImageFromDB != null))
					{
						ImexExportImageFromDB(this, new Actions.Imex.ImexExportImageFromDB(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ImexExportImageFromLiveStream):
					if ((ImexExportImageFromLiveStream != null))
					{
						ImexExportImageFromLiveStream(this, new Actions.Imex.ImexExportImageFromLiveStream(Action.Action));
						return;
					}
					break;
				// InfoEvent uses Actions.System, alongside SystemInfo and SystemWarning, which are
				// separate events.
				case (ActionCode.Code.InfoEvent):
					if ((InfoEvent != null))
					{
						InfoEvent(this, new Actions.System.InfoEvent(Action.Action));
						return;
					}
					break;
				// InitializeRemoteExport is its own case. Dispatch does not require it to come
				// before StartRemoteExport; any such order has to be enforced by the handlers.
				case (ActionCode.Code.InitializeRemoteExport):
					if ((InitializeRemoteExport != null))
					{
						InitializeRemoteExport(this, new Actions.RemoteExport.InitializeRemoteExport(Action.Action));
						return;
					}
					break;
				// InterfaceRawAnswer and InterfaceRawData use Actions.POS, unlike the ACS and ATM
				// raw pairs, which use Actions.ATM.
				case (ActionCode.Code.InterfaceRawAnswer):
					if ((InterfaceRawAnswer != null))
					{
						InterfaceRawAnswer(this, new Actions.POS.InterfaceRawAnswer(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.InterfaceRawData):
					if ((InterfaceRawData != null))
					{
						InterfaceRawData(this, new Actions.POS.InterfaceRawData(Action.Action));
						return;
					}
					break;
				// The IOI43 codes use Actions.DigitalContacts. They are separate from
				// ResetMainboard, Temperature and the Watchdog codes, which use the same namespace
				// under shorter names.
				case (ActionCode.Code.IOI43ResetMainboard):
					if ((IOI43ResetMainboard != null))
					{
						IOI43ResetMainboard(this, new Actions.DigitalContacts.IOI43ResetMainboard(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IOI43Temperature):
					if ((IOI43Temperature != null))
					{
						IOI43Temperature(this, new Actions.DigitalContacts.IOI43Temperature(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IOI43WDActivate):
					if ((IOI43WDActivate != null))
					{
						IOI43WDActivate(this, new Actions.DigitalContacts.IOI43WDActivate(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IOI43WDDeactivate):
					if ((IOI43WDDeactivate != null))
					{
						IOI43WDDeactivate(this, new Actions.DigitalContacts.IOI43WDDeactivate(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IOI43WDTrigger):
					if ((IOI43WDTrigger != null))
					{
						IOI43WDTrigger(this, new Actions.DigitalContacts.IOI43WDTrigger(Action.Action));
						return;
					}
					break;
				// IPCameraRawCommand and IPCameraRawCommandEx use Actions.Video and raise separate
				// events, like the other Ex variants in this switch.
				case (ActionCode.Code.IPCameraRawCommand):
					if ((IPCameraRawCommand != null))
					{
						IPCameraRawCommand(this, new Actions.Video.IPCameraRawCommand(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IPCameraRawCommandEx):
					if ((IPCameraRawCommandEx != null))
					{
						IPCameraRawCommandEx(this, new Actions.Video.IPCameraRawCommandEx(Action.Action));
						return;
					}
					break;
				// IPCamFailoverNotification and IPCamFailoverRestore are independent events.
				// Dispatch keeps no failover state between them.
				case (ActionCode.Code.IPCamFailoverNotification):
					if ((IPCamFailoverNotification != null))
					{
						IPCamFailoverNotification(this, new Actions.Video.IPCamFailoverNotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IPCamFailoverRestore):
					if ((IPCamFailoverRestore != null))
					{
						IPCamFailoverRestore(this, new Actions.Video.IPCamFailoverRestore(Action.Action));
						return;
					}
					break;
				// IPSwitchOperation uses Actions.System.
				case (ActionCode.Code.IPSwitchOperation):
					if ((IPSwitchOperation != null))
					{
						IPSwitchOperation(this, new Actions.System.IPSwitchOperation(Action.Action));
						return;
					}
					break;
				// IrisClose, IrisOpen and IrisStop follow the same three-code pattern as focus,
				// pan, tilt and zoom.
				case (ActionCode.Code.IrisClose):
					if ((IrisClose != null))
					{
						IrisClose(this, new Actions.CameraControl.IrisClose(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IrisOpen):
					if ((IrisOpen != null))
					{
						IrisOpen(this, new Actions.CameraControl.IrisOpen(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.IrisStop):
					if ((IrisStop != null))
					{
						IrisStop(this, new Actions.CameraControl.IrisStop(Action.Action));
						return;
					}
					break;
				// KeepAliveSignal uses Actions.System. Dispatch does no timing of its own, so
				// detecting missing keep-alives is left to subscribers.
				case (ActionCode.Code.KeepAliveSignal):
					if ((KeepAliveSignal != null))
					{
						KeepAliveSignal(this, new Actions.System.KeepAliveSignal(Action.Action));
						return;
					}
					break;
				// KeyPressed and KeyReleased are separate Actions.DigitalContacts events. How long
				// a key was held can only be worked out by a handler that subscribes to both.
				case (ActionCode.Code.KeyPressed):
					if ((KeyPressed != null))
					{
						KeyPressed(this, new Actions.DigitalContacts.KeyPressed(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.KeyReleased):
					if ((KeyReleased != null))
					{
						KeyReleased(this, new Actions.DigitalContacts.KeyReleased(Action.Action));
						return;
					}
					break;
				// KillAllEvents, KillEvent and KillEventByID are three separate System codes. A
				// KillEvent subscriber is not called for the ByID or All variants.
				case (ActionCode.Code.KillAllEvents):
					if ((KillAllEvents != null))
					{
						KillAllEvents(this, new Actions.System.KillAllEvents(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.KillEvent):
					if ((KillEvent != null))
					{
						KillEvent(this, new Actions.System.KillEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.KillEventByID):
					if ((KillEventByID != null))
					{
						KillEventByID(this, new Actions.System.KillEventByID(Action.Action));
						return;
					}
					break;
				// LeaveField is the counterpart case to EnterField above, and it raises its own
				// event.
				case (ActionCode.Code.LeaveField):
					if ((LeaveField != null))
					{
						LeaveField(this, new Actions.VCA.LeaveField(Action.Action));
						return;
					}
					break;
				// From this case through the VideoEvent case further down, each code builds its
				// class from the namespace of the same prefix. Every Response code is a distinct
				// case with its own event, separate from the code it answers.
				case (ActionCode.Code.LenelAccessEvent):
					if ((LenelAccessEvent != null))
					{
						LenelAccessEvent(this, new Actions.Lenel.LenelAccessEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelAlarmInput):
					if ((LenelAlarmInput != null))
					{
						LenelAlarmInput(this, new Actions.Lenel.LenelAlarmInput(Action.Action));
						return;
					}
					break;
				// A Response code raises only the Response event. Subscribers to the matching
				// non-Response event, such as the AlarmInput one above, do not see it.
				case (ActionCode.Code.LenelAlarmInputResponse):
					if ((LenelAlarmInputResponse != null))
					{
						LenelAlarmInputResponse(this, new Actions.Lenel.LenelAlarmInputResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelAlarmOutput):
					if ((LenelAlarmOutput != null))
					{
						LenelAlarmOutput(this, new Actions.Lenel.LenelAlarmOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelAlarmOutputResponse):
					if ((LenelAlarmOutputResponse != null))
					{
						LenelAlarmOutputResponse(this, new Actions.Lenel.LenelAlarmOutputResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelAlarmPanel):
					if ((LenelAlarmPanel != null))
					{
						LenelAlarmPanel(this, new Actions.Lenel.LenelAlarmPanel(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelAlarmPanelResponse):
					if ((LenelAlarmPanelResponse != null))
					{
						LenelAlarmPanelResponse(this, new Actions.Lenel.LenelAlarmPanelResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelFireEvent):
					if ((LenelFireEvent != null))
					{
						LenelFireEvent(this, new Actions.Lenel.LenelFireEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelGenericEvent):
					if ((LenelGenericEvent != null))
					{
						LenelGenericEvent(this, new Actions.Lenel.LenelGenericEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntercomEvent):
					if ((LenelIntercomEvent != null))
					{
						LenelIntercomEvent(this, new Actions.Lenel.LenelIntercomEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionArea):
					if ((LenelIntrusionArea != null))
					{
						LenelIntrusionArea(this, new Actions.Lenel.LenelIntrusionArea(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionAreaResponse):
					if ((LenelIntrusionAreaResponse != null))
					{
						LenelIntrusionAreaResponse(this, new Actions.Lenel.LenelIntrusionAreaResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionDoor):
					if ((LenelIntrusionDoor != null))
					{
						LenelIntrusionDoor(this, new Actions.Lenel.LenelIntrusionDoor(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionDoorResponse):
					if ((LenelIntrusionDoorResponse != null))
					{
						LenelIntrusionDoorResponse(this, new Actions.Lenel.LenelIntrusionDoorResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionZone):
					if ((LenelIntrusionZone != null))
					{
						LenelIntrusionZone(this, new Actions.Lenel.LenelIntrusionZone(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionZoneOutput):
					if ((LenelIntrusionZoneOutput != null))
					{
						LenelIntrusionZoneOutput(this, new Actions.Lenel.LenelIntrusionZoneOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionZoneOutputResponse):
					if ((LenelIntrusionZoneOutputResponse != null))
					{
						LenelIntrusionZoneOutputResponse(this, new Actions.Lenel.LenelIntrusionZoneOutputResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelIntrusionZoneResponse):
					if ((LenelIntrusionZoneResponse != null))
					{
						LenelIntrusionZoneResponse(this, new Actions.Lenel.LenelIntrusionZoneResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelOffBoardRelayOutput):
					if ((LenelOffBoardRelayOutput != null))
					{
						LenelOffBoardRelayOutput(this, new Actions.Lenel.LenelOffBoardRelayOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelOffBoardRelayOutputResponse):
					if ((LenelOffBoardRelayOutputResponse != null))
					{
						LenelOffBoardRelayOutputResponse(this, new Actions.Lenel.LenelOffBoardRelayOutputResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelOnBoardRelayOutput):
					if ((LenelOnBoardRelayOutput != null))
					{
						LenelOnBoardRelayOutput(this, new Actions.Lenel.LenelOnBoardRelayOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelOnBoardRelayOutputResponse):
					if ((LenelOnBoardRelayOutputResponse != null))
					{
						LenelOnBoardRelayOutputResponse(this, new Actions.Lenel.LenelOnBoardRelayOutputResponse(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelRawData):
					if ((LenelRawData != null))
					{
						LenelRawData(this, new Actions.Lenel.LenelRawData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReader):
					if ((LenelReader != null))
					{
						LenelReader(this, new Actions.Lenel.LenelReader(Action.Action));
						return;
					}
					break;
				// The reader inputs and outputs are numbered 1 and 2, and each number and each
				// Response form is its own case, so the reader input and output codes here make
				// eight separate events.
				case (ActionCode.Code.LenelReaderInput1):
					if ((LenelReaderInput1 != null))
					{
						LenelReaderInput1(this, new Actions.Lenel.LenelReaderInput1(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderInput1Response):
					if ((LenelReaderInput1Response != null))
					{
						LenelReaderInput1Response(this, new Actions.Lenel.LenelReaderInput1Response(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderInput2):
					if ((LenelReaderInput2 != null))
					{
						LenelReaderInput2(this, new Actions.Lenel.LenelReaderInput2(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderInput2Response):
					if ((LenelReaderInput2Response != null))
					{
						LenelReaderInput2Response(this, new Actions.Lenel.LenelReaderInput2Response(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderOutput1):
					if ((LenelReaderOutput1 != null))
					{
						LenelReaderOutput1(this, new Actions.Lenel.LenelReaderOutput1(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderOutput1Response):
					if ((LenelReaderOutput1Response != null))
					{
						LenelReaderOutput1Response(this, new Actions.Lenel.LenelReaderOutput1Response(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderOutput2):
					if ((LenelReaderOutput2 != null))
					{
						LenelReaderOutput2(this, new Actions.Lenel.LenelReaderOutput2(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderOutput2Response):
					if ((LenelReaderOutput2Response != null))
					{
						LenelReaderOutput2Response(this, new Actions.Lenel.LenelReaderOutput2Response(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelReaderResponse):
					if ((LenelReaderResponse != null))
					{
						LenelReaderResponse(this, new Actions.Lenel.LenelReaderResponse(Action.Action));
						return;
					}
					break;
				// RefreshNames is dispatched like any other incoming code. Dispatch does not
				// refresh anything itself.
				case (ActionCode.Code.LenelRefreshNames):
					if ((LenelRefreshNames != null))
					{
						LenelRefreshNames(this, new Actions.Lenel.LenelRefreshNames(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelSecurityEvent):
					if ((LenelSecurityEvent != null))
					{
						LenelSecurityEvent(this, new Actions.Lenel.LenelSecurityEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LenelVideoEvent):
					if ((LenelVideoEvent != null))
					{
						LenelVideoEvent(this, new Actions.Lenel.LenelVideoEvent(Action.Action));
						return;
					}
					break;
				// LiveCheck uses Actions.System and is separate from ChannelLiveCheck and
				// KeepAliveSignal.
				case (ActionCode.Code.LiveCheck):
					if ((LiveCheck != null))
					{
						LiveCheck(this, new Actions.System.LiveCheck(Action.Action));
						return;
					}
					break;
				// LiveStreamProxyConnectionCount uses Actions.System. Any count it carries is read
				// from the payload by the typed class.
				case (ActionCode.Code.LiveStreamProxyConnectionCount):
					if ((LiveStreamProxyConnectionCount != null))
					{
						LiveStreamProxyConnectionCount(this, new Actions.System.LiveStreamProxyConnectionCount(Action.Action));
						return;
					}
					break;
				// The LogBarcode codes (Data, DataLPS, ID, OrderID) use Actions.Logistic and raise
				// four separate events.
				case (ActionCode.Code.LogBarcodeData):
					if ((LogBarcodeData != null))
					{
						LogBarcodeData(this, new Actions.Logistic.LogBarcodeData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LogBarcodeDataLPS):
					if ((LogBarcodeDataLPS != null))
					{
						LogBarcodeDataLPS(this, new Actions.Logistic.LogBarcodeDataLPS(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LogBarcodeID):
					if ((LogBarcodeID != null))
					{
						LogBarcodeID(this, new Actions.Logistic.LogBarcodeID(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LogBarcodeOrderID):
					if ((LogBarcodeOrderID != null))
					{
						LogBarcodeOrderID(this, new Actions.Logistic.LogBarcodeOrderID(Action.Action));
						return;
					}
					break;
				// Recognition results come under three codes with three namespaces:
				// LogNPRRecognition in Actions.Logistic, LPRRecognition in Actions.VCA, and
				// NPRRecognition in Actions.Video. A handler for one does not see the others.
				case (ActionCode.Code.LogNPRRecognition):
					if ((LogNPRRecognition != null))
					{
						LogNPRRecognition(this, new Actions.Logistic.LogNPRRecognition(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LPRRecognition):
					if ((LPRRecognition != null))
					{
						LPRRecognition(this, new Actions.VCA.LPRRecognition(Action.Action));
						return;
					}
					break;
				// The LPS codes use Actions.GPSLPS. LPSQueryPosition is dispatched as an incoming
				// event, and any LPSPositionData reply comes through its own Dispatch call.
				case (ActionCode.Code.LPSPositionData):
					if ((LPSPositionData != null))
					{
						LPSPositionData(this, new Actions.GPSLPS.LPSPositionData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.LPSQueryPosition):
					if ((LPSQueryPosition != null))
					{
						LPSQueryPosition(this, new Actions.GPSLPS.LPSQueryPosition(Action.Action));
						return;
					}
					break;
				// MediaChannelSetupInfo uses Actions.Video.
				case (ActionCode.Code.MediaChannelSetupInfo):
					if ((MediaChannelSetupInfo != null))
					{
						MediaChannelSetupInfo(this, new Actions.Video.MediaChannelSetupInfo(Action.Action));
						return;
					}
					break;
				// MoveToAbsolutePosition, MoveToBySpeed and MoveToRelativePosition are three
				// separate Actions.CameraControl events, and each payload is handled by its own
				// typed class.
				case (ActionCode.Code.MoveToAbsolutePosition):
					if ((MoveToAbsolutePosition != null))
					{
						MoveToAbsolutePosition(this, new Actions.CameraControl.MoveToAbsolutePosition(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.MoveToBySpeed):
					if ((MoveToBySpeed != null))
					{
						MoveToBySpeed(this, new Actions.CameraControl.MoveToBySpeed(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.MoveToRelativePosition):
					if ((MoveToRelativePosition != null))
					{
						MoveToRelativePosition(this, new Actions.CameraControl.MoveToRelativePosition(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.NPRRawData):
					if ((NPRRawData != null))
					{
						NPRRawData(this, new Actions.Video.NPRRawData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.NPRRecognition):
					if ((NPRRecognition != null))
					{
						NPRRecognition(this, new Actions.Video.NPRRecognition(Action.Action));
						return;
					}
					break;
				// OnvifNotificationMessage uses Actions.CameraNotification, the same namespace as
				// Counter and TemperatureDetection.
				case (ActionCode.Code.OnvifNotificationMessage):
					if ((OnvifNotificationMessage != null))
					{
						OnvifNotificationMessage(this, new Actions.CameraNotification.OnvifNotificationMessage(Action.Action));
						return;
					}
					break;
				// PanAuto, PanLeft, PanRight and PanStop each have a case. Pan direction is
				// decided by which code arrives, not by a value checked here.
				case (ActionCode.Code.PanAuto):
					if ((PanAuto != null))
					{
						PanAuto(this, new Actions.CameraControl.PanAuto(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PanLeft):
					if ((PanLeft != null))
					{
						PanLeft(this, new Actions.CameraControl.PanLeft(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PanRight):
					if ((PanRight != null))
					{
						PanRight(this, new Actions.CameraControl.PanRight(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PanStop):
					if ((PanStop != null))
					{
						PanStop(this, new Actions.CameraControl.PanStop(Action.Action));
						return;
					}
					break;
				// PlazaTransaction uses Actions.Logistic, while ATMTransaction and
				// TorvozoTransaction use their own namespaces. All three are separate events.
				case (ActionCode.Code.PlazaTransaction):
					if ((PlazaTransaction != null))
					{
						PlazaTransaction(this, new Actions.Logistic.PlazaTransaction(Action.Action));
						return;
					}
					break;
				// POSData, POSDataEx and POSStatus use Actions.POS. The Ex form, as elsewhere, is
				// a separate code and event.
				case (ActionCode.Code.POSData):
					if ((POSData != null))
					{
						POSData(this, new Actions.POS.POSData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.POSDataEx):
					if ((POSDataEx != null))
					{
						POSDataEx(this, new Actions.POS.POSDataEx(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.POSStatus):
					if ((POSStatus != null))
					{
						POSStatus(this, new Actions.POS.POSStatus(Action.Action));
						return;
					}
					break;
				// The PP codes build their classes from Actions.PP. DeviceOffline/DeviceOnline and
				// InterfaceOffline/InterfaceOnline are separate pairs with no state kept here.
				case (ActionCode.Code.PPDeviceAlarm):
					if ((PPDeviceAlarm != null))
					{
						PPDeviceAlarm(this, new Actions.PP.PPDeviceAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPDeviceInput):
					if ((PPDeviceInput != null))
					{
						PPDeviceInput(this, new Actions.PP.PPDeviceInput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPDeviceOffline):
					if ((PPDeviceOffline != null))
					{
						PPDeviceOffline(this, new Actions.PP.PPDeviceOffline(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPDeviceOnline):
					if ((PPDeviceOnline != null))
					{
						PPDeviceOnline(this, new Actions.PP.PPDeviceOnline(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPInterfaceOffline):
					if ((PPInterfaceOffline != null))
					{
						PPInterfaceOffline(this, new Actions.PP.PPInterfaceOffline(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPInterfaceOnline):
					if ((PPInterfaceOnline != null))
					{
						PPInterfaceOnline(this, new Actions.PP.PPInterfaceOnline(Action.Action));
						return;
					}
					break;
				// PPQueryInterface and PPSetDeviceOutput are dispatched as incoming events like
				// the rest. Any reply or change they cause is up to the handlers.
				case (ActionCode.Code.PPQueryInterface):
					if ((PPQueryInterface != null))
					{
						PPQueryInterface(this, new Actions.PP.PPQueryInterface(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPSetDeviceOutput):
					if ((PPSetDeviceOutput != null))
					{
						PPSetDeviceOutput(this, new Actions.PP.PPSetDeviceOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPSubcellAlarm):
					if ((PPSubcellAlarm != null))
					{
						PPSubcellAlarm(this, new Actions.PP.PPSubcellAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PPZoneAlarm):
					if ((PPZoneAlarm != null))
					{
						PPZoneAlarm(this, new Actions.PP.PPZoneAlarm(Action.Action));
						return;
					}
					break;
				// PrePosCallUpOnvif is a separate code from PrePosCallUp. A PrePosCallUp
				// subscriber is not called for the Onvif form.
				case (ActionCode.Code.PrePosCallUp):
					if ((PrePosCallUp != null))
					{
						PrePosCallUp(this, new Actions.CameraControl.PrePosCallUp(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PrePosCallUpOnvif):
					if ((PrePosCallUpOnvif != null))
					{
						PrePosCallUpOnvif(this, new Actions.CameraControl.PrePosCallUpOnvif(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PrePosClear):
					if ((PrePosClear != null))
					{
						PrePosClear(this, new Actions.CameraControl.PrePosClear(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.PrePosSave):
					if ((PrePosSave != null))
					{
						PrePosSave(this, new Actions.CameraControl.PrePosSave(Action.Action));
						return;
					}
					break;
				// RedundantPowerFailure and RedundantPowerOk use Actions.System and are separate
				// events.
				case (ActionCode.Code.RedundantPowerFailure):
					if ((RedundantPowerFailure != null))
					{
						RedundantPowerFailure(this, new Actions.System.RedundantPowerFailure(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.RedundantPowerOk):
					if ((RedundantPowerOk != null))
					{
						RedundantPowerOk(this, new Actions.System.RedundantPowerOk(Action.Action));
						return;
					}
					break;
				// RemovedObject uses Actions.VCA.
				case (ActionCode.Code.RemovedObject):
					if ((RemovedObject != null))
					{
						RemovedObject(this, new Actions.VCA.RemovedObject(Action.Action));
						return;
					}
					break;
				// The four Replication codes (Finished, Progress, Started, Stopped) use
				// Actions.System. Dispatch does not check their order.
				case (ActionCode.Code.ReplicationFinished):
					if ((ReplicationFinished != null))
					{
						ReplicationFinished(this, new Actions.System.ReplicationFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ReplicationProgress):
					if ((ReplicationProgress != null))
					{
						ReplicationProgress(this, new Actions.System.ReplicationProgress(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ReplicationStarted):
					if ((ReplicationStarted != null))
					{
						ReplicationStarted(this, new Actions.System.ReplicationStarted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ReplicationStopped):
					if ((ReplicationStopped != null))
					{
						ReplicationStopped(this, new Actions.System.ReplicationStopped(Action.Action));
						return;
					}
					break;
				// ResetMainboard uses Actions.DigitalContacts and is separate from
				// IOI43ResetMainboard.
				case (ActionCode.Code.ResetMainboard):
					if ((ResetMainboard != null))
					{
						ResetMainboard(this, new Actions.DigitalContacts.ResetMainboard(Action.Action));
						return;
					}
					break;
				// The Safebag codes build their classes from Actions.CashManagement, a namespace
				// used only by this group.
				case (ActionCode.Code.SafebagClose):
					if ((SafebagClose != null))
					{
						SafebagClose(this, new Actions.CashManagement.SafebagClose(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SafebagData):
					if ((SafebagData != null))
					{
						SafebagData(this, new Actions.CashManagement.SafebagData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SafebagOpen):
					if ((SafebagOpen != null))
					{
						SafebagOpen(this, new Actions.CashManagement.SafebagOpen(Action.Action));
						return;
					}
					break;
				// The SafebagPassingOfRisk codes (Data, Start, Stop) are three separate events.
				// Data arriving without a Start is still dispatched.
				case (ActionCode.Code.SafebagPassingOfRiskData):
					if ((SafebagPassingOfRiskData != null))
					{
						SafebagPassingOfRiskData(this, new Actions.CashManagement.SafebagPassingOfRiskData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SafebagPassingOfRiskStart):
					if ((SafebagPassingOfRiskStart != null))
					{
						SafebagPassingOfRiskStart(this, new Actions.CashManagement.SafebagPassingOfRiskStart(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SafebagPassingOfRiskStop):
					if ((SafebagPassingOfRiskStop != null))
					{
						SafebagPassingOfRiskStop(this, new Actions.CashManagement.SafebagPassingOfRiskStop(Action.Action));
						return;
					}
					break;
				// SceneStoreModification uses Actions.ViewerNotification, while StartSceneStore
				// uses Actions.RemoteExport.
				case (ActionCode.Code.SceneStoreModification):
					if ((SceneStoreModification != null))
					{
						SceneStoreModification(this, new Actions.ViewerNotification.SceneStoreModification(Action.Action));
						return;
					}
					break;
				// The Sensor codes use Actions.Video, except SensorAudioAlarm, which uses
				// Actions.Audio. Each alarm and its Finished form are separate events.
				case (ActionCode.Code.SensorAlarmFinished):
					if ((SensorAlarmFinished != null))
					{
						SensorAlarmFinished(this, new Actions.Video.SensorAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SensorAudioAlarm):
					if ((SensorAudioAlarm != null))
					{
						SensorAudioAlarm(this, new Actions.Audio.SensorAudioAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SensorInhibitAlarmFinished):
					if ((SensorInhibitAlarmFinished != null))
					{
						SensorInhibitAlarmFinished(this, new Actions.Video.SensorInhibitAlarmFinished(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SensorInhibitVideoAlarm):
					if ((SensorInhibitVideoAlarm != null))
					{
						SensorInhibitVideoAlarm(this, new Actions.Video.SensorInhibitVideoAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SensorVideoAlarm):
					if ((SensorVideoAlarm != null))
					{
						SensorVideoAlarm(this, new Actions.Video.SensorVideoAlarm(Action.Action));
						return;
					}
					break;
				// SetCameraText is separate from CameraTextOn and CameraTextOff, although all
				// three use Actions.CameraControl.
				case (ActionCode.Code.SetCameraText):
					if ((SetCameraText != null))
					{
						SetCameraText(this, new Actions.CameraControl.SetCameraText(Action.Action));
						return;
					}
					break;
				// SetChannelParameter and SetClientVCA use Actions.Video, not Actions.System or
				// Actions.VCA.
				case (ActionCode.Code.SetChannelParameter):
					if ((SetChannelParameter != null))
					{
						SetChannelParameter(this, new Actions.Video.SetChannelParameter(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SetClientVCA):
					if ((SetClientVCA != null))
					{
						SetClientVCA(this, new Actions.Video.SetClientVCA(Action.Action));
						return;
					}
					break;
				// SetClock uses Actions.System, while SetSystemTime uses Actions.Video. The two
				// codes raise different events.
				case (ActionCode.Code.SetClock):
					if ((SetClock != null))
					{
						SetClock(this, new Actions.System.SetClock(Action.Action));
						return;
					}
					break;
				// SetDigitalOutput is the output counterpart of DigitalInput, in the same
				// Actions.DigitalContacts namespace.
				case (ActionCode.Code.SetDigitalOutput):
					if ((SetDigitalOutput != null))
					{
						SetDigitalOutput(this, new Actions.DigitalContacts.SetDigitalOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SetExportMarker):
					if ((SetExportMarker != null))
					{
						SetExportMarker(this, new Actions.RemoteExport.SetExportMarker(Action.Action));
						return;
					}
					break;
				// SetLED and SetLEDBlink are separate codes, so steady and blinking states arrive
				// through different events.
				case (ActionCode.Code.SetLED):
					if ((SetLED != null))
					{
						SetLED(this, new Actions.DigitalContacts.SetLED(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SetLEDBlink):
					if ((SetLEDBlink != null))
					{
						SetLEDBlink(this, new Actions.DigitalContacts.SetLEDBlink(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SetSystemTime):
					if ((SetSystemTime != null))
					{
						SetSystemTime(this, new Actions.Video.SetSystemTime(Action.Action));
						return;
					}
					break;
				// SetTestPictureMode uses Actions.Video.
				case (ActionCode.Code.SetTestPictureMode):
					if ((SetTestPictureMode != null))
					{
						SetTestPictureMode(this, new Actions.Video.SetTestPictureMode(Action.Action));
						return;
					}
					break;
				// SetupChanged and SetupUploadProgress use Actions.System and raise separate
				// events.
				case (ActionCode.Code.SetupChanged):
					if ((SetupChanged != null))
					{
						SetupChanged(this, new Actions.System.SetupChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SetupUploadProgress):
					if ((SetupUploadProgress != null))
					{
						SetupUploadProgress(this, new Actions.System.SetupUploadProgress(Action.Action));
						return;
					}
					break;
				// SetWatchdog uses Actions.System, while WatchdogActivate, WatchdogDeactivate,
				// WatchdogTrigger and the IOI43WD codes use Actions.DigitalContacts.
				case (ActionCode.Code.SetWatchdog):
					if ((SetWatchdog != null))
					{
						SetWatchdog(this, new Actions.System.SetWatchdog(Action.Action));
						return;
					}
					break;
				// The Torvozo case labels spell the prefix with a lowercase z, but the classes
				// come from Actions.TorvoZo with a capital Z. Namespace names are case-sensitive,
				// so that exact spelling is what resolves. These cases sit before the SMRP group,
				// which has no effect on matching.
				case (ActionCode.Code.TorvozoControl):
					if ((TorvozoControl != null))
					{
						TorvozoControl(this, new Actions.TorvoZo.TorvozoControl(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TorvozoDeviceEvent):
					if ((TorvozoDeviceEvent != null))
					{
						TorvozoDeviceEvent(this, new Actions.TorvoZo.TorvozoDeviceEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TorvozoEntry):
					if ((TorvozoEntry != null))
					{
						TorvozoEntry(this, new Actions.TorvoZo.TorvozoEntry(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TorvozoExit):
					if ((TorvozoExit != null))
					{
						TorvozoExit(this, new Actions.TorvoZo.TorvozoExit(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TorvozoTransaction):
					if ((TorvozoTransaction != null))
					{
						TorvozoTransaction(this, new Actions.TorvoZo.TorvozoTransaction(Action.Action));
						return;
					}
					break;
				// SMRPViewerCleared and SMRPViewerConnected use Actions.System. They are separate
				// from ViewerCleared and ViewerConnected, which use Actions.ViewerNotification.
				case (ActionCode.Code.SMRPViewerCleared):
					if ((SMRPViewerCleared != null))
					{
						SMRPViewerCleared(this, new Actions.System.SMRPViewerCleared(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SMRPViewerConnected):
					if ((SMRPViewerConnected != null))
					{
						SMRPViewerConnected(this, new Actions.System.SMRPViewerConnected(Action.Action));
						return;
					}
					break;
				// The SMS codes take their classes from Actions.SMS. Each notification kind (card
				// reader, door, intercom, IO, operator, system information) is its own event.
				case (ActionCode.Code.SMSCardReaderNotification):
					if ((SMSCardReaderNotification != null))
					{
						SMSCardReaderNotification(this, new Actions.SMS.SMSCardReaderNotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SMSDoorEvent):
					if ((SMSDoorEvent != null))
					{
						SMSDoorEvent(this, new Actions.SMS.SMSDoorEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SMSIntercomNotification):
					if ((SMSIntercomNotification != null))
					{
						SMSIntercomNotification(this, new Actions.SMS.SMSIntercomNotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SMSIONotification):
					if ((SMSIONotification != null))
					{
						SMSIONotification(this, new Actions.SMS.SMSIONotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SMSOperatorNotification):
					if ((SMSOperatorNotification != null))
					{
						SMSOperatorNotification(this, new Actions.SMS.SMSOperatorNotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SMSSystemInformation):
					if ((SMSSystemInformation != null))
					{
						SMSSystemInformation(this, new Actions.SMS.SMSSystemInformation(Action.Action));
						return;
					}
					break;
				// SMTPMailSend uses Actions.System, not Actions.SMS.
				case (ActionCode.Code.SMTPMailSend):
					if ((SMTPMailSend != null))
					{
						SMTPMailSend(this, new Actions.System.SMTPMailSend(Action.Action));
						return;
					}
					break;
				// StartAutoBackup uses Actions.Backup. Its results arrive later as the AutoBackup
				// codes above, each through its own Dispatch call.
				case (ActionCode.Code.StartAutoBackup):
					if ((StartAutoBackup != null))
					{
						StartAutoBackup(this, new Actions.Backup.StartAutoBackup(Action.Action));
						return;
					}
					break;
				// StartEvent, StopEvent, StopEventByID and StopAllEvents use Actions.System and
				// are separate events, like the Kill codes above.
				case (ActionCode.Code.StartEvent):
					if ((StartEvent != null))
					{
						StartEvent(this, new Actions.System.StartEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.StartRemoteExport):
					if ((StartRemoteExport != null))
					{
						StartRemoteExport(this, new Actions.RemoteExport.StartRemoteExport(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.StartSceneStore):
					if ((StartSceneStore != null))
					{
						StartSceneStore(this, new Actions.RemoteExport.StartSceneStore(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.StopAllEvents):
					if ((StopAllEvents != null))
					{
						StopAllEvents(this, new Actions.System.StopAllEvents(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.StopEvent):
					if ((StopEvent != null))
					{
						StopEvent(this, new Actions.System.StopEvent(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.StopEventByID):
					if ((StopEventByID != null))
					{
						StopEventByID(this, new Actions.System.StopEventByID(Action.Action));
						return;
					}
					break;
				// SystemError, SystemInfo and SystemWarning are separate events, so severity is
				// set by the code that arrives.
				case (ActionCode.Code.SystemError):
					if ((SystemError != null))
					{
						SystemError(this, new Actions.System.SystemError(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SystemInfo):
					if ((SystemInfo != null))
					{
						SystemInfo(this, new Actions.System.SystemInfo(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SystemSettingsChanged):
					if ((SystemSettingsChanged != null))
					{
						SystemSettingsChanged(this, new Actions.System.SystemSettingsChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SystemStarted):
					if ((SystemStarted != null))
					{
						SystemStarted(this, new Actions.System.SystemStarted(Action.Action));
						return;
					}
					break;
				// SystemStarted and SystemTerminating are dispatched like any other code. Dispatch
				// does not stop after SystemTerminating; later actions are still routed as they
				// come in.
				case (ActionCode.Code.SystemTerminating):
					if ((SystemTerminating != null))
					{
						SystemTerminating(this, new Actions.System.SystemTerminating(Action.Action));
						return;
					}
					break;
				// SystemTimerStart and SystemTimerStop use Actions.System. No timer is kept here.
				case (ActionCode.Code.SystemTimerStart):
					if ((SystemTimerStart != null))
					{
						SystemTimerStart(this, new Actions.System.SystemTimerStart(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SystemTimerStop):
					if ((SystemTimerStop != null))
					{
						SystemTimerStop(this, new Actions.System.SystemTimerStop(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.SystemWarning):
					if ((SystemWarning != null))
					{
						SystemWarning(this, new Actions.System.SystemWarning(Action.Action));
						return;
					}
					break;
				// Temperature uses Actions.DigitalContacts, while TemperatureDetection uses
				// Actions.CameraNotification. IOI43Temperature is a third, separate case.
				case (ActionCode.Code.Temperature):
					if ((Temperature != null))
					{
						Temperature(this, new Actions.DigitalContacts.Temperature(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TemperatureDetection):
					if ((TemperatureDetection != null))
					{
						TemperatureDetection(this, new Actions.CameraNotification.TemperatureDetection(Action.Action));
						return;
					}
					break;
				// TerminalArticleData and TerminalPaymentData use Actions.POS and raise separate
				// events.
				case (ActionCode.Code.TerminalArticleData):
					if ((TerminalArticleData != null))
					{
						TerminalArticleData(this, new Actions.POS.TerminalArticleData(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TerminalPaymentData):
					if ((TerminalPaymentData != null))
					{
						TerminalPaymentData(this, new Actions.POS.TerminalPaymentData(Action.Action));
						return;
					}
					break;
				// The Tilt cases are TiltDown, TiltStop and TiltUp. Each raises its own
				// Actions.CameraControl event.
				case (ActionCode.Code.TiltDown):
					if ((TiltDown != null))
					{
						TiltDown(this, new Actions.CameraControl.TiltDown(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TiltStop):
					if ((TiltStop != null))
					{
						TiltStop(this, new Actions.CameraControl.TiltStop(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TiltUp):
					if ((TiltUp != null))
					{
						TiltUp(this, new Actions.CameraControl.TiltUp(Action.Action));
						return;
					}
					break;
				// TransferBinaryBuffer and TransferBinaryChannelBuffer use Actions.System and are
				// separate events.
				case (ActionCode.Code.TransferBinaryBuffer):
					if ((TransferBinaryBuffer != null))
					{
						TransferBinaryBuffer(this, new Actions.System.TransferBinaryBuffer(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.TransferBinaryChannelBuffer):
					if ((TransferBinaryChannelBuffer != null))
					{
						TransferBinaryChannelBuffer(this, new Actions.System.TransferBinaryChannelBuffer(Action.Action));
						return;
					}
					break;
				// UserLogin, UserLoginFailed and UserLogout are three separate System events. A
				// UserLogin subscriber is not called for a failed login.
				case (ActionCode.Code.UserLogin):
					if ((UserLogin != null))
					{
						UserLogin(this, new Actions.System.UserLogin(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.UserLoginFailed):
					if ((UserLoginFailed != null))
					{
						UserLoginFailed(this, new Actions.System.UserLoginFailed(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.UserLogout):
					if ((UserLogout != null))
					{
						UserLogout(this, new Actions.System.UserLogout(Action.Action));
						return;
					}
					break;
				// The VCAAlarm codes use Actions.VCA. Each alarm kind (counter, crowd, fire,
				// loitering, object in field, smoke, tampering) has its own event next to the
				// plain VCAAlarm.
				case (ActionCode.Code.VCAAlarm):
					if ((VCAAlarm != null))
					{
						VCAAlarm(this, new Actions.VCA.VCAAlarm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmCounter):
					if ((VCAAlarmCounter != null))
					{
						VCAAlarmCounter(this, new Actions.VCA.VCAAlarmCounter(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmCrowdDetected):
					if ((VCAAlarmCrowdDetected != null))
					{
						VCAAlarmCrowdDetected(this, new Actions.VCA.VCAAlarmCrowdDetected(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmFire):
					if ((VCAAlarmFire != null))
					{
						VCAAlarmFire(this, new Actions.VCA.VCAAlarmFire(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmLoitering):
					if ((VCAAlarmLoitering != null))
					{
						VCAAlarmLoitering(this, new Actions.VCA.VCAAlarmLoitering(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmObjectInField):
					if ((VCAAlarmObjectInField != null))
					{
						VCAAlarmObjectInField(this, new Actions.VCA.VCAAlarmObjectInField(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmSmoke):
					if ((VCAAlarmSmoke != null))
					{
						VCAAlarmSmoke(this, new Actions.VCA.VCAAlarmSmoke(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAAlarmTampering):
					if ((VCAAlarmTampering != null))
					{
						VCAAlarmTampering(this, new Actions.VCA.VCAAlarmTampering(Action.Action));
						return;
					}
					break;
				// The VCAlarmQueue codes differ from the VCAAlarm codes by one letter. They use
				// Actions.Viewer, except VCAlarmQueueNotification, which uses
				// Actions.ViewerNotification. The plain, ByInstance and ByType forms of Confirm,
				// Remove and Select are all separate events.
				case (ActionCode.Code.VCAlarmQueueConfirm):
					if ((VCAlarmQueueConfirm != null))
					{
						VCAlarmQueueConfirm(this, new Actions.Viewer.VCAlarmQueueConfirm(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueConfirmByInstance):
					if ((VCAlarmQueueConfirmByInstance != null))
					{
						VCAlarmQueueConfirmByInstance(this, new Actions.Viewer.VCAlarmQueueConfirmByInstance(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueConfirmByType):
					if ((VCAlarmQueueConfirmByType != null))
					{
						VCAlarmQueueConfirmByType(this, new Actions.Viewer.VCAlarmQueueConfirmByType(Action.Action));
						return;
					}
					break;
				// VCAlarmQueueNotification is the only VCAlarmQueue code whose class comes from
				// Actions.ViewerNotification.
				case (ActionCode.Code.VCAlarmQueueNotification):
					if ((VCAlarmQueueNotification != null))
					{
						VCAlarmQueueNotification(this, new Actions.ViewerNotification.VCAlarmQueueNotification(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueRemove):
					if ((VCAlarmQueueRemove != null))
					{
						VCAlarmQueueRemove(this, new Actions.Viewer.VCAlarmQueueRemove(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueRemoveByInstance):
					if ((VCAlarmQueueRemoveByInstance != null))
					{
						VCAlarmQueueRemoveByInstance(this, new Actions.Viewer.VCAlarmQueueRemoveByInstance(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueRemoveByType):
					if ((VCAlarmQueueRemoveByType != null))
					{
						VCAlarmQueueRemoveByType(this, new Actions.Viewer.VCAlarmQueueRemoveByType(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueSelect):
					if ((VCAlarmQueueSelect != null))
					{
						VCAlarmQueueSelect(this, new Actions.Viewer.VCAlarmQueueSelect(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueSelectByInstance):
					if ((VCAlarmQueueSelectByInstance != null))
					{
						VCAlarmQueueSelectByInstance(this, new Actions.Viewer.VCAlarmQueueSelectByInstance(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAlarmQueueSelectByType):
					if ((VCAlarmQueueSelectByType != null))
					{
						VCAlarmQueueSelectByType(this, new Actions.Viewer.VCAlarmQueueSelectByType(Action.Action));
						return;
					}
					break;
				// VCAObjectCount, VCAStoppedVehicle and VCAWrongDirection use Actions.VCA, while
				// VCASetArmed, VCAStatusAnswer and VCAStatusRequest between them use
				// Actions.Video.
				case (ActionCode.Code.VCAObjectCount):
					if ((VCAObjectCount != null))
					{
						VCAObjectCount(this, new Actions.VCA.VCAObjectCount(Action.Action));
						return;
					}
					break;
				// VCASetArmed builds its class from Actions.Video despite its VCA prefix.
				case (ActionCode.Code.VCASetArmed):
					if ((VCASetArmed != null))
					{
						VCASetArmed(this, new Actions.Video.VCASetArmed(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAStatusAnswer):
					if ((VCAStatusAnswer != null))
					{
						VCAStatusAnswer(this, new Actions.Video.VCAStatusAnswer(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAStatusRequest):
					if ((VCAStatusRequest != null))
					{
						VCAStatusRequest(this, new Actions.Video.VCAStatusRequest(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAStoppedVehicle):
					if ((VCAStoppedVehicle != null))
					{
						VCAStoppedVehicle(this, new Actions.VCA.VCAStoppedVehicle(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCAWrongDirection):
					if ((VCAWrongDirection != null))
					{
						VCAWrongDirection(this, new Actions.VCA.VCAWrongDirection(Action.Action));
						return;
					}
					break;
				// The VC codes use Actions.Viewer, except VCMapChanged and VCSceneChanged, which
				// use Actions.ViewerNotification.
				case (ActionCode.Code.VCChangeMapByName):
					if ((VCChangeMapByName != null))
					{
						VCChangeMapByName(this, new Actions.Viewer.VCChangeMapByName(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCChangeSceneByName):
					if ((VCChangeSceneByName != null))
					{
						VCChangeSceneByName(this, new Actions.Viewer.VCChangeSceneByName(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCClearSceneByName):
					if ((VCClearSceneByName != null))
					{
						VCClearSceneByName(this, new Actions.Viewer.VCClearSceneByName(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCFullMode):
					if ((VCFullMode != null))
					{
						VCFullMode(this, new Actions.Viewer.VCFullMode(Action.Action));
						return;
					}
					break;
				// VCMapChanged and VCSceneChanged are separate from VCChangeMapByName and
				// VCChangeSceneByName, so a change and a notice of a change never share an event.
				case (ActionCode.Code.VCMapChanged):
					if ((VCMapChanged != null))
					{
						VCMapChanged(this, new Actions.ViewerNotification.VCMapChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCSceneChanged):
					if ((VCSceneChanged != null))
					{
						VCSceneChanged(this, new Actions.ViewerNotification.VCSceneChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCSetAudioLevel):
					if ((VCSetAudioLevel != null))
					{
						VCSetAudioLevel(this, new Actions.Viewer.VCSetAudioLevel(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCShowViewerText):
					if ((VCShowViewerText != null))
					{
						VCShowViewerText(this, new Actions.Viewer.VCShowViewerText(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VCStretchMode):
					if ((VCStretchMode != null))
					{
						VCStretchMode(this, new Actions.Viewer.VCStretchMode(Action.Action));
						return;
					}
					break;
				// VehicleMoving and VehicleStop use Actions.GPSLPS, next to the LPS codes.
				case (ActionCode.Code.VehicleMoving):
					if ((VehicleMoving != null))
					{
						VehicleMoving(this, new Actions.GPSLPS.VehicleMoving(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VehicleStop):
					if ((VehicleStop != null))
					{
						VehicleStop(this, new Actions.GPSLPS.VehicleStop(Action.Action));
						return;
					}
					break;
				// VideoContrastDetected and VideoContrastFailed use Actions.Video and are separate
				// events.
				case (ActionCode.Code.VideoContrastDetected):
					if ((VideoContrastDetected != null))
					{
						VideoContrastDetected(this, new Actions.Video.VideoContrastDetected(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoContrastFailed):
					if ((VideoContrastFailed != null))
					{
						VideoContrastFailed(this, new Actions.Video.VideoContrastFailed(Action.Action));
						return;
					}
					break;
				// VideoInterrupted and VideoRestored are independent events. Dispatch keeps no
				// per-channel signal state between them.
				case (ActionCode.Code.VideoInterrupted):
					if ((VideoInterrupted != null))
					{
						VideoInterrupted(this, new Actions.Video.VideoInterrupted(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoRestored):
					if ((VideoRestored != null))
					{
						VideoRestored(this, new Actions.Video.VideoRestored(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoResult):
					if ((VideoResult != null))
					{
						VideoResult(this, new Actions.Video.VideoResult(Action.Action));
						return;
					}
					break;
				// The three VideoSetImage codes (Brightness, Contrast, Saturation) each raise
				// their own Actions.Video event.
				case (ActionCode.Code.VideoSetImageBrightness):
					if ((VideoSetImageBrightness != null))
					{
						VideoSetImageBrightness(this, new Actions.Video.VideoSetImageBrightness(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoSetImageContrast):
					if ((VideoSetImageContrast != null))
					{
						VideoSetImageContrast(this, new Actions.Video.VideoSetImageContrast(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoSetImageSaturation):
					if ((VideoSetImageSaturation != null))
					{
						VideoSetImageSaturation(this, new Actions.Video.VideoSetImageSaturation(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoSourceChanged):
					if ((VideoSourceChanged != null))
					{
						VideoSourceChanged(this, new Actions.Video.VideoSourceChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoSyncDetected):
					if ((VideoSyncDetected != null))
					{
						VideoSyncDetected(this, new Actions.Video.VideoSyncDetected(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.VideoSyncFailed):
					if ((VideoSyncFailed != null))
					{
						VideoSyncFailed(this, new Actions.Video.VideoSyncFailed(Action.Action));
						return;
					}
					break;
				// The Viewer codes use Actions.Viewer, except ViewerCleared, ViewerConnected,
				// ViewerPlayModeChanged and ViewerSelectionChanged, which use
				// Actions.ViewerNotification.
				case (ActionCode.Code.ViewerChangeScene):
					if ((ViewerChangeScene != null))
					{
						ViewerChangeScene(this, new Actions.Viewer.ViewerChangeScene(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerClear):
					if ((ViewerClear != null))
					{
						ViewerClear(this, new Actions.Viewer.ViewerClear(Action.Action));
						return;
					}
					break;
				// ViewerCleared is separate from ViewerClear. A subscriber to the command code
				// does not receive this notification.
				case (ActionCode.Code.ViewerCleared):
					if ((ViewerCleared != null))
					{
						ViewerCleared(this, new Actions.ViewerNotification.ViewerCleared(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerClearScene):
					if ((ViewerClearScene != null))
					{
						ViewerClearScene(this, new Actions.Viewer.ViewerClearScene(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerClearTextOutput):
					if ((ViewerClearTextOutput != null))
					{
						ViewerClearTextOutput(this, new Actions.Viewer.ViewerClearTextOutput(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerConnect):
					if ((ViewerConnect != null))
					{
						ViewerConnect(this, new Actions.Viewer.ViewerConnect(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerConnected):
					if ((ViewerConnected != null))
					{
						ViewerConnected(this, new Actions.ViewerNotification.ViewerConnected(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerConnectLive):
					if ((ViewerConnectLive != null))
					{
						ViewerConnectLive(this, new Actions.Viewer.ViewerConnectLive(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerExportPicture):
					if ((ViewerExportPicture != null))
					{
						ViewerExportPicture(this, new Actions.Viewer.ViewerExportPicture(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerJumpByTime):
					if ((ViewerJumpByTime != null))
					{
						ViewerJumpByTime(this, new Actions.Viewer.ViewerJumpByTime(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerMaximize):
					if ((ViewerMaximize != null))
					{
						ViewerMaximize(this, new Actions.Viewer.ViewerMaximize(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerPlayFromTime):
					if ((ViewerPlayFromTime != null))
					{
						ViewerPlayFromTime(this, new Actions.Viewer.ViewerPlayFromTime(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerPlayModeChanged):
					if ((ViewerPlayModeChanged != null))
					{
						ViewerPlayModeChanged(this, new Actions.ViewerNotification.ViewerPlayModeChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerPrintPicture):
					if ((ViewerPrintPicture != null))
					{
						ViewerPrintPicture(this, new Actions.Viewer.ViewerPrintPicture(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerSelect):
					if ((ViewerSelect != null))
					{
						ViewerSelect(this, new Actions.Viewer.ViewerSelect(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerSelectionChanged):
					if ((ViewerSelectionChanged != null))
					{
						ViewerSelectionChanged(this, new Actions.ViewerNotification.ViewerSelectionChanged(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerSetPlayMode):
					if ((ViewerSetPlayMode != null))
					{
						ViewerSetPlayMode(this, new Actions.Viewer.ViewerSetPlayMode(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerShowAlarmByInstance):
					if ((ViewerShowAlarmByInstance != null))
					{
						ViewerShowAlarmByInstance(this, new Actions.Viewer.ViewerShowAlarmByInstance(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerShowAlarmByKey):
					if ((ViewerShowAlarmByKey != null))
					{
						ViewerShowAlarmByKey(this, new Actions.Viewer.ViewerShowAlarmByKey(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerShowAlarmByType):
					if ((ViewerShowAlarmByType != null))
					{
						ViewerShowAlarmByType(this, new Actions.Viewer.ViewerShowAlarmByType(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerSyncAudioAndVideo):
					if ((ViewerSyncAudioAndVideo != null))
					{
						ViewerSyncAudioAndVideo(this, new Actions.Viewer.ViewerSyncAudioAndVideo(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ViewerTextOutput):
					if ((ViewerTextOutput != null))
					{
						ViewerTextOutput(this, new Actions.Viewer.ViewerTextOutput(Action.Action));
						return;
					}
					break;
				// WatchdogActivate, WatchdogDeactivate and WatchdogTrigger use
				// Actions.DigitalContacts. Dispatch keeps no watchdog timing of its own.
				case (ActionCode.Code.WatchdogActivate):
					if ((WatchdogActivate != null))
					{
						WatchdogActivate(this, new Actions.DigitalContacts.WatchdogActivate(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.WatchdogDeactivate):
					if ((WatchdogDeactivate != null))
					{
						WatchdogDeactivate(this, new Actions.DigitalContacts.WatchdogDeactivate(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.WatchdogTrigger):
					if ((WatchdogTrigger != null))
					{
						WatchdogTrigger(this, new Actions.DigitalContacts.WatchdogTrigger(Action.Action));
						return;
					}
					break;
				// ZoomIn, ZoomOut and ZoomStop follow the same three-code pattern as focus and
				// iris, in Actions.CameraControl.
				case (ActionCode.Code.ZoomIn):
					if ((ZoomIn != null))
					{
						ZoomIn(this, new Actions.CameraControl.ZoomIn(Action.Action));
						return;
					}
					break;
				case (ActionCode.Code.ZoomOut):
					if ((ZoomOut != null))
					{
						ZoomOut(this, new Actions.CameraControl.ZoomOut(Action.Action));
						return;
					}
					break;
				// ZoomStop is the last typed case; only the default branch follows it.
				case (ActionCode.Code.ZoomStop):
					if ((ZoomStop != null))
					{
						ZoomStop(this, new Actions.CameraControl.ZoomStop(Action.Action));
						return;
					}
					break;
				// Only codes with no case above end up here, and the handler gets the untyped
				// ElleviaAction as it came in. With no UnknownAction subscriber such a message is
				// dropped without any error.
				default:
					// No typed wrapper is built here. The handler receives the same ElleviaAction
					// reference the caller passed, so it can read ActionCode and the inner Action
					// itself.
					if ((UnknownAction != null))
					{
						UnknownAction(this, Action);
					}
					// This break, like the typed branches' return, ends Dispatch, since no
					// statement follows the switch.
					break;
			}
		}
	}
}
