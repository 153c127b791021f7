/*
 * Bridges native Ellevia actions and the managed ElleviaAction classes. InternalFromNativeAction
 * reads a native action's code and hands the pointer to the matching class's FromNativeAction, and
 * GetPropertiesFromNativeAction copies the native key/value properties into a dictionary.
 * GetActionEventData makes a native copy of this action, extracts its event-data bytes and always
 * deletes that copy. DoGetActionEventDescription rebuilds a native action from such bytes and
 * reports its name, code and parameters through Describe. GetActionEventDescriptionList chains
 * these steps: it decodes the bytes into an action and runs the description in internal mode to
 * collect the list that action then exposes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
  public abstract partial class ElleviaAction
  {
    /// <summary>
    /// Builds the typed action of the native action's code; null for a code this part has no
    /// class for.
    /// </summary>
    internal static unsafe ElleviaAction InternalFromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
    {
        // The native code is cast to GCoreActionCode without a range check. Any value with no case
        // below, including one not named in the enum, falls to default and yields null, so callers
        // must test the result.
        switch ((GCoreActionCode)Module1.ElleviaAct_GetActionCode(nativeAction))
        {
                // Each case hands the same pointer unchanged to the chosen class's
                // FromNativeAction. This method neither deletes nor stores the pointer, so
                // ownership stays with the caller.
                case GCoreActionCode.ac_ABCConnect: return ALVEZO.Ellevia.Wrapper.Actions.AudioActions.GCore_Action_ABCConnect.FromNativeAction(nativeAction);
                // Case order has no effect on which class is chosen, and the compiler rejects two
                // labels with the same value, so each code maps to exactly one class. The labels
                // follow an ordinal, case-sensitive sort of the code names, which is why the
                // ac_ABC, ac_ACS and ac_ATM codes come before ac_AbortAllAutoBackups.
                case GCoreActionCode.ac_ABCDisconnect: return ALVEZO.Ellevia.Wrapper.Actions.AudioActions.GCore_Action_ABCDisconnect.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ABCPlayFile: return ALVEZO.Ellevia.Wrapper.Actions.AudioActions.GCore_Action_ABCPlayFile.FromNativeAction(nativeAction);
                // The target namespace cannot be read from the code's prefix: the ACS codes
                // resolve into ATMActions, next to the ATM codes.
                case GCoreActionCode.ac_ACSAccessDenied: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ACSAccessDenied.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ACSAccessGranted: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ACSAccessGranted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ACSRawAnswer: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ACSRawAnswer.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ACSRawData: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ACSRawData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ATMRawAnswer: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ATMRawAnswer.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ATMRawData: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ATMRawData.FromNativeAction(nativeAction);
                // ac_ATMTransaction and ac_ATMTransactionEx are separate codes with separate
                // classes, as is the case for each Ex code that has its own label in this switch.
                case GCoreActionCode.ac_ATMTransaction: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ATMTransaction.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ATMTransactionEx: return ALVEZO.Ellevia.Wrapper.Actions.ATMActions.GCore_Action_ATMTransactionEx.FromNativeAction(nativeAction);
                // The backup abort codes go to BackupActions, while ac_ActivateExternalProcess,
                // sorted between them, goes to VideoActions.
                case GCoreActionCode.ac_AbortAllAutoBackups: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AbortAllAutoBackups.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AbortAutoBackup: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AbortAutoBackup.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ActivateExternalProcess: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ActivateExternalProcess.FromNativeAction(nativeAction);
                // Each capacity-monitoring code has its own class despite the shared prefix. A new
                // code of this family returns null until it gets its own label.
                case GCoreActionCode.ac_AutoBackupCapacityMonitoringCapacityWarning: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupCapacityMonitoringCapacityWarning.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupCapacityMonitoringFileAutoDeleted: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupCapacityMonitoringOutOfDiskSpace: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpace.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupFileDone: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupFileDone.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupFileProgress: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupFileProgress.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupFileStarted: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupFileStarted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupOperationDone: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupOperationDone.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupOperationStarted: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupOperationStarted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupScheduleDone: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupScheduleDone.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoBackupScheduleStarted: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_AutoBackupScheduleStarted.FromNativeAction(nativeAction);
                // The autofocus codes go to CameraControlActions, like most camera commands below.
                case GCoreActionCode.ac_AutoFocusOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_AutoFocusOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_AutoFocusOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_AutoFocusOn.FromNativeAction(nativeAction);
                // ac_AxleLoad goes to LogisticActions, ac_BackupEvent to BackupActions and
                // ac_BarcodeData to POSActions, although the LogBarcode codes further down go to
                // LogisticActions.
                case GCoreActionCode.ac_AxleLoad: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_AxleLoad.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_BackupEvent: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_BackupEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_BarcodeData: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_BarcodeData.FromNativeAction(nativeAction);
                // The blocking-filter codes and ac_CANBusData all resolve into SystemActions.
                case GCoreActionCode.ac_BlockingFilterActivate: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_BlockingFilterActivate.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_BlockingFilterDeactivate: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_BlockingFilterDeactivate.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CANBusData: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_CANBusData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraAbsolutePosition: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraAbsolutePosition.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraApplyProfile: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraApplyProfile.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraAreaZoom: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraAreaZoom.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraBacklightCompensationMode: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraBacklightCompensationMode.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraClearPrePosText: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraClearPrePosText.FromNativeAction(nativeAction);
                // The camera cycle codes resolve into ViewerActions, whereas the camera tour codes
                // further down resolve into CameraControlActions. A new camera code has to be
                // placed by the namespace of its class, not by its name.
                case GCoreActionCode.ac_CameraCycleNext: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleNext.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraCyclePause: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCyclePause.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraCyclePrev: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCyclePrev.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraCycleResume: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleResume.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraCycleStart: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleStart.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraCycleStop: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleStop.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraDayNightMode: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraDayNightMode.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraLightOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraLightOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraLightOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraLightOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraManualIrisOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraManualIrisOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraManualIrisOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraManualIrisOn.FromNativeAction(nativeAction);
                // Each on/off or open/close pair has two classes, one per code, with no shared
                // class taking a flag.
                case GCoreActionCode.ac_CameraOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraPumpOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraPumpOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraPumpOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraPumpOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraPushAF: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraPushAF.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraRAWOutput: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraRAWOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSelectCharMode: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSelectCharMode.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSetPrePosText: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSetPrePosText.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncUOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncUOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncUOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncUOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncVOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncVOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncVOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncVOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncXOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncXOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncXOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncXOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncYOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncYOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraSpecFuncYOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncYOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraStopAll: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraStopAll.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTextOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTextOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTextOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTextOn.FromNativeAction(nativeAction);
                // The camera tour codes stay in CameraControlActions, unlike the camera cycle
                // codes above.
                case GCoreActionCode.ac_CameraTourNext: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourNext.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTourPause: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourPause.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTourPrev: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourPrev.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTourResume: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourResume.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTourStart: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourStart.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraTourStop: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourStop.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraVersionOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraVersionOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraVersionOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraVersionOn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraWashOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraWashOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CameraWashOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraWashOn.FromNativeAction(nativeAction);
                // ac_CancelExport goes to RemoteExportActions, and the two case codes after it go
                // to DigitalContactsActions.
                case GCoreActionCode.ac_CancelExport: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_CancelExport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CaseClosed: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_CaseClosed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CaseOpened: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_CaseOpened.FromNativeAction(nativeAction);
                // The parameter-set and camera-profile change codes resolve into VideoActions, not
                // VCAActions.
                case GCoreActionCode.ac_ChangeADParameterSet: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChangeADParameterSet.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChangeCameraProfile: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChangeCameraProfile.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChangeGTectParameterSet: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChangeGTectParameterSet.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChangeSVParameterSet: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChangeSVParameterSet.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChangeVMDParameterSet: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChangeVMDParameterSet.FromNativeAction(nativeAction);
                // The channel codes resolve into VideoActions. ac_ChannelLiveCheck is separate
                // from ac_LiveCheck in SystemActions and from ac_GTectAnalyticsLiveCheck in
                // VCAActions.
                case GCoreActionCode.ac_ChannelError: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChannelError.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChannelInfo: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChannelInfo.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChannelLiveCheck: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChannelLiveCheck.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ChannelWarning: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_ChannelWarning.FromNativeAction(nativeAction);
                // ac_Counter goes to CameraNotificationActions, while the E2VCA counter codes go
                // to VCAActions.
                case GCoreActionCode.ac_Counter: return ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions.GCore_Action_Counter.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CrossingLine: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_CrossingLine.FromNativeAction(nativeAction);
                // ac_CustomAction and ac_CustomActionEx are distinct codes, each with a class of
                // the same name.
                case GCoreActionCode.ac_CustomAction: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_CustomAction.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_CustomActionEx: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_CustomActionEx.FromNativeAction(nativeAction);
                // The database codes all resolve into SystemActions.
                case GCoreActionCode.ac_DatabaseReadOnlyModeChanged: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_DatabaseReadOnlyModeChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DatabaseRecordingInfoChannel: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_DatabaseRecordingInfoChannel.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DatabaseRecordingInfoRing: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_DatabaseRecordingInfoRing.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DatabaseRecordingInfoTotal: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_DatabaseRecordingInfoTotal.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DatabaseStarted: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_DatabaseStarted.FromNativeAction(nativeAction);
                // The default-position codes resolve into CameraControlActions, like the preset
                // codes further down.
                case GCoreActionCode.ac_DefaultPosCallUp: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_DefaultPosCallUp.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DefaultPosClear: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_DefaultPosClear.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DefaultPosSave: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_DefaultPosSave.FromNativeAction(nativeAction);
                // The device codes all resolve into DeviceActions.
                case GCoreActionCode.ac_DeviceFound: return ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.GCore_Action_DeviceFound.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DeviceNewFirmware: return ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.GCore_Action_DeviceNewFirmware.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DevicePluginError: return ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.GCore_Action_DevicePluginError.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DevicePluginState: return ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.GCore_Action_DevicePluginState.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DeviceReattached: return ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.GCore_Action_DeviceReattached.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DeviceRemoved: return ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.GCore_Action_DeviceRemoved.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_DigitalInput: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_DigitalInput.FromNativeAction(nativeAction);
                // The E2VCA codes resolve into VCAActions.
                case GCoreActionCode.ac_E2VCAAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_E2VCAAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_E2VCAAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_E2VCAAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_E2VCACounterChanged: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_E2VCACounterChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_E2VCASetCounterValue: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_E2VCASetCounterValue.FromNativeAction(nativeAction);
                // The edge-recording codes resolve into EdgeRecordingActions.
                case GCoreActionCode.ac_EdgeRecAddTimeRange: return ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions.GCore_Action_EdgeRecAddTimeRange.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EdgeRecAllFine: return ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions.GCore_Action_EdgeRecAllFine.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EdgeRecIgnoreTimeRange: return ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions.GCore_Action_EdgeRecIgnoreTimeRange.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EnterField: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_EnterField.FromNativeAction(nativeAction);
                // The event-backup codes resolve into BackupActions, while the other event codes
                // go to SystemActions.
                case GCoreActionCode.ac_EventBackupDone: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_EventBackupDone.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EventBackupFileDone: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_EventBackupFileDone.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EventBackupFileProgress: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_EventBackupFileProgress.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EventBackupFileStarted: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_EventBackupFileStarted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EventBackupStarted: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_EventBackupStarted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_EventRecordingChanged: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_EventRecordingChanged.FromNativeAction(nativeAction);
                // ac_EventStarted is one of four codes whose class name adds Ex, together with
                // ac_SensorInhibitVideoAlarm, ac_SensorVideoAlarm and ac_StartEvent. This switch
                // never reaches a class named exactly after these codes.
                case GCoreActionCode.ac_EventStarted: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_EventStartedEx.FromNativeAction(nativeAction);
                // ac_EventStopped keeps a class of its own name, unlike ac_EventStarted just
                // above.
                case GCoreActionCode.ac_EventStopped: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_EventStopped.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ExportFinished: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_ExportFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ExportProgress: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_ExportProgress.FromNativeAction(nativeAction);
                // ac_FRCNotification goes to SystemActions, and the face-recognition codes after
                // it go to VCAActions.
                case GCoreActionCode.ac_FRCNotification: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_FRCNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FaceRecEnrollment: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FaceRecEnrollment.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FaceRecEvent: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FaceRecEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FaceRecResult: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FaceRecResult.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FastSpeedOff: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FastSpeedOff.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FastSpeedOn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FastSpeedOn.FromNativeAction(nativeAction);
                // ac_FillingPumpStatus goes to POSActions, amid camera focus and speed codes.
                case GCoreActionCode.ac_FillingPumpStatus: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_FillingPumpStatus.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FocusFar: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FocusFar.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FocusNear: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FocusNear.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FocusStop: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FocusStop.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_FollowRoute: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FollowRoute.FromNativeAction(nativeAction);
                // ac_GEMOSalarm and the two GPS codes resolve into SystemActions, whereas the LPS
                // and vehicle codes resolve into GPSLPSActions.
                case GCoreActionCode.ac_GEMOSalarm: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_GEMOSalarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GPSResult: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_GPSResult.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GPSStatus: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_GPSStatus.FromNativeAction(nativeAction);
                // The GSCS vehicle-access codes resolve into LogisticActions.
                case GCoreActionCode.ac_GSCSVehicleAccessDenied: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessDenied.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GSCSVehicleAccessExpired: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessExpired.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GSCSVehicleAccessGranted: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessGranted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GSCSVehicleAccessPending: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessPending.FromNativeAction(nativeAction);
                // From here through ac_GTectVMXReport, every GTect code resolves into VCAActions,
                // with alarm, alarm-finished and report as separate codes.
                case GCoreActionCode.ac_GTectADAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectADAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectADAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectADAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectADReport: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectADReport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAIAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAIAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAIInfo: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIInfo.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAIInfoRequest: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIInfoRequest.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAIObjectCount: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIObjectCount.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAIReport: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIReport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAnalyticsFailoverNotification: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAnalyticsFailoverNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectAnalyticsLiveCheck: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAnalyticsLiveCheck.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectContrastFailed: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectContrastFailed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectContrastOK: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectContrastOK.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectContrastReport: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectContrastReport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectDualSensorAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectDualSensorAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectDualSensorAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectDualSensorAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectSceneValidationAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectSceneValidationAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectSceneValidationAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectSceneValidationAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectSceneValidationReport: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectSceneValidationReport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMDAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMDAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMDInhibitAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDInhibitAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMDInhibitAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDInhibitAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMDReport: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDReport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMXAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMXAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMXAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMXAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_GTectVMXReport: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMXReport.FromNativeAction(nativeAction);
                // ac_GamingMachine goes to POSActions and sorts after all GTect codes because the
                // ordinal order puts uppercase T before lowercase a.
                case GCoreActionCode.ac_GamingMachine: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_GamingMachine.FromNativeAction(nativeAction);
                // ac_IASSettingsChanged goes to VideoActions, and the IOI43 codes after it go to
                // DigitalContactsActions.
                case GCoreActionCode.ac_IASSettingsChanged: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_IASSettingsChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IOI43ResetMainboard: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_IOI43ResetMainboard.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IOI43Temperature: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_IOI43Temperature.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IOI43WDActivate: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_IOI43WDActivate.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IOI43WDDeactivate: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_IOI43WDDeactivate.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IOI43WDTrigger: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_IOI43WDTrigger.FromNativeAction(nativeAction);
                // The IP camera failover and raw-command codes resolve into VideoActions, but
                // ac_IPSwitchOperation resolves into SystemActions.
                case GCoreActionCode.ac_IPCamFailoverNotification: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_IPCamFailoverNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IPCamFailoverRestore: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_IPCamFailoverRestore.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IPCameraRawCommand: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_IPCameraRawCommand.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IPCameraRawCommandEx: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_IPCameraRawCommandEx.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IPSwitchOperation: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_IPSwitchOperation.FromNativeAction(nativeAction);
                // ac_IdleObject goes to VCAActions, like the other object and field codes.
                case GCoreActionCode.ac_IdleObject: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_IdleObject.FromNativeAction(nativeAction);
                // ac_ImageExportNotification goes to ViewerNotificationActions, while the Imex
                // codes after it go to ImexActions.
                case GCoreActionCode.ac_ImageExportNotification: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_ImageExportNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ImexCapacityFileAutoDeleted: return ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexCapacityFileAutoDeleted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ImexCapacityOutOfDiskSpace: return ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexCapacityOutOfDiskSpace.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ImexCapacityWarning: return ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexCapacityWarning.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ImexExportEventImage: return ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexExportEventImage.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ImexExportImageFromDB: return ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexExportImageFromDB.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ImexExportImageFromLiveStream: return ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexExportImageFromLiveStream.FromNativeAction(nativeAction);
                // ac_InfoEvent goes to SystemActions and ac_InitializeRemoteExport to
                // RemoteExportActions.
                case GCoreActionCode.ac_InfoEvent: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_InfoEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_InitializeRemoteExport: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_InitializeRemoteExport.FromNativeAction(nativeAction);
                // The interface raw codes resolve into POSActions.
                case GCoreActionCode.ac_InterfaceRawAnswer: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_InterfaceRawAnswer.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_InterfaceRawData: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_InterfaceRawData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IrisClose: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_IrisClose.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IrisOpen: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_IrisOpen.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_IrisStop: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_IrisStop.FromNativeAction(nativeAction);
                // ac_KeepAliveSignal goes to SystemActions, while the key codes go to
                // DigitalContactsActions.
                case GCoreActionCode.ac_KeepAliveSignal: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_KeepAliveSignal.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_KeyPressed: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_KeyPressed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_KeyReleased: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_KeyReleased.FromNativeAction(nativeAction);
                // The kill codes resolve into SystemActions, as do the stop-event codes further
                // down.
                case GCoreActionCode.ac_KillAllEvents: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_KillAllEvents.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_KillEvent: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_KillEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_KillEventByID: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_KillEventByID.FromNativeAction(nativeAction);
                // ac_LPRRecognition goes to VCAActions, while ac_NPRRecognition goes to
                // VideoActions and ac_LogNPRRecognition to LogisticActions.
                case GCoreActionCode.ac_LPRRecognition: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_LPRRecognition.FromNativeAction(nativeAction);
                // The LPS codes resolve into GPSLPSActions.
                case GCoreActionCode.ac_LPSPositionData: return ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions.GCore_Action_LPSPositionData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LPSQueryPosition: return ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions.GCore_Action_LPSQueryPosition.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LeaveField: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_LeaveField.FromNativeAction(nativeAction);
                // From here through ac_LenelVideoEvent, every Lenel code resolves into
                // LenelActions, and each request and its Response are separate codes with separate
                // classes.
                case GCoreActionCode.ac_LenelAccessEvent: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAccessEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelAlarmInput: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAlarmInput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelAlarmInputResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAlarmInputResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelAlarmOutput: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAlarmOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelAlarmOutputResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAlarmOutputResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelAlarmPanel: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAlarmPanel.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelAlarmPanelResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelAlarmPanelResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelFireEvent: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelFireEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelGenericEvent: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelGenericEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntercomEvent: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntercomEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionArea: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionArea.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionAreaResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionAreaResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionDoor: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionDoor.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionDoorResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionDoorResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionZone: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionZone.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionZoneOutput: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionZoneOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionZoneOutputResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionZoneOutputResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelIntrusionZoneResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelIntrusionZoneResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelOffBoardRelayOutput: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelOffBoardRelayOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelOffBoardRelayOutputResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelOffBoardRelayOutputResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelOnBoardRelayOutput: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelOnBoardRelayOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelOnBoardRelayOutputResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelOnBoardRelayOutputResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelRawData: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelRawData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReader: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReader.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderInput1: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderInput1.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderInput1Response: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderInput1Response.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderInput2: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderInput2.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderInput2Response: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderInput2Response.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderOutput1: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderOutput1.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderOutput1Response: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderOutput1Response.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderOutput2: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderOutput2.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderOutput2Response: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderOutput2Response.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelReaderResponse: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelReaderResponse.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelRefreshNames: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelRefreshNames.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelSecurityEvent: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelSecurityEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LenelVideoEvent: return ALVEZO.Ellevia.Wrapper.Actions.LenelActions.GCore_Action_LenelVideoEvent.FromNativeAction(nativeAction);
                // ac_LiveCheck goes to SystemActions, and the proxy connection count goes there
                // too.
                case GCoreActionCode.ac_LiveCheck: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_LiveCheck.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LiveStreamProxyConnectionCount: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_LiveStreamProxyConnectionCount.FromNativeAction(nativeAction);
                // The LogBarcode codes and ac_LogNPRRecognition resolve into LogisticActions.
                case GCoreActionCode.ac_LogBarcodeData: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_LogBarcodeData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LogBarcodeDataLPS: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_LogBarcodeDataLPS.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LogBarcodeID: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_LogBarcodeID.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LogBarcodeOrderID: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_LogBarcodeOrderID.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_LogNPRRecognition: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_LogNPRRecognition.FromNativeAction(nativeAction);
                // ac_MediaChannelSetupInfo goes to VideoActions, while the move-to codes after it
                // go to CameraControlActions.
                case GCoreActionCode.ac_MediaChannelSetupInfo: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_MediaChannelSetupInfo.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_MoveToAbsolutePosition: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_MoveToAbsolutePosition.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_MoveToBySpeed: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_MoveToBySpeed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_MoveToRelativePosition: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_MoveToRelativePosition.FromNativeAction(nativeAction);
                // The NPR codes resolve into VideoActions.
                case GCoreActionCode.ac_NPRRawData: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_NPRRawData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_NPRRecognition: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_NPRRecognition.FromNativeAction(nativeAction);
                // ac_OnvifNotificationMessage goes to CameraNotificationActions, whereas
                // ac_PrePosCallUpOnvif below goes to CameraControlActions.
                case GCoreActionCode.ac_OnvifNotificationMessage: return ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions.GCore_Action_OnvifNotificationMessage.FromNativeAction(nativeAction);
                // The POS codes resolve into POSActions, each with its own class for the Ex
                // variant.
                case GCoreActionCode.ac_POSData: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_POSData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_POSDataEx: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_POSDataEx.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_POSStatus: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_POSStatus.FromNativeAction(nativeAction);
                // The PP codes resolve into PPActions.
                case GCoreActionCode.ac_PPDeviceAlarm: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPDeviceAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPDeviceInput: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPDeviceInput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPDeviceOffline: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPDeviceOffline.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPDeviceOnline: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPDeviceOnline.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPInterfaceOffline: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPInterfaceOffline.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPInterfaceOnline: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPInterfaceOnline.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPQueryInterface: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPQueryInterface.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPSetDeviceOutput: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPSetDeviceOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPSubcellAlarm: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPSubcellAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PPZoneAlarm: return ALVEZO.Ellevia.Wrapper.Actions.PPActions.GCore_Action_PPZoneAlarm.FromNativeAction(nativeAction);
                // The pan codes resolve into CameraControlActions.
                case GCoreActionCode.ac_PanAuto: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PanAuto.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PanLeft: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PanLeft.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PanRight: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PanRight.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PanStop: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PanStop.FromNativeAction(nativeAction);
                // ac_PlazaTransaction goes to LogisticActions.
                case GCoreActionCode.ac_PlazaTransaction: return ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_PlazaTransaction.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PrePosCallUp: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PrePosCallUp.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PrePosCallUpOnvif: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PrePosCallUpOnvif.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PrePosClear: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PrePosClear.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_PrePosSave: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_PrePosSave.FromNativeAction(nativeAction);
                // The redundant-power codes resolve into SystemActions.
                case GCoreActionCode.ac_RedundantPowerFailure: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_RedundantPowerFailure.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_RedundantPowerOk: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_RedundantPowerOk.FromNativeAction(nativeAction);
                // ac_RemovedObject goes to VCAActions, and the replication codes after it go to
                // SystemActions.
                case GCoreActionCode.ac_RemovedObject: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_RemovedObject.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ReplicationFinished: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_ReplicationFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ReplicationProgress: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_ReplicationProgress.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ReplicationStarted: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_ReplicationStarted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ReplicationStopped: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_ReplicationStopped.FromNativeAction(nativeAction);
                // ac_ResetMainboard goes to DigitalContactsActions, like ac_IOI43ResetMainboard
                // above.
                case GCoreActionCode.ac_ResetMainboard: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_ResetMainboard.FromNativeAction(nativeAction);
                // The SMRP viewer codes resolve into SystemActions, whereas ac_ViewerCleared and
                // ac_ViewerConnected resolve into ViewerNotificationActions.
                case GCoreActionCode.ac_SMRPViewerCleared: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SMRPViewerCleared.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMRPViewerConnected: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SMRPViewerConnected.FromNativeAction(nativeAction);
                // The SMS codes resolve into SMSActions, but ac_SMTPMailSend resolves into
                // SystemActions.
                case GCoreActionCode.ac_SMSCardReaderNotification: return ALVEZO.Ellevia.Wrapper.Actions.SMSActions.GCore_Action_SMSCardReaderNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMSDoorEvent: return ALVEZO.Ellevia.Wrapper.Actions.SMSActions.GCore_Action_SMSDoorEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMSIONotification: return ALVEZO.Ellevia.Wrapper.Actions.SMSActions.GCore_Action_SMSIONotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMSIntercomNotification: return ALVEZO.Ellevia.Wrapper.Actions.SMSActions.GCore_Action_SMSIntercomNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMSOperatorNotification: return ALVEZO.Ellevia.Wrapper.Actions.SMSActions.GCore_Action_SMSOperatorNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMSSystemInformation: return ALVEZO.Ellevia.Wrapper.Actions.SMSActions.GCore_Action_SMSSystemInformation.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SMTPMailSend: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SMTPMailSend.FromNativeAction(nativeAction);
                // The safebag codes resolve into CashManagementActions.
                case GCoreActionCode.ac_SafebagClose: return ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions.GCore_Action_SafebagClose.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SafebagData: return ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions.GCore_Action_SafebagData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SafebagOpen: return ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions.GCore_Action_SafebagOpen.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SafebagPassingOfRiskData: return ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions.GCore_Action_SafebagPassingOfRiskData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SafebagPassingOfRiskStart: return ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions.GCore_Action_SafebagPassingOfRiskStart.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SafebagPassingOfRiskStop: return ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions.GCore_Action_SafebagPassingOfRiskStop.FromNativeAction(nativeAction);
                // ac_SceneStoreModification goes to ViewerNotificationActions, while
                // ac_StartSceneStore goes to RemoteExportActions.
                case GCoreActionCode.ac_SceneStoreModification: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_SceneStoreModification.FromNativeAction(nativeAction);
                // The sensor codes resolve into VideoActions, except ac_SensorAudioAlarm, which
                // resolves into AudioActions.
                case GCoreActionCode.ac_SensorAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SensorAlarmFinished.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SensorAudioAlarm: return ALVEZO.Ellevia.Wrapper.Actions.AudioActions.GCore_Action_SensorAudioAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SensorInhibitAlarmFinished: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SensorInhibitAlarmFinished.FromNativeAction(nativeAction);
                // Both the inhibit and the plain video alarm codes map to Ex classes.
                case GCoreActionCode.ac_SensorInhibitVideoAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SensorInhibitVideoAlarmEx.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SensorVideoAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SensorVideoAlarmEx.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetCameraText: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_SetCameraText.FromNativeAction(nativeAction);
                // The Set codes spread over VideoActions, SystemActions, DigitalContactsActions
                // and RemoteExportActions, so their prefix says nothing about their namespace.
                case GCoreActionCode.ac_SetChannelParameter: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SetChannelParameter.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetClientVCA: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SetClientVCA.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetClock: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SetClock.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetDigitalOutput: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_SetDigitalOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetExportMarker: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_SetExportMarker.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetLED: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_SetLED.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetLEDBlink: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_SetLEDBlink.FromNativeAction(nativeAction);
                // ac_SetSystemTime goes to VideoActions, while ac_SetClock above goes to
                // SystemActions.
                case GCoreActionCode.ac_SetSystemTime: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SetSystemTime.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetTestPictureMode: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_SetTestPictureMode.FromNativeAction(nativeAction);
                // ac_SetWatchdog goes to SystemActions, while the Watchdog codes near the end go
                // to DigitalContactsActions.
                case GCoreActionCode.ac_SetWatchdog: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SetWatchdog.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetupChanged: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SetupChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SetupUploadProgress: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SetupUploadProgress.FromNativeAction(nativeAction);
                // ac_StartAutoBackup goes to BackupActions.
                case GCoreActionCode.ac_StartAutoBackup: return ALVEZO.Ellevia.Wrapper.Actions.BackupActions.GCore_Action_StartAutoBackup.FromNativeAction(nativeAction);
                // ac_StartEvent maps to the Ex class, as ac_EventStarted does.
                case GCoreActionCode.ac_StartEvent: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_StartEventEx.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_StartRemoteExport: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_StartRemoteExport.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_StartSceneStore: return ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_StartSceneStore.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_StopAllEvents: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_StopAllEvents.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_StopEvent: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_StopEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_StopEventByID: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_StopEventByID.FromNativeAction(nativeAction);
                // The system codes all resolve into SystemActions.
                case GCoreActionCode.ac_SystemError: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemError.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemInfo: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemInfo.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemSettingsChanged: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemSettingsChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemStarted: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemStarted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemTerminating: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemTerminating.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemTimerStart: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemTimerStart.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemTimerStop: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemTimerStop.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_SystemWarning: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_SystemWarning.FromNativeAction(nativeAction);
                // ac_Temperature goes to DigitalContactsActions, while ac_TemperatureDetection
                // goes to CameraNotificationActions.
                case GCoreActionCode.ac_Temperature: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_Temperature.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TemperatureDetection: return ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions.GCore_Action_TemperatureDetection.FromNativeAction(nativeAction);
                // The terminal data codes resolve into POSActions.
                case GCoreActionCode.ac_TerminalArticleData: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_TerminalArticleData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TerminalPaymentData: return ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_TerminalPaymentData.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TiltDown: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_TiltDown.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TiltStop: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_TiltStop.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TiltUp: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_TiltUp.FromNativeAction(nativeAction);
                // The Torvozo codes resolve into the TorvoZoActions namespace, spelled with a
                // capital Z.
                case GCoreActionCode.ac_TorvozoControl: return ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions.GCore_Action_TorvozoControl.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TorvozoDeviceEvent: return ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions.GCore_Action_TorvozoDeviceEvent.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TorvozoEntry: return ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions.GCore_Action_TorvozoEntry.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TorvozoExit: return ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions.GCore_Action_TorvozoExit.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TorvozoTransaction: return ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions.GCore_Action_TorvozoTransaction.FromNativeAction(nativeAction);
                // The binary-transfer and user codes resolve into SystemActions.
                case GCoreActionCode.ac_TransferBinaryBuffer: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_TransferBinaryBuffer.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_TransferBinaryChannelBuffer: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_TransferBinaryChannelBuffer.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_UserLogin: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_UserLogin.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_UserLoginFailed: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_UserLoginFailed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_UserLogout: return ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_UserLogout.FromNativeAction(nativeAction);
                // The VCA codes resolve into VCAActions, except ac_VCASetArmed, ac_VCAStatusAnswer
                // and ac_VCAStatusRequest, which resolve into VideoActions.
                case GCoreActionCode.ac_VCAAlarm: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmCounter: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmCounter.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmCrowdDetected: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmCrowdDetected.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmFire: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmFire.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmLoitering: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmLoitering.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmObjectInField: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmObjectInField.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmSmoke: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmSmoke.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAAlarmTampering: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmTampering.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAObjectCount: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAObjectCount.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCASetArmed: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VCASetArmed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAStatusAnswer: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VCAStatusAnswer.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAStatusRequest: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VCAStatusRequest.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAStoppedVehicle: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAStoppedVehicle.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAWrongDirection: return ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAWrongDirection.FromNativeAction(nativeAction);
                // The alarm-queue codes resolve into ViewerActions, except
                // ac_VCAlarmQueueNotification, which resolves into ViewerNotificationActions.
                case GCoreActionCode.ac_VCAlarmQueueConfirm: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueConfirm.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueConfirmByInstance: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueConfirmByInstance.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueConfirmByType: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueConfirmByType.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueNotification: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_VCAlarmQueueNotification.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueRemove: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueRemove.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueRemoveByInstance: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueRemoveByInstance.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueRemoveByType: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueRemoveByType.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueSelect: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueSelect.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueSelectByInstance: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueSelectByInstance.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCAlarmQueueSelectByType: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueSelectByType.FromNativeAction(nativeAction);
                // The VC codes resolve into ViewerActions, except ac_VCMapChanged and
                // ac_VCSceneChanged, which resolve into ViewerNotificationActions.
                case GCoreActionCode.ac_VCChangeMapByName: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCChangeMapByName.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCChangeSceneByName: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCChangeSceneByName.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCClearSceneByName: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCClearSceneByName.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCFullMode: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCFullMode.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCMapChanged: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_VCMapChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCSceneChanged: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_VCSceneChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCSetAudioLevel: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCSetAudioLevel.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCShowViewerText: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCShowViewerText.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VCStretchMode: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCStretchMode.FromNativeAction(nativeAction);
                // The vehicle codes resolve into GPSLPSActions.
                case GCoreActionCode.ac_VehicleMoving: return ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions.GCore_Action_VehicleMoving.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VehicleStop: return ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions.GCore_Action_VehicleStop.FromNativeAction(nativeAction);
                // The video codes resolve into VideoActions.
                case GCoreActionCode.ac_VideoContrastDetected: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoContrastDetected.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoContrastFailed: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoContrastFailed.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoInterrupted: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoInterrupted.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoRestored: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoRestored.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoResult: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoResult.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoSetImageBrightness: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSetImageBrightness.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoSetImageContrast: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSetImageContrast.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoSetImageSaturation: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSetImageSaturation.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoSourceChanged: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSourceChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoSyncDetected: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSyncDetected.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_VideoSyncFailed: return ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSyncFailed.FromNativeAction(nativeAction);
                // The viewer codes resolve into ViewerActions, except ac_ViewerCleared,
                // ac_ViewerConnected, ac_ViewerPlayModeChanged and ac_ViewerSelectionChanged,
                // which resolve into ViewerNotificationActions.
                case GCoreActionCode.ac_ViewerChangeScene: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerChangeScene.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerClear: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerClear.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerClearScene: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerClearScene.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerClearTextOutput: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerClearTextOutput.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerCleared: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_ViewerCleared.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerConnect: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerConnect.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerConnectLive: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerConnectLive.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerConnected: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_ViewerConnected.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerExportPicture: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerExportPicture.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerJumpByTime: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerJumpByTime.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerMaximize: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerMaximize.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerPlayFromTime: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerPlayFromTime.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerPlayModeChanged: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_ViewerPlayModeChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerPrintPicture: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerPrintPicture.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerSelect: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerSelect.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerSelectionChanged: return ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_ViewerSelectionChanged.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerSetPlayMode: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerSetPlayMode.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerShowAlarmByInstance: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerShowAlarmByInstance.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerShowAlarmByKey: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerShowAlarmByKey.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerShowAlarmByType: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerShowAlarmByType.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerSyncAudioAndVideo: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerSyncAudioAndVideo.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ViewerTextOutput: return ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerTextOutput.FromNativeAction(nativeAction);
                // The watchdog codes resolve into DigitalContactsActions.
                case GCoreActionCode.ac_WatchdogActivate: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_WatchdogActivate.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_WatchdogDeactivate: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_WatchdogDeactivate.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_WatchdogTrigger: return ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_WatchdogTrigger.FromNativeAction(nativeAction);
                // The zoom codes resolve into CameraControlActions.
                case GCoreActionCode.ac_ZoomIn: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_ZoomIn.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ZoomOut: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_ZoomOut.FromNativeAction(nativeAction);
                case GCoreActionCode.ac_ZoomStop: return ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_ZoomStop.FromNativeAction(nativeAction);
                // Every code without a label ends here, so an unmapped action is silently turned
                // into null rather than an error.
                default: return null;
        }
    }

    /// <summary>
    /// Reads the action properties (the optional arguments sent with every action) of a native action.
    /// </summary>
    protected internal unsafe Dictionary<string, string> GetPropertiesFromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
    {
      // A new dictionary is built on each call and is always returned, so callers never get null
      // and may change it freely.
      Dictionary<string, string> properties = new Dictionary<string, string>();
      // A count of zero or less skips the loop and returns the empty dictionary.
      int count = Module1.ElleviaAct_GetPropertyCount(nativeAction);
      // Indexes run from 0 to count - 1 in native order.
      for (int i = 0; i < count; i++)
      {
        char* key;
        char* value;
        // An index whose read fails is skipped, so the result can hold fewer entries than count.
        // The indexer overwrites, so a repeated key keeps its last value: A=1, B=2, A=3 gives {A:
        // 3, B: 2}. new string copies the characters, so the dictionary does not point into native
        // memory.
        if (Module1.ElleviaAct_GetProperty(nativeAction, i, &key, &value))
          properties[new string(key)] = new string(value);
      }
      return properties;
    }

    /// <summary>
    /// Retrieves the event data of this action (the record an event keeps of it).
    /// </summary>
    /// <param name="EventRecord">Returns the event data.</param>
    /// <param name="DataComplete">Returns whether the record holds all of the action.</param>
    /// <returns>True if successful.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean GetActionEventData(out ElleviaPlcActionEventDataRecord EventRecord, out Boolean DataComplete)
    {
      // The outputs are set before any early return, so a failed call still leaves a new record
      // and DataComplete false.
      EventRecord = new ElleviaPlcActionEventDataRecord();
      DataComplete = false;
      // ToNativeAction yields a native copy of this action, which this method must delete.
      ElleviaPLC.CElleviaAction* nativeAction = this.ToNativeAction();
      // Returning here needs no cleanup, because nothing was created.
      if (nativeAction == null)
        return false;
      // The finally below deletes the native copy on every later path, including the
      // failed-extraction return and any exception from the copy.
      try
      {
        // The record and the flag live in locals and are passed to the native call by address.
        ElleviaPLC.TPlcActionEventDataRecord record = new ElleviaPLC.TPlcActionEventDataRecord();
        bool complete = false;
        // On failure EventRecord stays the new record from above and DataComplete stays false.
        if (!Module1.GetActionEventData(nativeAction, &record, &complete))
          return false;
        // The managed buffer gets exactly record.Size bytes. With a Size of 12 the array is 12
        // long and all 12 bytes are copied; with a Size of 0 it is empty and the copy is skipped,
        // yet the call still succeeds.
        EventRecord.EventData = new Byte[record.Size];
        // The copy runs inside try, before the native action is deleted, so the bytes are read
        // while the native side exists and the returned array is independent of it.
        if (record.Size > 0)
          Marshal.Copy(record.Data, EventRecord.EventData, 0, (int)record.Size);
        // DataComplete takes the native flag only on success.
        DataComplete = complete;
        return true;
      }
      finally
      {
        // Runs last on every path after the native copy exists.
        Module1.DeleteAction(nativeAction);
      }
    }

    /// <summary>
    /// Describes the action kept in the event data: first the action's name and code (Index -1),
    /// then each parameter's name and value. Internal calls collect the items into this action's
    /// description list; other calls raise ActionEventDescription for each.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected unsafe Boolean DoGetActionEventDescription(ElleviaPlcActionEventDataRecord EventRecord, out Boolean DataComplete, [MarshalAs(UnmanagedType.U1)] Boolean InternalCall)
    {
      // DataComplete starts false, so every failed return reports incomplete data.
      DataComplete = false;
      // A null or zero-length buffer is rejected before pinning, so the native parser never gets
      // an empty buffer.
      if (EventRecord == null || EventRecord.EventData == null || EventRecord.EventData.Length == 0)
        return false;
      ElleviaPLC.CElleviaAction* nativeAction;
      // fixed pins the array so the garbage collector cannot move it while native code reads it;
      // the pin ends at the closing brace.
      fixed (byte* data = EventRecord.EventData)
      {
        // The whole array is passed from its start, with its full length.
        nativeAction = Module1.CreateActionFromBinBuffer(data, (uint)EventRecord.EventData.Length, null);
      }
      // No native action was made here, so returning needs no cleanup.
      if (nativeAction == null)
        return false;
      // From here on, the finally deletes the rebuilt native action whatever happens.
      try
      {
        // Internal mode replaces the list with a new one, so each call collects from empty; a list
        // handed out earlier keeps its entries.
        if (InternalCall)
        {
          this._EventDescriptionList = new List<KeyValuePair<string, string>>();
        }
        // The name and code come from the action rebuilt from the record, not from this instance,
        // so the description can be of a different action than the one this method is called on.
        char* actionName = Module1.ElleviaAct_GetActionName(nativeAction);
        // The code becomes text through ToString, so the header item's value is the code's text
        // form, not a name.
        Describe(new ElleviaActionEventDescriptionEventArgs(new string(actionName), Module1.ElleviaAct_GetActionCode(nativeAction).ToString(), -1), InternalCall);
        // With no parameters, only the header item is reported.
        int count = Module1.ElleviaAct_GetParameterCount(nativeAction);
        for (int i = 0; i < count; i++)
        {
          char* name;
          char* value;
          // A parameter whose text cannot be read is skipped, and the others keep their index:
          // with three parameters where the second fails, the items have indexes -1, 0 and 2.
          if (Module1.ElleviaAct_GetParameterText(nativeAction, i, &name, &value))
            Describe(new ElleviaActionEventDescriptionEventArgs(new string(name), new string(value), i), InternalCall);
        }
        // Becomes true once the loop ends, whether or not any parameter was skipped.
        DataComplete = true;
        return true;
      }
      finally
      {
        // Runs even if a handler throws while an item is described.
        Module1.DeleteAction(nativeAction);
      }
    }

    /// <summary>
    /// Routes one item, so the header and every parameter take the same choice between the internal
    /// handler and the public event.
    /// </summary>
    private void Describe(ElleviaActionEventDescriptionEventArgs e, Boolean InternalCall)
    {
      if (InternalCall)
        OnInternalActionEventDescription(e);
      else
        OnActionEventDescription(e);
    }

    /// <summary>
    /// Gets the description of an action event in list format, from its event data alone: the
    /// Name/Value pairs of the parameters, the action's name and its code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe Boolean GetActionEventDescriptionList(ElleviaPlcActionEventDataRecord EventRecord, out List<KeyValuePair<string, string>> EventDescriptionList, out string ActionName, out string ActionString)
    {
      // All three outputs stay null on any false return before decoding.
      EventDescriptionList = null;
      ActionName = null;
      ActionString = null;
      // Null or empty event data is rejected before anything is decoded.
      if (EventRecord == null || EventRecord.EventData == null || EventRecord.EventData.Length == 0)
        return false;
      ElleviaAction action;
      // Pins the array while Decode reads it; the pin ends at the closing brace.
      fixed (byte* data = EventRecord.EventData)
      {
        action = Decode(new IntPtr(data), (uint)EventRecord.EventData.Length);
      }
      // A null from Decode ends the call with false and leaves all three outputs null.
      if (action == null)
        return false;
      // The decoded action is disposed on every path from here, exceptions included.
      using (action)
      {
        Boolean dataComplete;
        // The bytes are parsed a second time here, because DoGetActionEventDescription rebuilds
        // its own native action from the same record. Passing true makes it fill the decoded
        // action's list instead of raising events, and its DataComplete result is discarded.
        Boolean result = action.DoGetActionEventDescription(EventRecord, out dataComplete, true);
        // The outputs are read from the decoded action's fields before it is disposed, and are set
        // even when the description failed, so callers should test the return value first.
        EventDescriptionList = action._EventDescriptionList;
        ActionName = action._ActionName;
        ActionString = action._ActionString;
        return result;
      }
    }
  }
}
