using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using ALVEZO.Ellevia.Wrapper.Actions.DeviceActions;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions;
using ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions;
using ALVEZO.Ellevia.Wrapper.Actions.SMSActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Routes one action to the handler delegate registered for its numeric ActionCode and
        /// reports whether a handler was invoked. The result is true only when the matching case
        /// finds a non-null delegate and that delegate returns without throwing. Every other path
        /// yields false: a code whose case is a bare break, a code with no case at all, or a known
        /// code with no subscriber. The argument must not be null, because ActionCode is read
        /// before any check and a null argument throws NullReferenceException. Handlers run
        /// synchronously on the calling thread, so Dispatch does not return until every subscriber
        /// of the chosen delegate has finished.
        /// </summary>
        public bool Dispatch(ElleviaAction elleviaAction)
        {
            // Each code maps to exactly one delegate, and no fallback is tried when that delegate
            // is empty. If 1003 arrives and _OnUserLogin is null, Dispatch returns false even when
            // _OnUserLogout or any other delegate has subscribers. Each branch casts the action
            // with "as" to the class named for its code. If the runtime type does not match, the
            // cast yields null, and the event data is built from null; no InvalidCastException is
            // raised here. The class named in a case must therefore be the one that producers
            // actually create for that code.
            switch(elleviaAction.ActionCode)
            {
                // Codes 1001 to 1017 route to system, login, setup and device lifecycle handlers.
                // The sender passed to every handler is this dispatcher, not the source of the
                // action, so a handler that needs the origin must read it from the event data.
                // Each call creates one new event data object and passes that same instance to
                // every subscriber of a multicast delegate, in subscription order. A change one
                // subscriber makes to it is visible to the subscribers after it. If a subscriber
                // throws, the exception leaves Dispatch, later subscribers are not called and no
                // result is returned.
                case 1001: if(_OnSystemStarted != null) { GCore_Action_SystemStartedEventArgs gCore_Action_SystemStartedEventArgs = new GCore_Action_SystemStartedEventArgs(elleviaAction as GCore_Action_SystemStarted); _OnSystemStarted(this, gCore_Action_SystemStartedEventArgs); return true;  } else { return false; }
                case 1002: if(_OnSystemTerminating != null) { GCore_Action_SystemTerminatingEventArgs gCore_Action_SystemTerminatingEventArgs = new GCore_Action_SystemTerminatingEventArgs(elleviaAction as GCore_Action_SystemTerminating); _OnSystemTerminating(this, gCore_Action_SystemTerminatingEventArgs); return true;  } else { return false; }
                // Login (1003), failed login (1004) and logout (1005) are three codes with three
                // separate delegates. Subscribing to _OnUserLogin alone leaves 1004 and 1005
                // returning false.
                case 1003: if(_OnUserLogin != null) { GCore_Action_UserLoginEventArgs gCore_Action_UserLoginEventArgs = new GCore_Action_UserLoginEventArgs(elleviaAction as GCore_Action_UserLogin); _OnUserLogin(this, gCore_Action_UserLoginEventArgs); return true;  } else { return false; }
                case 1004: if(_OnUserLoginFailed != null) { GCore_Action_UserLoginFailedEventArgs gCore_Action_UserLoginFailedEventArgs = new GCore_Action_UserLoginFailedEventArgs(elleviaAction as GCore_Action_UserLoginFailed); _OnUserLoginFailed(this, gCore_Action_UserLoginFailedEventArgs); return true;  } else { return false; }
                case 1005: if(_OnUserLogout != null) { GCore_Action_UserLogoutEventArgs gCore_Action_UserLogoutEventArgs = new GCore_Action_UserLogoutEventArgs(elleviaAction as GCore_Action_UserLogout); _OnUserLogout(this, gCore_Action_UserLogoutEventArgs); return true;  } else { return false; }
                case 1006: if(_OnSystemSettingsChanged != null) { GCore_Action_SystemSettingsChangedEventArgs gCore_Action_SystemSettingsChangedEventArgs = new GCore_Action_SystemSettingsChangedEventArgs(elleviaAction as GCore_Action_SystemSettingsChanged); _OnSystemSettingsChanged(this, gCore_Action_SystemSettingsChangedEventArgs); return true;  } else { return false; }
                // 1007 has its own delegate. 1073 routes to _OnChannelLiveCheck and 1531 to
                // _OnGTectAnalyticsLiveCheck, so a subscriber to one of these receives nothing for
                // the other two codes.
                case 1007: if(_OnLiveCheck != null) { GCore_Action_LiveCheckEventArgs gCore_Action_LiveCheckEventArgs = new GCore_Action_LiveCheckEventArgs(elleviaAction as GCore_Action_LiveCheck); _OnLiveCheck(this, gCore_Action_LiveCheckEventArgs); return true;  } else { return false; }
                // 1008 and 2113 use different delegates: 2113 goes to _OnCustomActionEx. An action
                // carrying 2113 never reaches _OnCustomAction and the reverse also holds, so code
                // that needs both kinds must register on both.
                case 1008: if(_OnCustomAction != null) { GCore_Action_CustomActionEventArgs gCore_Action_CustomActionEventArgs = new GCore_Action_CustomActionEventArgs(elleviaAction as GCore_Action_CustomAction); _OnCustomAction(this, gCore_Action_CustomActionEventArgs); return true;  } else { return false; }
                case 1009: if(_OnDatabaseStarted != null) { GCore_Action_DatabaseStartedEventArgs gCore_Action_DatabaseStartedEventArgs = new GCore_Action_DatabaseStartedEventArgs(elleviaAction as GCore_Action_DatabaseStarted); _OnDatabaseStarted(this, gCore_Action_DatabaseStartedEventArgs); return true;  } else { return false; }
                // Device found (1010), removed (1011), new firmware (1012) and reattached (1013)
                // each have their own delegate. A subscriber watching for device removal only sees
                // 1011.
                case 1010: if(_OnDeviceFound != null) { GCore_Action_DeviceFoundEventArgs gCore_Action_DeviceFoundEventArgs = new GCore_Action_DeviceFoundEventArgs(elleviaAction as GCore_Action_DeviceFound); _OnDeviceFound(this, gCore_Action_DeviceFoundEventArgs); return true;  } else { return false; }
                case 1011: if(_OnDeviceRemoved != null) { GCore_Action_DeviceRemovedEventArgs gCore_Action_DeviceRemovedEventArgs = new GCore_Action_DeviceRemovedEventArgs(elleviaAction as GCore_Action_DeviceRemoved); _OnDeviceRemoved(this, gCore_Action_DeviceRemovedEventArgs); return true;  } else { return false; }
                case 1012: if(_OnDeviceNewFirmware != null) { GCore_Action_DeviceNewFirmwareEventArgs gCore_Action_DeviceNewFirmwareEventArgs = new GCore_Action_DeviceNewFirmwareEventArgs(elleviaAction as GCore_Action_DeviceNewFirmware); _OnDeviceNewFirmware(this, gCore_Action_DeviceNewFirmwareEventArgs); return true;  } else { return false; }
                case 1013: if(_OnDeviceReattached != null) { GCore_Action_DeviceReattachedEventArgs gCore_Action_DeviceReattachedEventArgs = new GCore_Action_DeviceReattachedEventArgs(elleviaAction as GCore_Action_DeviceReattached); _OnDeviceReattached(this, gCore_Action_DeviceReattachedEventArgs); return true;  } else { return false; }
                // Plugin error (1014) and plugin state (1015) are separate codes. A subscriber
                // only to the error delegate gets false for a state change.
                case 1014: if(_OnDevicePluginError != null) { GCore_Action_DevicePluginErrorEventArgs gCore_Action_DevicePluginErrorEventArgs = new GCore_Action_DevicePluginErrorEventArgs(elleviaAction as GCore_Action_DevicePluginError); _OnDevicePluginError(this, gCore_Action_DevicePluginErrorEventArgs); return true;  } else { return false; }
                case 1015: if(_OnDevicePluginState != null) { GCore_Action_DevicePluginStateEventArgs gCore_Action_DevicePluginStateEventArgs = new GCore_Action_DevicePluginStateEventArgs(elleviaAction as GCore_Action_DevicePluginState); _OnDevicePluginState(this, gCore_Action_DevicePluginStateEventArgs); return true;  } else { return false; }
                case 1016: if(_OnSetupUploadProgress != null) { GCore_Action_SetupUploadProgressEventArgs gCore_Action_SetupUploadProgressEventArgs = new GCore_Action_SetupUploadProgressEventArgs(elleviaAction as GCore_Action_SetupUploadProgress); _OnSetupUploadProgress(this, gCore_Action_SetupUploadProgressEventArgs); return true;  } else { return false; }
                case 1017: if(_OnSetupChanged != null) { GCore_Action_SetupChangedEventArgs gCore_Action_SetupChangedEventArgs = new GCore_Action_SetupChangedEventArgs(elleviaAction as GCore_Action_SetupChanged); _OnSetupChanged(this, gCore_Action_SetupChangedEventArgs); return true;  } else { return false; }
                // 1018 is listed but has no handler, so it ends at the final return false exactly
                // as an unlisted code would. The same holds for every later case whose only
                // statement is break. Replacing one of these with a handler changes the result for
                // that code from false to true as soon as a subscriber is present.
                case 1018: break;
                case 1019: if(_OnFRCNotification != null) { GCore_Action_FRCNotificationEventArgs gCore_Action_FRCNotificationEventArgs = new GCore_Action_FRCNotificationEventArgs(elleviaAction as GCore_Action_FRCNotification); _OnFRCNotification(this, gCore_Action_FRCNotificationEventArgs); return true;  } else { return false; }
                case 1020: if(_OnSensorAudioAlarm != null) { GCore_Action_SensorAudioAlarmEventArgs gCore_Action_SensorAudioAlarmEventArgs = new GCore_Action_SensorAudioAlarmEventArgs(elleviaAction as GCore_Action_SensorAudioAlarm); _OnSensorAudioAlarm(this, gCore_Action_SensorAudioAlarmEventArgs); return true;  } else { return false; }
                case 1021: if(_OnABCConnect != null) { GCore_Action_ABCConnectEventArgs gCore_Action_ABCConnectEventArgs = new GCore_Action_ABCConnectEventArgs(elleviaAction as GCore_Action_ABCConnect); _OnABCConnect(this, gCore_Action_ABCConnectEventArgs); return true;  } else { return false; }
                case 1022: if(_OnABCDisconnect != null) { GCore_Action_ABCDisconnectEventArgs gCore_Action_ABCDisconnectEventArgs = new GCore_Action_ABCDisconnectEventArgs(elleviaAction as GCore_Action_ABCDisconnect); _OnABCDisconnect(this, gCore_Action_ABCDisconnectEventArgs); return true;  } else { return false; }
                case 1023: if(_OnABCPlayFile != null) { GCore_Action_ABCPlayFileEventArgs gCore_Action_ABCPlayFileEventArgs = new GCore_Action_ABCPlayFileEventArgs(elleviaAction as GCore_Action_ABCPlayFile); _OnABCPlayFile(this, gCore_Action_ABCPlayFileEventArgs); return true;  } else { return false; }
                case 1024: break;
                // 1025 (_OnSetClock) and 1384 (_OnSetSystemTime) are distinct codes with distinct
                // delegates, and a subscriber to one receives nothing for the other. The codes
                // 1026 to 1028 that follow have no handler and return false.
                case 1025: if(_OnSetClock != null) { GCore_Action_SetClockEventArgs gCore_Action_SetClockEventArgs = new GCore_Action_SetClockEventArgs(elleviaAction as GCore_Action_SetClock); _OnSetClock(this, gCore_Action_SetClockEventArgs); return true;  } else { return false; }
                case 1026: break;
                case 1027: break;
                case 1028: break;
                // Codes 1029 to 1032 cover digital input, digital output, LED and LED blink. Input
                // (1029) and output (1030) go to different delegates, so handling inputs does not
                // make output requests return true.
                case 1029: if(_OnDigitalInput != null) { GCore_Action_DigitalInputEventArgs gCore_Action_DigitalInputEventArgs = new GCore_Action_DigitalInputEventArgs(elleviaAction as GCore_Action_DigitalInput); _OnDigitalInput(this, gCore_Action_DigitalInputEventArgs); return true;  } else { return false; }
                case 1030: if(_OnSetDigitalOutput != null) { GCore_Action_SetDigitalOutputEventArgs gCore_Action_SetDigitalOutputEventArgs = new GCore_Action_SetDigitalOutputEventArgs(elleviaAction as GCore_Action_SetDigitalOutput); _OnSetDigitalOutput(this, gCore_Action_SetDigitalOutputEventArgs); return true;  } else { return false; }
                case 1031: if(_OnSetLED != null) { GCore_Action_SetLEDEventArgs gCore_Action_SetLEDEventArgs = new GCore_Action_SetLEDEventArgs(elleviaAction as GCore_Action_SetLED); _OnSetLED(this, gCore_Action_SetLEDEventArgs); return true;  } else { return false; }
                case 1032: if(_OnSetLEDBlink != null) { GCore_Action_SetLEDBlinkEventArgs gCore_Action_SetLEDBlinkEventArgs = new GCore_Action_SetLEDBlinkEventArgs(elleviaAction as GCore_Action_SetLEDBlink); _OnSetLEDBlink(this, gCore_Action_SetLEDBlinkEventArgs); return true;  } else { return false; }
                case 1033: break;
                // Key pressed (1034) and key released (1035) use separate delegates, so a
                // subscriber that needs both edges must register on each. 1033 just above has no
                // handler.
                case 1034: if(_OnKeyPressed != null) { GCore_Action_KeyPressedEventArgs gCore_Action_KeyPressedEventArgs = new GCore_Action_KeyPressedEventArgs(elleviaAction as GCore_Action_KeyPressed); _OnKeyPressed(this, gCore_Action_KeyPressedEventArgs); return true;  } else { return false; }
                case 1035: if(_OnKeyReleased != null) { GCore_Action_KeyReleasedEventArgs gCore_Action_KeyReleasedEventArgs = new GCore_Action_KeyReleasedEventArgs(elleviaAction as GCore_Action_KeyReleased); _OnKeyReleased(this, gCore_Action_KeyReleasedEventArgs); return true;  } else { return false; }
                // Redundant power failure (1036) and its recovery (1037) are separate codes. A
                // handler registered only on 1036 never learns of the recovery.
                case 1036: if(_OnRedundantPowerFailure != null) { GCore_Action_RedundantPowerFailureEventArgs gCore_Action_RedundantPowerFailureEventArgs = new GCore_Action_RedundantPowerFailureEventArgs(elleviaAction as GCore_Action_RedundantPowerFailure); _OnRedundantPowerFailure(this, gCore_Action_RedundantPowerFailureEventArgs); return true;  } else { return false; }
                case 1037: if(_OnRedundantPowerOk != null) { GCore_Action_RedundantPowerOkEventArgs gCore_Action_RedundantPowerOkEventArgs = new GCore_Action_RedundantPowerOkEventArgs(elleviaAction as GCore_Action_RedundantPowerOk); _OnRedundantPowerOk(this, gCore_Action_RedundantPowerOkEventArgs); return true;  } else { return false; }
                case 1038: break;
                // Codes 1039 to 1046 cover video sync, parameter-set changes, video source changes
                // and contrast. The detected/failed pairs sit on consecutive codes: 1039 and 1040
                // for sync, 1045 and 1046 for contrast.
                case 1039: if(_OnVideoSyncDetected != null) { GCore_Action_VideoSyncDetectedEventArgs gCore_Action_VideoSyncDetectedEventArgs = new GCore_Action_VideoSyncDetectedEventArgs(elleviaAction as GCore_Action_VideoSyncDetected); _OnVideoSyncDetected(this, gCore_Action_VideoSyncDetectedEventArgs); return true;  } else { return false; }
                case 1040: if(_OnVideoSyncFailed != null) { GCore_Action_VideoSyncFailedEventArgs gCore_Action_VideoSyncFailedEventArgs = new GCore_Action_VideoSyncFailedEventArgs(elleviaAction as GCore_Action_VideoSyncFailed); _OnVideoSyncFailed(this, gCore_Action_VideoSyncFailedEventArgs); return true;  } else { return false; }
                // The parameter-set changes 1041, 1042 and 1043 each have their own delegate. 1533
                // routes separately to _OnChangeGTectParameterSet and is not delivered to any of
                // these three.
                case 1041: if(_OnChangeADParameterSet != null) { GCore_Action_ChangeADParameterSetEventArgs gCore_Action_ChangeADParameterSetEventArgs = new GCore_Action_ChangeADParameterSetEventArgs(elleviaAction as GCore_Action_ChangeADParameterSet); _OnChangeADParameterSet(this, gCore_Action_ChangeADParameterSetEventArgs); return true;  } else { return false; }
                case 1042: if(_OnChangeVMDParameterSet != null) { GCore_Action_ChangeVMDParameterSetEventArgs gCore_Action_ChangeVMDParameterSetEventArgs = new GCore_Action_ChangeVMDParameterSetEventArgs(elleviaAction as GCore_Action_ChangeVMDParameterSet); _OnChangeVMDParameterSet(this, gCore_Action_ChangeVMDParameterSetEventArgs); return true;  } else { return false; }
                case 1043: if(_OnChangeSVParameterSet != null) { GCore_Action_ChangeSVParameterSetEventArgs gCore_Action_ChangeSVParameterSetEventArgs = new GCore_Action_ChangeSVParameterSetEventArgs(elleviaAction as GCore_Action_ChangeSVParameterSet); _OnChangeSVParameterSet(this, gCore_Action_ChangeSVParameterSetEventArgs); return true;  } else { return false; }
                case 1044: if(_OnVideoSourceChanged != null) { GCore_Action_VideoSourceChangedEventArgs gCore_Action_VideoSourceChangedEventArgs = new GCore_Action_VideoSourceChangedEventArgs(elleviaAction as GCore_Action_VideoSourceChanged); _OnVideoSourceChanged(this, gCore_Action_VideoSourceChangedEventArgs); return true;  } else { return false; }
                case 1045: if(_OnVideoContrastDetected != null) { GCore_Action_VideoContrastDetectedEventArgs gCore_Action_VideoContrastDetectedEventArgs = new GCore_Action_VideoContrastDetectedEventArgs(elleviaAction as GCore_Action_VideoContrastDetected); _OnVideoContrastDetected(this, gCore_Action_VideoContrastDetectedEventArgs); return true;  } else { return false; }
                // 1046 is separate from 2079, which routes to _OnGTectContrastFailed. A subscriber
                // to one contrast failure delegate gets false for the other code.
                case 1046: if(_OnVideoContrastFailed != null) { GCore_Action_VideoContrastFailedEventArgs gCore_Action_VideoContrastFailedEventArgs = new GCore_Action_VideoContrastFailedEventArgs(elleviaAction as GCore_Action_VideoContrastFailed); _OnVideoContrastFailed(this, gCore_Action_VideoContrastFailedEventArgs); return true;  } else { return false; }
                case 1047: break;
                // 1048 has its own delegate and is not delivered to _OnSystemSettingsChanged at
                // 1006. 1047 just above has no handler.
                case 1048: if(_OnIASSettingsChanged != null) { GCore_Action_IASSettingsChangedEventArgs gCore_Action_IASSettingsChangedEventArgs = new GCore_Action_IASSettingsChangedEventArgs(elleviaAction as GCore_Action_IASSettingsChanged); _OnIASSettingsChanged(this, gCore_Action_IASSettingsChangedEventArgs); return true;  } else { return false; }
                // System info, warning and error are 1049, 1050 and 1051. The channel-level
                // counterparts at 1179, 1180 and 1181 use their own delegates and are not
                // delivered here.
                case 1049: if(_OnSystemInfo != null) { GCore_Action_SystemInfoEventArgs gCore_Action_SystemInfoEventArgs = new GCore_Action_SystemInfoEventArgs(elleviaAction as GCore_Action_SystemInfo); _OnSystemInfo(this, gCore_Action_SystemInfoEventArgs); return true;  } else { return false; }
                case 1050: if(_OnSystemWarning != null) { GCore_Action_SystemWarningEventArgs gCore_Action_SystemWarningEventArgs = new GCore_Action_SystemWarningEventArgs(elleviaAction as GCore_Action_SystemWarning); _OnSystemWarning(this, gCore_Action_SystemWarningEventArgs); return true;  } else { return false; }
                case 1051: if(_OnSystemError != null) { GCore_Action_SystemErrorEventArgs gCore_Action_SystemErrorEventArgs = new GCore_Action_SystemErrorEventArgs(elleviaAction as GCore_Action_SystemError); _OnSystemError(this, gCore_Action_SystemErrorEventArgs); return true;  } else { return false; }
                // 1052 is separate from the watchdog codes 1439 to 1441 and from the IOI43
                // watchdog codes 1419 to 1421. Each of these codes reaches only its own delegate.
                case 1052: if(_OnSetWatchdog != null) { GCore_Action_SetWatchdogEventArgs gCore_Action_SetWatchdogEventArgs = new GCore_Action_SetWatchdogEventArgs(elleviaAction as GCore_Action_SetWatchdog); _OnSetWatchdog(this, gCore_Action_SetWatchdogEventArgs); return true;  } else { return false; }
                // Codes 1053 to 1064 start, stop and kill events. Stop requests (1054, 1055, 1061)
                // and kill requests (1062, 1063, 1064) use separate delegates, and so do the by-ID
                // variants. A subscriber handling only 1054 therefore sees false for 1055.
                case 1053: if(_OnStartEventEx != null) { GCore_Action_StartEventExEventArgs gCore_Action_StartEventExEventArgs = new GCore_Action_StartEventExEventArgs(elleviaAction as GCore_Action_StartEventEx); _OnStartEventEx(this, gCore_Action_StartEventExEventArgs); return true;  } else { return false; }
                case 1054: if(_OnStopEvent != null) { GCore_Action_StopEventEventArgs gCore_Action_StopEventEventArgs = new GCore_Action_StopEventEventArgs(elleviaAction as GCore_Action_StopEvent); _OnStopEvent(this, gCore_Action_StopEventEventArgs); return true;  } else { return false; }
                case 1055: if(_OnStopEventByID != null) { GCore_Action_StopEventByIDEventArgs gCore_Action_StopEventByIDEventArgs = new GCore_Action_StopEventByIDEventArgs(elleviaAction as GCore_Action_StopEventByID); _OnStopEventByID(this, gCore_Action_StopEventByIDEventArgs); return true;  } else { return false; }
                case 1056: break;
                case 1057: break;
                // 1058 and 1059 report that events have started or stopped, separately from the
                // requests at 1053 and 1054. 1056 and 1057 between them have no handler.
                case 1058: if(_OnEventStartedEx != null) { GCore_Action_EventStartedExEventArgs gCore_Action_EventStartedExEventArgs = new GCore_Action_EventStartedExEventArgs(elleviaAction as GCore_Action_EventStartedEx); _OnEventStartedEx(this, gCore_Action_EventStartedExEventArgs); return true;  } else { return false; }
                case 1059: if(_OnEventStopped != null) { GCore_Action_EventStoppedEventArgs gCore_Action_EventStoppedEventArgs = new GCore_Action_EventStoppedEventArgs(elleviaAction as GCore_Action_EventStopped); _OnEventStopped(this, gCore_Action_EventStoppedEventArgs); return true;  } else { return false; }
                // 1060 reports a recording change on an event and has its own delegate, separate
                // from the start and stop reports at 1058 and 1059.
                case 1060: if(_OnEventRecordingChanged != null) { GCore_Action_EventRecordingChangedEventArgs gCore_Action_EventRecordingChangedEventArgs = new GCore_Action_EventRecordingChangedEventArgs(elleviaAction as GCore_Action_EventRecordingChanged); _OnEventRecordingChanged(this, gCore_Action_EventRecordingChangedEventArgs); return true;  } else { return false; }
                case 1061: if(_OnStopAllEvents != null) { GCore_Action_StopAllEventsEventArgs gCore_Action_StopAllEventsEventArgs = new GCore_Action_StopAllEventsEventArgs(elleviaAction as GCore_Action_StopAllEvents); _OnStopAllEvents(this, gCore_Action_StopAllEventsEventArgs); return true;  } else { return false; }
                case 1062: if(_OnKillEvent != null) { GCore_Action_KillEventEventArgs gCore_Action_KillEventEventArgs = new GCore_Action_KillEventEventArgs(elleviaAction as GCore_Action_KillEvent); _OnKillEvent(this, gCore_Action_KillEventEventArgs); return true;  } else { return false; }
                case 1063: if(_OnKillEventByID != null) { GCore_Action_KillEventByIDEventArgs gCore_Action_KillEventByIDEventArgs = new GCore_Action_KillEventByIDEventArgs(elleviaAction as GCore_Action_KillEventByID); _OnKillEventByID(this, gCore_Action_KillEventByIDEventArgs); return true;  } else { return false; }
                case 1064: if(_OnKillAllEvents != null) { GCore_Action_KillAllEventsEventArgs gCore_Action_KillAllEventsEventArgs = new GCore_Action_KillAllEventsEventArgs(elleviaAction as GCore_Action_KillAllEvents); _OnKillAllEvents(this, gCore_Action_KillAllEventsEventArgs); return true;  } else { return false; }
                case 1065: break;
                case 1066: break;
                // Blocking filter activate (1067) and deactivate (1068) are separate codes. 1065,
                // 1066, 1069 and 1070 around them have no handler.
                case 1067: if(_OnBlockingFilterActivate != null) { GCore_Action_BlockingFilterActivateEventArgs gCore_Action_BlockingFilterActivateEventArgs = new GCore_Action_BlockingFilterActivateEventArgs(elleviaAction as GCore_Action_BlockingFilterActivate); _OnBlockingFilterActivate(this, gCore_Action_BlockingFilterActivateEventArgs); return true;  } else { return false; }
                case 1068: if(_OnBlockingFilterDeactivate != null) { GCore_Action_BlockingFilterDeactivateEventArgs gCore_Action_BlockingFilterDeactivateEventArgs = new GCore_Action_BlockingFilterDeactivateEventArgs(elleviaAction as GCore_Action_BlockingFilterDeactivate); _OnBlockingFilterDeactivate(this, gCore_Action_BlockingFilterDeactivateEventArgs); return true;  } else { return false; }
                case 1069: break;
                case 1070: break;
                case 1071: if(_OnSetTestPictureMode != null) { GCore_Action_SetTestPictureModeEventArgs gCore_Action_SetTestPictureModeEventArgs = new GCore_Action_SetTestPictureModeEventArgs(elleviaAction as GCore_Action_SetTestPictureMode); _OnSetTestPictureMode(this, gCore_Action_SetTestPictureModeEventArgs); return true;  } else { return false; }
                case 1072: break;
                // 1073 is separate from 1007 and 1531. 1072 just above has no handler.
                case 1073: if(_OnChannelLiveCheck != null) { GCore_Action_ChannelLiveCheckEventArgs gCore_Action_ChannelLiveCheckEventArgs = new GCore_Action_ChannelLiveCheckEventArgs(elleviaAction as GCore_Action_ChannelLiveCheck); _OnChannelLiveCheck(this, gCore_Action_ChannelLiveCheckEventArgs); return true;  } else { return false; }
                // 1074 and 1631 use different delegates: 1631 goes to _OnIPCameraRawCommandEx.
                // Neither code reaches the other's subscribers.
                case 1074: if(_OnIPCameraRawCommand != null) { GCore_Action_IPCameraRawCommandEventArgs gCore_Action_IPCameraRawCommandEventArgs = new GCore_Action_IPCameraRawCommandEventArgs(elleviaAction as GCore_Action_IPCameraRawCommand); _OnIPCameraRawCommand(this, gCore_Action_IPCameraRawCommandEventArgs); return true;  } else { return false; }
                // 1075 has its own delegate. 1076 to 1078 after it have no handler and return
                // false.
                case 1075: if(_OnSetChannelParameter != null) { GCore_Action_SetChannelParameterEventArgs gCore_Action_SetChannelParameterEventArgs = new GCore_Action_SetChannelParameterEventArgs(elleviaAction as GCore_Action_SetChannelParameter); _OnSetChannelParameter(this, gCore_Action_SetChannelParameterEventArgs); return true;  } else { return false; }
                case 1076: break;
                case 1077: break;
                case 1078: break;
                // The video alarm (1079) and its inhibit (1080) have separate delegates, and their
                // ends come on separate codes at 1083 and 1084. A subscriber to an alarm that also
                // needs to know when it ends must register on the matching finished delegate too.
                // 1081 and 1082 between them have no handler.
                case 1079: if(_OnSensorVideoAlarmEx != null) { GCore_Action_SensorVideoAlarmExEventArgs gCore_Action_SensorVideoAlarmExEventArgs = new GCore_Action_SensorVideoAlarmExEventArgs(elleviaAction as GCore_Action_SensorVideoAlarmEx); _OnSensorVideoAlarmEx(this, gCore_Action_SensorVideoAlarmExEventArgs); return true;  } else { return false; }
                case 1080: if(_OnSensorInhibitVideoAlarmEx != null) { GCore_Action_SensorInhibitVideoAlarmExEventArgs gCore_Action_SensorInhibitVideoAlarmExEventArgs = new GCore_Action_SensorInhibitVideoAlarmExEventArgs(elleviaAction as GCore_Action_SensorInhibitVideoAlarmEx); _OnSensorInhibitVideoAlarmEx(this, gCore_Action_SensorInhibitVideoAlarmExEventArgs); return true;  } else { return false; }
                case 1081: break;
                case 1082: break;
                case 1083: if(_OnSensorAlarmFinished != null) { GCore_Action_SensorAlarmFinishedEventArgs gCore_Action_SensorAlarmFinishedEventArgs = new GCore_Action_SensorAlarmFinishedEventArgs(elleviaAction as GCore_Action_SensorAlarmFinished); _OnSensorAlarmFinished(this, gCore_Action_SensorAlarmFinishedEventArgs); return true;  } else { return false; }
                case 1084: if(_OnSensorInhibitAlarmFinished != null) { GCore_Action_SensorInhibitAlarmFinishedEventArgs gCore_Action_SensorInhibitAlarmFinishedEventArgs = new GCore_Action_SensorInhibitAlarmFinishedEventArgs(elleviaAction as GCore_Action_SensorInhibitAlarmFinished); _OnSensorInhibitAlarmFinished(this, gCore_Action_SensorInhibitAlarmFinishedEventArgs); return true;  } else { return false; }
                // Codes 1085 to 1099 have no handlers. Every code in this span returns false until
                // the camera control block begins at 1100.
                case 1085: break;
                case 1086: break;
                case 1087: break;
                case 1088: break;
                case 1089: break;
                case 1090: break;
                case 1091: break;
                case 1092: break;
                case 1093: break;
                case 1094: break;
                case 1095: break;
                case 1096: break;
                case 1097: break;
                case 1098: break;
                case 1099: break;
                // Codes 1100 to 1163 route to camera control. Movement commands come in start/stop
                // triples: pan 1100 to 1102, tilt 1103 to 1105, zoom 1106 to 1108, focus 1109 to
                // 1111, iris 1112 to 1114. Each stop code has its own delegate. A subscriber that
                // handles the movement codes but not the matching stop code leaves the stop
                // request returning false.
                case 1100: if(_OnPanRight != null) { GCore_Action_PanRightEventArgs gCore_Action_PanRightEventArgs = new GCore_Action_PanRightEventArgs(elleviaAction as GCore_Action_PanRight); _OnPanRight(this, gCore_Action_PanRightEventArgs); return true;  } else { return false; }
                case 1101: if(_OnPanLeft != null) { GCore_Action_PanLeftEventArgs gCore_Action_PanLeftEventArgs = new GCore_Action_PanLeftEventArgs(elleviaAction as GCore_Action_PanLeft); _OnPanLeft(this, gCore_Action_PanLeftEventArgs); return true;  } else { return false; }
                case 1102: if(_OnPanStop != null) { GCore_Action_PanStopEventArgs gCore_Action_PanStopEventArgs = new GCore_Action_PanStopEventArgs(elleviaAction as GCore_Action_PanStop); _OnPanStop(this, gCore_Action_PanStopEventArgs); return true;  } else { return false; }
                case 1103: if(_OnTiltUp != null) { GCore_Action_TiltUpEventArgs gCore_Action_TiltUpEventArgs = new GCore_Action_TiltUpEventArgs(elleviaAction as GCore_Action_TiltUp); _OnTiltUp(this, gCore_Action_TiltUpEventArgs); return true;  } else { return false; }
                case 1104: if(_OnTiltDown != null) { GCore_Action_TiltDownEventArgs gCore_Action_TiltDownEventArgs = new GCore_Action_TiltDownEventArgs(elleviaAction as GCore_Action_TiltDown); _OnTiltDown(this, gCore_Action_TiltDownEventArgs); return true;  } else { return false; }
                case 1105: if(_OnTiltStop != null) { GCore_Action_TiltStopEventArgs gCore_Action_TiltStopEventArgs = new GCore_Action_TiltStopEventArgs(elleviaAction as GCore_Action_TiltStop); _OnTiltStop(this, gCore_Action_TiltStopEventArgs); return true;  } else { return false; }
                case 1106: if(_OnZoomIn != null) { GCore_Action_ZoomInEventArgs gCore_Action_ZoomInEventArgs = new GCore_Action_ZoomInEventArgs(elleviaAction as GCore_Action_ZoomIn); _OnZoomIn(this, gCore_Action_ZoomInEventArgs); return true;  } else { return false; }
                case 1107: if(_OnZoomOut != null) { GCore_Action_ZoomOutEventArgs gCore_Action_ZoomOutEventArgs = new GCore_Action_ZoomOutEventArgs(elleviaAction as GCore_Action_ZoomOut); _OnZoomOut(this, gCore_Action_ZoomOutEventArgs); return true;  } else { return false; }
                case 1108: if(_OnZoomStop != null) { GCore_Action_ZoomStopEventArgs gCore_Action_ZoomStopEventArgs = new GCore_Action_ZoomStopEventArgs(elleviaAction as GCore_Action_ZoomStop); _OnZoomStop(this, gCore_Action_ZoomStopEventArgs); return true;  } else { return false; }
                case 1109: if(_OnFocusNear != null) { GCore_Action_FocusNearEventArgs gCore_Action_FocusNearEventArgs = new GCore_Action_FocusNearEventArgs(elleviaAction as GCore_Action_FocusNear); _OnFocusNear(this, gCore_Action_FocusNearEventArgs); return true;  } else { return false; }
                case 1110: if(_OnFocusFar != null) { GCore_Action_FocusFarEventArgs gCore_Action_FocusFarEventArgs = new GCore_Action_FocusFarEventArgs(elleviaAction as GCore_Action_FocusFar); _OnFocusFar(this, gCore_Action_FocusFarEventArgs); return true;  } else { return false; }
                // 1111 stops focus only. 1137 routes to _OnCameraStopAll, which is a separate
                // delegate from every per-axis stop.
                case 1111: if(_OnFocusStop != null) { GCore_Action_FocusStopEventArgs gCore_Action_FocusStopEventArgs = new GCore_Action_FocusStopEventArgs(elleviaAction as GCore_Action_FocusStop); _OnFocusStop(this, gCore_Action_FocusStopEventArgs); return true;  } else { return false; }
                case 1112: if(_OnIrisOpen != null) { GCore_Action_IrisOpenEventArgs gCore_Action_IrisOpenEventArgs = new GCore_Action_IrisOpenEventArgs(elleviaAction as GCore_Action_IrisOpen); _OnIrisOpen(this, gCore_Action_IrisOpenEventArgs); return true;  } else { return false; }
                case 1113: if(_OnIrisClose != null) { GCore_Action_IrisCloseEventArgs gCore_Action_IrisCloseEventArgs = new GCore_Action_IrisCloseEventArgs(elleviaAction as GCore_Action_IrisClose); _OnIrisClose(this, gCore_Action_IrisCloseEventArgs); return true;  } else { return false; }
                case 1114: if(_OnIrisStop != null) { GCore_Action_IrisStopEventArgs gCore_Action_IrisStopEventArgs = new GCore_Action_IrisStopEventArgs(elleviaAction as GCore_Action_IrisStop); _OnIrisStop(this, gCore_Action_IrisStopEventArgs); return true;  } else { return false; }
                // Preset call-up (1115) and default position call-up (1116) have separate
                // delegates. Save is at 1138 and 1139 and clear at 1140 and 1141. 2178 routes to
                // _OnPrePosCallUpOnvif and never reaches the 1115 subscribers.
                case 1115: if(_OnPrePosCallUp != null) { GCore_Action_PrePosCallUpEventArgs gCore_Action_PrePosCallUpEventArgs = new GCore_Action_PrePosCallUpEventArgs(elleviaAction as GCore_Action_PrePosCallUp); _OnPrePosCallUp(this, gCore_Action_PrePosCallUpEventArgs); return true;  } else { return false; }
                case 1116: if(_OnDefaultPosCallUp != null) { GCore_Action_DefaultPosCallUpEventArgs gCore_Action_DefaultPosCallUpEventArgs = new GCore_Action_DefaultPosCallUpEventArgs(elleviaAction as GCore_Action_DefaultPosCallUp); _OnDefaultPosCallUp(this, gCore_Action_DefaultPosCallUpEventArgs); return true;  } else { return false; }
                // Tour start (1117) and stop (1118) are here. Pause, resume, previous and next are
                // at 1601 to 1604 with their own delegates, and the camera cycle codes at 1609 to
                // 1614 are separate again.
                case 1117: if(_OnCameraTourStart != null) { GCore_Action_CameraTourStartEventArgs gCore_Action_CameraTourStartEventArgs = new GCore_Action_CameraTourStartEventArgs(elleviaAction as GCore_Action_CameraTourStart); _OnCameraTourStart(this, gCore_Action_CameraTourStartEventArgs); return true;  } else { return false; }
                case 1118: if(_OnCameraTourStop != null) { GCore_Action_CameraTourStopEventArgs gCore_Action_CameraTourStopEventArgs = new GCore_Action_CameraTourStopEventArgs(elleviaAction as GCore_Action_CameraTourStop); _OnCameraTourStop(this, gCore_Action_CameraTourStopEventArgs); return true;  } else { return false; }
                // In the span 1119 to 1136, every odd code switches a camera function on and the
                // following even code switches it off. Light 1119/1120, camera 1121/1122, pump
                // 1123/1124, fast speed 1125/1126 and wash 1127/1128 all follow this pattern. The
                // special functions U, V, X and Y also follow it at 1129/1130, 1131/1132,
                // 1133/1134 and 1135/1136. Handling the on code without the off code leaves the
                // off request returning false.
                case 1119: if(_OnCameraLightOn != null) { GCore_Action_CameraLightOnEventArgs gCore_Action_CameraLightOnEventArgs = new GCore_Action_CameraLightOnEventArgs(elleviaAction as GCore_Action_CameraLightOn); _OnCameraLightOn(this, gCore_Action_CameraLightOnEventArgs); return true;  } else { return false; }
                case 1120: if(_OnCameraLightOff != null) { GCore_Action_CameraLightOffEventArgs gCore_Action_CameraLightOffEventArgs = new GCore_Action_CameraLightOffEventArgs(elleviaAction as GCore_Action_CameraLightOff); _OnCameraLightOff(this, gCore_Action_CameraLightOffEventArgs); return true;  } else { return false; }
                case 1121: if(_OnCameraOn != null) { GCore_Action_CameraOnEventArgs gCore_Action_CameraOnEventArgs = new GCore_Action_CameraOnEventArgs(elleviaAction as GCore_Action_CameraOn); _OnCameraOn(this, gCore_Action_CameraOnEventArgs); return true;  } else { return false; }
                case 1122: if(_OnCameraOff != null) { GCore_Action_CameraOffEventArgs gCore_Action_CameraOffEventArgs = new GCore_Action_CameraOffEventArgs(elleviaAction as GCore_Action_CameraOff); _OnCameraOff(this, gCore_Action_CameraOffEventArgs); return true;  } else { return false; }
                case 1123: if(_OnCameraPumpOn != null) { GCore_Action_CameraPumpOnEventArgs gCore_Action_CameraPumpOnEventArgs = new GCore_Action_CameraPumpOnEventArgs(elleviaAction as GCore_Action_CameraPumpOn); _OnCameraPumpOn(this, gCore_Action_CameraPumpOnEventArgs); return true;  } else { return false; }
                case 1124: if(_OnCameraPumpOff != null) { GCore_Action_CameraPumpOffEventArgs gCore_Action_CameraPumpOffEventArgs = new GCore_Action_CameraPumpOffEventArgs(elleviaAction as GCore_Action_CameraPumpOff); _OnCameraPumpOff(this, gCore_Action_CameraPumpOffEventArgs); return true;  } else { return false; }
                case 1125: if(_OnFastSpeedOn != null) { GCore_Action_FastSpeedOnEventArgs gCore_Action_FastSpeedOnEventArgs = new GCore_Action_FastSpeedOnEventArgs(elleviaAction as GCore_Action_FastSpeedOn); _OnFastSpeedOn(this, gCore_Action_FastSpeedOnEventArgs); return true;  } else { return false; }
                case 1126: if(_OnFastSpeedOff != null) { GCore_Action_FastSpeedOffEventArgs gCore_Action_FastSpeedOffEventArgs = new GCore_Action_FastSpeedOffEventArgs(elleviaAction as GCore_Action_FastSpeedOff); _OnFastSpeedOff(this, gCore_Action_FastSpeedOffEventArgs); return true;  } else { return false; }
                case 1127: if(_OnCameraWashOn != null) { GCore_Action_CameraWashOnEventArgs gCore_Action_CameraWashOnEventArgs = new GCore_Action_CameraWashOnEventArgs(elleviaAction as GCore_Action_CameraWashOn); _OnCameraWashOn(this, gCore_Action_CameraWashOnEventArgs); return true;  } else { return false; }
                case 1128: if(_OnCameraWashOff != null) { GCore_Action_CameraWashOffEventArgs gCore_Action_CameraWashOffEventArgs = new GCore_Action_CameraWashOffEventArgs(elleviaAction as GCore_Action_CameraWashOff); _OnCameraWashOff(this, gCore_Action_CameraWashOffEventArgs); return true;  } else { return false; }
                case 1129: if(_OnCameraSpecFuncUOn != null) { GCore_Action_CameraSpecFuncUOnEventArgs gCore_Action_CameraSpecFuncUOnEventArgs = new GCore_Action_CameraSpecFuncUOnEventArgs(elleviaAction as GCore_Action_CameraSpecFuncUOn); _OnCameraSpecFuncUOn(this, gCore_Action_CameraSpecFuncUOnEventArgs); return true;  } else { return false; }
                case 1130: if(_OnCameraSpecFuncUOff != null) { GCore_Action_CameraSpecFuncUOffEventArgs gCore_Action_CameraSpecFuncUOffEventArgs = new GCore_Action_CameraSpecFuncUOffEventArgs(elleviaAction as GCore_Action_CameraSpecFuncUOff); _OnCameraSpecFuncUOff(this, gCore_Action_CameraSpecFuncUOffEventArgs); return true;  } else { return false; }
                case 1131: if(_OnCameraSpecFuncVOn != null) { GCore_Action_CameraSpecFuncVOnEventArgs gCore_Action_CameraSpecFuncVOnEventArgs = new GCore_Action_CameraSpecFuncVOnEventArgs(elleviaAction as GCore_Action_CameraSpecFuncVOn); _OnCameraSpecFuncVOn(this, gCore_Action_CameraSpecFuncVOnEventArgs); return true;  } else { return false; }
                case 1132: if(_OnCameraSpecFuncVOff != null) { GCore_Action_CameraSpecFuncVOffEventArgs gCore_Action_CameraSpecFuncVOffEventArgs = new GCore_Action_CameraSpecFuncVOffEventArgs(elleviaAction as GCore_Action_CameraSpecFuncVOff); _OnCameraSpecFuncVOff(this, gCore_Action_CameraSpecFuncVOffEventArgs); return true;  } else { return false; }
                case 1133: if(_OnCameraSpecFuncXOn != null) { GCore_Action_CameraSpecFuncXOnEventArgs gCore_Action_CameraSpecFuncXOnEventArgs = new GCore_Action_CameraSpecFuncXOnEventArgs(elleviaAction as GCore_Action_CameraSpecFuncXOn); _OnCameraSpecFuncXOn(this, gCore_Action_CameraSpecFuncXOnEventArgs); return true;  } else { return false; }
                case 1134: if(_OnCameraSpecFuncXOff != null) { GCore_Action_CameraSpecFuncXOffEventArgs gCore_Action_CameraSpecFuncXOffEventArgs = new GCore_Action_CameraSpecFuncXOffEventArgs(elleviaAction as GCore_Action_CameraSpecFuncXOff); _OnCameraSpecFuncXOff(this, gCore_Action_CameraSpecFuncXOffEventArgs); return true;  } else { return false; }
                case 1135: if(_OnCameraSpecFuncYOn != null) { GCore_Action_CameraSpecFuncYOnEventArgs gCore_Action_CameraSpecFuncYOnEventArgs = new GCore_Action_CameraSpecFuncYOnEventArgs(elleviaAction as GCore_Action_CameraSpecFuncYOn); _OnCameraSpecFuncYOn(this, gCore_Action_CameraSpecFuncYOnEventArgs); return true;  } else { return false; }
                case 1136: if(_OnCameraSpecFuncYOff != null) { GCore_Action_CameraSpecFuncYOffEventArgs gCore_Action_CameraSpecFuncYOffEventArgs = new GCore_Action_CameraSpecFuncYOffEventArgs(elleviaAction as GCore_Action_CameraSpecFuncYOff); _OnCameraSpecFuncYOff(this, gCore_Action_CameraSpecFuncYOffEventArgs); return true;  } else { return false; }
                // 1137 has its own delegate and is not delivered to any of the pan, tilt, zoom,
                // focus or iris stop handlers.
                case 1137: if(_OnCameraStopAll != null) { GCore_Action_CameraStopAllEventArgs gCore_Action_CameraStopAllEventArgs = new GCore_Action_CameraStopAllEventArgs(elleviaAction as GCore_Action_CameraStopAll); _OnCameraStopAll(this, gCore_Action_CameraStopAllEventArgs); return true;  } else { return false; }
                // Saving and clearing positions are separate codes from calling them up. 1138 and
                // 1140 pair with the preset call-up at 1115, and 1139 and 1141 pair with the
                // default position at 1116.
                case 1138: if(_OnPrePosSave != null) { GCore_Action_PrePosSaveEventArgs gCore_Action_PrePosSaveEventArgs = new GCore_Action_PrePosSaveEventArgs(elleviaAction as GCore_Action_PrePosSave); _OnPrePosSave(this, gCore_Action_PrePosSaveEventArgs); return true;  } else { return false; }
                case 1139: if(_OnDefaultPosSave != null) { GCore_Action_DefaultPosSaveEventArgs gCore_Action_DefaultPosSaveEventArgs = new GCore_Action_DefaultPosSaveEventArgs(elleviaAction as GCore_Action_DefaultPosSave); _OnDefaultPosSave(this, gCore_Action_DefaultPosSaveEventArgs); return true;  } else { return false; }
                case 1140: if(_OnPrePosClear != null) { GCore_Action_PrePosClearEventArgs gCore_Action_PrePosClearEventArgs = new GCore_Action_PrePosClearEventArgs(elleviaAction as GCore_Action_PrePosClear); _OnPrePosClear(this, gCore_Action_PrePosClearEventArgs); return true;  } else { return false; }
                case 1141: if(_OnDefaultPosClear != null) { GCore_Action_DefaultPosClearEventArgs gCore_Action_DefaultPosClearEventArgs = new GCore_Action_DefaultPosClearEventArgs(elleviaAction as GCore_Action_DefaultPosClear); _OnDefaultPosClear(this, gCore_Action_DefaultPosClearEventArgs); return true;  } else { return false; }
                // Camera text (1142), character mode (1143) and preset text clear/set (1144, 1145)
                // each have their own delegate. Text display on and off are further down at 1154
                // and 1155.
                case 1142: if(_OnSetCameraText != null) { GCore_Action_SetCameraTextEventArgs gCore_Action_SetCameraTextEventArgs = new GCore_Action_SetCameraTextEventArgs(elleviaAction as GCore_Action_SetCameraText); _OnSetCameraText(this, gCore_Action_SetCameraTextEventArgs); return true;  } else { return false; }
                case 1143: if(_OnCameraSelectCharMode != null) { GCore_Action_CameraSelectCharModeEventArgs gCore_Action_CameraSelectCharModeEventArgs = new GCore_Action_CameraSelectCharModeEventArgs(elleviaAction as GCore_Action_CameraSelectCharMode); _OnCameraSelectCharMode(this, gCore_Action_CameraSelectCharModeEventArgs); return true;  } else { return false; }
                case 1144: if(_OnCameraClearPrePosText != null) { GCore_Action_CameraClearPrePosTextEventArgs gCore_Action_CameraClearPrePosTextEventArgs = new GCore_Action_CameraClearPrePosTextEventArgs(elleviaAction as GCore_Action_CameraClearPrePosText); _OnCameraClearPrePosText(this, gCore_Action_CameraClearPrePosTextEventArgs); return true;  } else { return false; }
                case 1145: if(_OnCameraSetPrePosText != null) { GCore_Action_CameraSetPrePosTextEventArgs gCore_Action_CameraSetPrePosTextEventArgs = new GCore_Action_CameraSetPrePosTextEventArgs(elleviaAction as GCore_Action_CameraSetPrePosText); _OnCameraSetPrePosText(this, gCore_Action_CameraSetPrePosTextEventArgs); return true;  } else { return false; }
                // 1146 has its own delegate and is separate from the IP camera raw commands at
                // 1074 and 1631.
                case 1146: if(_OnCameraRAWOutput != null) { GCore_Action_CameraRAWOutputEventArgs gCore_Action_CameraRAWOutputEventArgs = new GCore_Action_CameraRAWOutputEventArgs(elleviaAction as GCore_Action_CameraRAWOutput); _OnCameraRAWOutput(this, gCore_Action_CameraRAWOutputEventArgs); return true;  } else { return false; }
                // Version display on/off (1147/1148), auto focus on/off (1150/1151), manual iris
                // on/off (1152/1153) and text on/off (1154/1155) each put the on code first and
                // the off code next. 1149 between them routes to _OnPanAuto.
                case 1147: if(_OnCameraVersionOn != null) { GCore_Action_CameraVersionOnEventArgs gCore_Action_CameraVersionOnEventArgs = new GCore_Action_CameraVersionOnEventArgs(elleviaAction as GCore_Action_CameraVersionOn); _OnCameraVersionOn(this, gCore_Action_CameraVersionOnEventArgs); return true;  } else { return false; }
                case 1148: if(_OnCameraVersionOff != null) { GCore_Action_CameraVersionOffEventArgs gCore_Action_CameraVersionOffEventArgs = new GCore_Action_CameraVersionOffEventArgs(elleviaAction as GCore_Action_CameraVersionOff); _OnCameraVersionOff(this, gCore_Action_CameraVersionOffEventArgs); return true;  } else { return false; }
                case 1149: if(_OnPanAuto != null) { GCore_Action_PanAutoEventArgs gCore_Action_PanAutoEventArgs = new GCore_Action_PanAutoEventArgs(elleviaAction as GCore_Action_PanAuto); _OnPanAuto(this, gCore_Action_PanAutoEventArgs); return true;  } else { return false; }
                case 1150: if(_OnAutoFocusOn != null) { GCore_Action_AutoFocusOnEventArgs gCore_Action_AutoFocusOnEventArgs = new GCore_Action_AutoFocusOnEventArgs(elleviaAction as GCore_Action_AutoFocusOn); _OnAutoFocusOn(this, gCore_Action_AutoFocusOnEventArgs); return true;  } else { return false; }
                case 1151: if(_OnAutoFocusOff != null) { GCore_Action_AutoFocusOffEventArgs gCore_Action_AutoFocusOffEventArgs = new GCore_Action_AutoFocusOffEventArgs(elleviaAction as GCore_Action_AutoFocusOff); _OnAutoFocusOff(this, gCore_Action_AutoFocusOffEventArgs); return true;  } else { return false; }
                case 1152: if(_OnCameraManualIrisOn != null) { GCore_Action_CameraManualIrisOnEventArgs gCore_Action_CameraManualIrisOnEventArgs = new GCore_Action_CameraManualIrisOnEventArgs(elleviaAction as GCore_Action_CameraManualIrisOn); _OnCameraManualIrisOn(this, gCore_Action_CameraManualIrisOnEventArgs); return true;  } else { return false; }
                case 1153: if(_OnCameraManualIrisOff != null) { GCore_Action_CameraManualIrisOffEventArgs gCore_Action_CameraManualIrisOffEventArgs = new GCore_Action_CameraManualIrisOffEventArgs(elleviaAction as GCore_Action_CameraManualIrisOff); _OnCameraManualIrisOff(this, gCore_Action_CameraManualIrisOffEventArgs); return true;  } else { return false; }
                case 1154: if(_OnCameraTextOn != null) { GCore_Action_CameraTextOnEventArgs gCore_Action_CameraTextOnEventArgs = new GCore_Action_CameraTextOnEventArgs(elleviaAction as GCore_Action_CameraTextOn); _OnCameraTextOn(this, gCore_Action_CameraTextOnEventArgs); return true;  } else { return false; }
                case 1155: if(_OnCameraTextOff != null) { GCore_Action_CameraTextOffEventArgs gCore_Action_CameraTextOffEventArgs = new GCore_Action_CameraTextOffEventArgs(elleviaAction as GCore_Action_CameraTextOff); _OnCameraTextOff(this, gCore_Action_CameraTextOffEventArgs); return true;  } else { return false; }
                // Day/night mode (1156), backlight compensation (1157) and apply profile (1158)
                // are separate. 1158 is also distinct from 1329, which routes to
                // _OnChangeCameraProfile.
                case 1156: if(_OnCameraDayNightMode != null) { GCore_Action_CameraDayNightModeEventArgs gCore_Action_CameraDayNightModeEventArgs = new GCore_Action_CameraDayNightModeEventArgs(elleviaAction as GCore_Action_CameraDayNightMode); _OnCameraDayNightMode(this, gCore_Action_CameraDayNightModeEventArgs); return true;  } else { return false; }
                case 1157: if(_OnCameraBacklightCompensationMode != null) { GCore_Action_CameraBacklightCompensationModeEventArgs gCore_Action_CameraBacklightCompensationModeEventArgs = new GCore_Action_CameraBacklightCompensationModeEventArgs(elleviaAction as GCore_Action_CameraBacklightCompensationMode); _OnCameraBacklightCompensationMode(this, gCore_Action_CameraBacklightCompensationModeEventArgs); return true;  } else { return false; }
                case 1158: if(_OnCameraApplyProfile != null) { GCore_Action_CameraApplyProfileEventArgs gCore_Action_CameraApplyProfileEventArgs = new GCore_Action_CameraApplyProfileEventArgs(elleviaAction as GCore_Action_CameraApplyProfile); _OnCameraApplyProfile(this, gCore_Action_CameraApplyProfileEventArgs); return true;  } else { return false; }
                // Absolute (1159), relative (1160) and speed-based (1161) moves are separate
                // requests. 1162 goes to its own delegate and is not delivered to the 1159 handler
                // despite the similar name.
                case 1159: if(_OnMoveToAbsolutePosition != null) { GCore_Action_MoveToAbsolutePositionEventArgs gCore_Action_MoveToAbsolutePositionEventArgs = new GCore_Action_MoveToAbsolutePositionEventArgs(elleviaAction as GCore_Action_MoveToAbsolutePosition); _OnMoveToAbsolutePosition(this, gCore_Action_MoveToAbsolutePositionEventArgs); return true;  } else { return false; }
                case 1160: if(_OnMoveToRelativePosition != null) { GCore_Action_MoveToRelativePositionEventArgs gCore_Action_MoveToRelativePositionEventArgs = new GCore_Action_MoveToRelativePositionEventArgs(elleviaAction as GCore_Action_MoveToRelativePosition); _OnMoveToRelativePosition(this, gCore_Action_MoveToRelativePositionEventArgs); return true;  } else { return false; }
                case 1161: if(_OnMoveToBySpeed != null) { GCore_Action_MoveToBySpeedEventArgs gCore_Action_MoveToBySpeedEventArgs = new GCore_Action_MoveToBySpeedEventArgs(elleviaAction as GCore_Action_MoveToBySpeed); _OnMoveToBySpeed(this, gCore_Action_MoveToBySpeedEventArgs); return true;  } else { return false; }
                case 1162: if(_OnCameraAbsolutePosition != null) { GCore_Action_CameraAbsolutePositionEventArgs gCore_Action_CameraAbsolutePositionEventArgs = new GCore_Action_CameraAbsolutePositionEventArgs(elleviaAction as GCore_Action_CameraAbsolutePosition); _OnCameraAbsolutePosition(this, gCore_Action_CameraAbsolutePositionEventArgs); return true;  } else { return false; }
                // 1163 has its own delegate and is separate from the auto focus on/off codes 1150
                // and 1151.
                case 1163: if(_OnCameraPushAF != null) { GCore_Action_CameraPushAFEventArgs gCore_Action_CameraPushAFEventArgs = new GCore_Action_CameraPushAFEventArgs(elleviaAction as GCore_Action_CameraPushAF); _OnCameraPushAF(this, gCore_Action_CameraPushAFEventArgs); return true;  } else { return false; }
                // Codes 1164 to 1178 have no handlers and return false.
                case 1164: break;
                case 1165: break;
                case 1166: break;
                case 1167: break;
                case 1168: break;
                case 1169: break;
                case 1170: break;
                case 1171: break;
                case 1172: break;
                case 1173: break;
                case 1174: break;
                case 1175: break;
                case 1176: break;
                case 1177: break;
                case 1178: break;
                // Channel info, warning and error are 1179, 1180 and 1181. The system-level
                // counterparts at 1049 to 1051 are not delivered here.
                case 1179: if(_OnChannelInfo != null) { GCore_Action_ChannelInfoEventArgs gCore_Action_ChannelInfoEventArgs = new GCore_Action_ChannelInfoEventArgs(elleviaAction as GCore_Action_ChannelInfo); _OnChannelInfo(this, gCore_Action_ChannelInfoEventArgs); return true;  } else { return false; }
                case 1180: if(_OnChannelWarning != null) { GCore_Action_ChannelWarningEventArgs gCore_Action_ChannelWarningEventArgs = new GCore_Action_ChannelWarningEventArgs(elleviaAction as GCore_Action_ChannelWarning); _OnChannelWarning(this, gCore_Action_ChannelWarningEventArgs); return true;  } else { return false; }
                case 1181: if(_OnChannelError != null) { GCore_Action_ChannelErrorEventArgs gCore_Action_ChannelErrorEventArgs = new GCore_Action_ChannelErrorEventArgs(elleviaAction as GCore_Action_ChannelError); _OnChannelError(this, gCore_Action_ChannelErrorEventArgs); return true;  } else { return false; }
                case 1182: break;
                case 1183: break;
                case 1184: break;
                case 1185: break;
                case 1186: break;
                case 1187: break;
                case 1188: break;
                // 1189 is the only handled code between 1182 and 1198. Every other code in that
                // span returns false.
                case 1189: if(_OnIPSwitchOperation != null) { GCore_Action_IPSwitchOperationEventArgs gCore_Action_IPSwitchOperationEventArgs = new GCore_Action_IPSwitchOperationEventArgs(elleviaAction as GCore_Action_IPSwitchOperation); _OnIPSwitchOperation(this, gCore_Action_IPSwitchOperationEventArgs); return true;  } else { return false; }
                case 1190: break;
                case 1191: break;
                case 1192: break;
                case 1193: break;
                case 1194: break;
                case 1195: break;
                case 1196: break;
                case 1197: break;
                case 1198: break;
                // Codes 1199 to 1258 route to viewer and alarm queue handlers. Connect-live (1199)
                // and connect (1200) are separate requests. The reports that a viewer has
                // connected or cleared (1202, 1203) are also separate from the requests at 1200
                // and 1201. The SMRP viewer reports at 1339 and 1340 use their own delegates as
                // well.
                case 1199: if(_OnViewerConnectLive != null) { GCore_Action_ViewerConnectLiveEventArgs gCore_Action_ViewerConnectLiveEventArgs = new GCore_Action_ViewerConnectLiveEventArgs(elleviaAction as GCore_Action_ViewerConnectLive); _OnViewerConnectLive(this, gCore_Action_ViewerConnectLiveEventArgs); return true;  } else { return false; }
                case 1200: if(_OnViewerConnect != null) { GCore_Action_ViewerConnectEventArgs gCore_Action_ViewerConnectEventArgs = new GCore_Action_ViewerConnectEventArgs(elleviaAction as GCore_Action_ViewerConnect); _OnViewerConnect(this, gCore_Action_ViewerConnectEventArgs); return true;  } else { return false; }
                case 1201: if(_OnViewerClear != null) { GCore_Action_ViewerClearEventArgs gCore_Action_ViewerClearEventArgs = new GCore_Action_ViewerClearEventArgs(elleviaAction as GCore_Action_ViewerClear); _OnViewerClear(this, gCore_Action_ViewerClearEventArgs); return true;  } else { return false; }
                case 1202: if(_OnViewerConnected != null) { GCore_Action_ViewerConnectedEventArgs gCore_Action_ViewerConnectedEventArgs = new GCore_Action_ViewerConnectedEventArgs(elleviaAction as GCore_Action_ViewerConnected); _OnViewerConnected(this, gCore_Action_ViewerConnectedEventArgs); return true;  } else { return false; }
                case 1203: if(_OnViewerCleared != null) { GCore_Action_ViewerClearedEventArgs gCore_Action_ViewerClearedEventArgs = new GCore_Action_ViewerClearedEventArgs(elleviaAction as GCore_Action_ViewerCleared); _OnViewerCleared(this, gCore_Action_ViewerClearedEventArgs); return true;  } else { return false; }
                // 1204 reports a play mode change and is separate from the request to set it at
                // 1216. Subscribing to one does not make the other return true.
                case 1204: if(_OnViewerPlayModeChanged != null) { GCore_Action_ViewerPlayModeChangedEventArgs gCore_Action_ViewerPlayModeChangedEventArgs = new GCore_Action_ViewerPlayModeChangedEventArgs(elleviaAction as GCore_Action_ViewerPlayModeChanged); _OnViewerPlayModeChanged(this, gCore_Action_ViewerPlayModeChangedEventArgs); return true;  } else { return false; }
                // Scene changes by number (1205) and by name (1206) use different delegates, as do
                // scene clears by number (1207) and by name (1208). 1212 is the report that a
                // scene changed and is separate from both requests.
                case 1205: if(_OnViewerChangeScene != null) { GCore_Action_ViewerChangeSceneEventArgs gCore_Action_ViewerChangeSceneEventArgs = new GCore_Action_ViewerChangeSceneEventArgs(elleviaAction as GCore_Action_ViewerChangeScene); _OnViewerChangeScene(this, gCore_Action_ViewerChangeSceneEventArgs); return true;  } else { return false; }
                case 1206: if(_OnVCChangeSceneByName != null) { GCore_Action_VCChangeSceneByNameEventArgs gCore_Action_VCChangeSceneByNameEventArgs = new GCore_Action_VCChangeSceneByNameEventArgs(elleviaAction as GCore_Action_VCChangeSceneByName); _OnVCChangeSceneByName(this, gCore_Action_VCChangeSceneByNameEventArgs); return true;  } else { return false; }
                case 1207: if(_OnViewerClearScene != null) { GCore_Action_ViewerClearSceneEventArgs gCore_Action_ViewerClearSceneEventArgs = new GCore_Action_ViewerClearSceneEventArgs(elleviaAction as GCore_Action_ViewerClearScene); _OnViewerClearScene(this, gCore_Action_ViewerClearSceneEventArgs); return true;  } else { return false; }
                case 1208: if(_OnVCClearSceneByName != null) { GCore_Action_VCClearSceneByNameEventArgs gCore_Action_VCClearSceneByNameEventArgs = new GCore_Action_VCClearSceneByNameEventArgs(elleviaAction as GCore_Action_VCClearSceneByName); _OnVCClearSceneByName(this, gCore_Action_VCClearSceneByNameEventArgs); return true;  } else { return false; }
                // Showing an alarm by instance (1209), by key (1210) and by type (1211) are three
                // codes with three delegates. A subscriber to one of them gets nothing for the
                // other two.
                case 1209: if(_OnViewerShowAlarmByInstance != null) { GCore_Action_ViewerShowAlarmByInstanceEventArgs gCore_Action_ViewerShowAlarmByInstanceEventArgs = new GCore_Action_ViewerShowAlarmByInstanceEventArgs(elleviaAction as GCore_Action_ViewerShowAlarmByInstance); _OnViewerShowAlarmByInstance(this, gCore_Action_ViewerShowAlarmByInstanceEventArgs); return true;  } else { return false; }
                case 1210: if(_OnViewerShowAlarmByKey != null) { GCore_Action_ViewerShowAlarmByKeyEventArgs gCore_Action_ViewerShowAlarmByKeyEventArgs = new GCore_Action_ViewerShowAlarmByKeyEventArgs(elleviaAction as GCore_Action_ViewerShowAlarmByKey); _OnViewerShowAlarmByKey(this, gCore_Action_ViewerShowAlarmByKeyEventArgs); return true;  } else { return false; }
                case 1211: if(_OnViewerShowAlarmByType != null) { GCore_Action_ViewerShowAlarmByTypeEventArgs gCore_Action_ViewerShowAlarmByTypeEventArgs = new GCore_Action_ViewerShowAlarmByTypeEventArgs(elleviaAction as GCore_Action_ViewerShowAlarmByType); _OnViewerShowAlarmByType(this, gCore_Action_ViewerShowAlarmByTypeEventArgs); return true;  } else { return false; }
                case 1212: if(_OnVCSceneChanged != null) { GCore_Action_VCSceneChangedEventArgs gCore_Action_VCSceneChangedEventArgs = new GCore_Action_VCSceneChangedEventArgs(elleviaAction as GCore_Action_VCSceneChanged); _OnVCSceneChanged(this, gCore_Action_VCSceneChangedEventArgs); return true;  } else { return false; }
                case 1213: break;
                // Playback control is split across jump by time (1214), play from time (1215) and
                // set play mode (1216). 1213 just above has no handler.
                case 1214: if(_OnViewerJumpByTime != null) { GCore_Action_ViewerJumpByTimeEventArgs gCore_Action_ViewerJumpByTimeEventArgs = new GCore_Action_ViewerJumpByTimeEventArgs(elleviaAction as GCore_Action_ViewerJumpByTime); _OnViewerJumpByTime(this, gCore_Action_ViewerJumpByTimeEventArgs); return true;  } else { return false; }
                case 1215: if(_OnViewerPlayFromTime != null) { GCore_Action_ViewerPlayFromTimeEventArgs gCore_Action_ViewerPlayFromTimeEventArgs = new GCore_Action_ViewerPlayFromTimeEventArgs(elleviaAction as GCore_Action_ViewerPlayFromTime); _OnViewerPlayFromTime(this, gCore_Action_ViewerPlayFromTimeEventArgs); return true;  } else { return false; }
                case 1216: if(_OnViewerSetPlayMode != null) { GCore_Action_ViewerSetPlayModeEventArgs gCore_Action_ViewerSetPlayModeEventArgs = new GCore_Action_ViewerSetPlayModeEventArgs(elleviaAction as GCore_Action_ViewerSetPlayMode); _OnViewerSetPlayMode(this, gCore_Action_ViewerSetPlayModeEventArgs); return true;  } else { return false; }
                case 1217: break;
                case 1218: break;
                // 1219 and 1220 have separate delegates. 1217 and 1218 before them have no
                // handler.
                case 1219: if(_OnViewerSyncAudioAndVideo != null) { GCore_Action_ViewerSyncAudioAndVideoEventArgs gCore_Action_ViewerSyncAudioAndVideoEventArgs = new GCore_Action_ViewerSyncAudioAndVideoEventArgs(elleviaAction as GCore_Action_ViewerSyncAudioAndVideo); _OnViewerSyncAudioAndVideo(this, gCore_Action_ViewerSyncAudioAndVideoEventArgs); return true;  } else { return false; }
                case 1220: if(_OnVCSetAudioLevel != null) { GCore_Action_VCSetAudioLevelEventArgs gCore_Action_VCSetAudioLevelEventArgs = new GCore_Action_VCSetAudioLevelEventArgs(elleviaAction as GCore_Action_VCSetAudioLevel); _OnVCSetAudioLevel(this, gCore_Action_VCSetAudioLevelEventArgs); return true;  } else { return false; }
                case 1221: if(_OnViewerMaximize != null) { GCore_Action_ViewerMaximizeEventArgs gCore_Action_ViewerMaximizeEventArgs = new GCore_Action_ViewerMaximizeEventArgs(elleviaAction as GCore_Action_ViewerMaximize); _OnViewerMaximize(this, gCore_Action_ViewerMaximizeEventArgs); return true;  } else { return false; }
                // Export picture (1222) and print picture (1223) are requests. 1224 is a separate
                // notification code with its own delegate and is not raised by either request
                // here.
                case 1222: if(_OnViewerExportPicture != null) { GCore_Action_ViewerExportPictureEventArgs gCore_Action_ViewerExportPictureEventArgs = new GCore_Action_ViewerExportPictureEventArgs(elleviaAction as GCore_Action_ViewerExportPicture); _OnViewerExportPicture(this, gCore_Action_ViewerExportPictureEventArgs); return true;  } else { return false; }
                case 1223: if(_OnViewerPrintPicture != null) { GCore_Action_ViewerPrintPictureEventArgs gCore_Action_ViewerPrintPictureEventArgs = new GCore_Action_ViewerPrintPictureEventArgs(elleviaAction as GCore_Action_ViewerPrintPicture); _OnViewerPrintPicture(this, gCore_Action_ViewerPrintPictureEventArgs); return true;  } else { return false; }
                case 1224: if(_OnImageExportNotification != null) { GCore_Action_ImageExportNotificationEventArgs gCore_Action_ImageExportNotificationEventArgs = new GCore_Action_ImageExportNotificationEventArgs(elleviaAction as GCore_Action_ImageExportNotification); _OnImageExportNotification(this, gCore_Action_ImageExportNotificationEventArgs); return true;  } else { return false; }
                case 1225: break;
                case 1226: break;
                case 1227: break;
                case 1228: break;
                // Viewer select (1229), show text (1230), full mode (1231) and stretch mode (1232)
                // are separate codes. 1225 to 1228 before them and 1233 to 1238 after them have no
                // handler.
                case 1229: if(_OnViewerSelect != null) { GCore_Action_ViewerSelectEventArgs gCore_Action_ViewerSelectEventArgs = new GCore_Action_ViewerSelectEventArgs(elleviaAction as GCore_Action_ViewerSelect); _OnViewerSelect(this, gCore_Action_ViewerSelectEventArgs); return true;  } else { return false; }
                case 1230: if(_OnVCShowViewerText != null) { GCore_Action_VCShowViewerTextEventArgs gCore_Action_VCShowViewerTextEventArgs = new GCore_Action_VCShowViewerTextEventArgs(elleviaAction as GCore_Action_VCShowViewerText); _OnVCShowViewerText(this, gCore_Action_VCShowViewerTextEventArgs); return true;  } else { return false; }
                case 1231: if(_OnVCFullMode != null) { GCore_Action_VCFullModeEventArgs gCore_Action_VCFullModeEventArgs = new GCore_Action_VCFullModeEventArgs(elleviaAction as GCore_Action_VCFullMode); _OnVCFullMode(this, gCore_Action_VCFullModeEventArgs); return true;  } else { return false; }
                case 1232: if(_OnVCStretchMode != null) { GCore_Action_VCStretchModeEventArgs gCore_Action_VCStretchModeEventArgs = new GCore_Action_VCStretchModeEventArgs(elleviaAction as GCore_Action_VCStretchMode); _OnVCStretchMode(this, gCore_Action_VCStretchModeEventArgs); return true;  } else { return false; }
                case 1233: break;
                case 1234: break;
                case 1235: break;
                case 1236: break;
                case 1237: break;
                case 1238: break;
                // Text output (1239) and clearing it (1240) have separate delegates. 1241 reports
                // a selection change and is separate from the select request at 1229.
                case 1239: if(_OnViewerTextOutput != null) { GCore_Action_ViewerTextOutputEventArgs gCore_Action_ViewerTextOutputEventArgs = new GCore_Action_ViewerTextOutputEventArgs(elleviaAction as GCore_Action_ViewerTextOutput); _OnViewerTextOutput(this, gCore_Action_ViewerTextOutputEventArgs); return true;  } else { return false; }
                case 1240: if(_OnViewerClearTextOutput != null) { GCore_Action_ViewerClearTextOutputEventArgs gCore_Action_ViewerClearTextOutputEventArgs = new GCore_Action_ViewerClearTextOutputEventArgs(elleviaAction as GCore_Action_ViewerClearTextOutput); _OnViewerClearTextOutput(this, gCore_Action_ViewerClearTextOutputEventArgs); return true;  } else { return false; }
                case 1241: if(_OnViewerSelectionChanged != null) { GCore_Action_ViewerSelectionChangedEventArgs gCore_Action_ViewerSelectionChangedEventArgs = new GCore_Action_ViewerSelectionChangedEventArgs(elleviaAction as GCore_Action_ViewerSelectionChanged); _OnViewerSelectionChanged(this, gCore_Action_ViewerSelectionChangedEventArgs); return true;  } else { return false; }
                // 1242 has its own delegate and is separate from the start request at 1456.
                case 1242: if(_OnSceneStoreModification != null) { GCore_Action_SceneStoreModificationEventArgs gCore_Action_SceneStoreModificationEventArgs = new GCore_Action_SceneStoreModificationEventArgs(elleviaAction as GCore_Action_SceneStoreModification); _OnSceneStoreModification(this, gCore_Action_SceneStoreModificationEventArgs); return true;  } else { return false; }
                case 1243: break;
                case 1244: break;
                case 1245: break;
                case 1246: break;
                case 1247: break;
                case 1248: break;
                // The alarm queue uses nine request codes and one report. Select, confirm and
                // remove each come plain and by type at 1249 to 1254, and by instance at 1255 to
                // 1257. 1258 is the notification. Each code has its own delegate, so handling 1251
                // does not make 1252 or 1256 return true.
                case 1249: if(_OnVCAlarmQueueSelect != null) { GCore_Action_VCAlarmQueueSelectEventArgs gCore_Action_VCAlarmQueueSelectEventArgs = new GCore_Action_VCAlarmQueueSelectEventArgs(elleviaAction as GCore_Action_VCAlarmQueueSelect); _OnVCAlarmQueueSelect(this, gCore_Action_VCAlarmQueueSelectEventArgs); return true;  } else { return false; }
                case 1250: if(_OnVCAlarmQueueSelectByType != null) { GCore_Action_VCAlarmQueueSelectByTypeEventArgs gCore_Action_VCAlarmQueueSelectByTypeEventArgs = new GCore_Action_VCAlarmQueueSelectByTypeEventArgs(elleviaAction as GCore_Action_VCAlarmQueueSelectByType); _OnVCAlarmQueueSelectByType(this, gCore_Action_VCAlarmQueueSelectByTypeEventArgs); return true;  } else { return false; }
                case 1251: if(_OnVCAlarmQueueConfirm != null) { GCore_Action_VCAlarmQueueConfirmEventArgs gCore_Action_VCAlarmQueueConfirmEventArgs = new GCore_Action_VCAlarmQueueConfirmEventArgs(elleviaAction as GCore_Action_VCAlarmQueueConfirm); _OnVCAlarmQueueConfirm(this, gCore_Action_VCAlarmQueueConfirmEventArgs); return true;  } else { return false; }
                case 1252: if(_OnVCAlarmQueueConfirmByType != null) { GCore_Action_VCAlarmQueueConfirmByTypeEventArgs gCore_Action_VCAlarmQueueConfirmByTypeEventArgs = new GCore_Action_VCAlarmQueueConfirmByTypeEventArgs(elleviaAction as GCore_Action_VCAlarmQueueConfirmByType); _OnVCAlarmQueueConfirmByType(this, gCore_Action_VCAlarmQueueConfirmByTypeEventArgs); return true;  } else { return false; }
                case 1253: if(_OnVCAlarmQueueRemove != null) { GCore_Action_VCAlarmQueueRemoveEventArgs gCore_Action_VCAlarmQueueRemoveEventArgs = new GCore_Action_VCAlarmQueueRemoveEventArgs(elleviaAction as GCore_Action_VCAlarmQueueRemove); _OnVCAlarmQueueRemove(this, gCore_Action_VCAlarmQueueRemoveEventArgs); return true;  } else { return false; }
                case 1254: if(_OnVCAlarmQueueRemoveByType != null) { GCore_Action_VCAlarmQueueRemoveByTypeEventArgs gCore_Action_VCAlarmQueueRemoveByTypeEventArgs = new GCore_Action_VCAlarmQueueRemoveByTypeEventArgs(elleviaAction as GCore_Action_VCAlarmQueueRemoveByType); _OnVCAlarmQueueRemoveByType(this, gCore_Action_VCAlarmQueueRemoveByTypeEventArgs); return true;  } else { return false; }
                case 1255: if(_OnVCAlarmQueueSelectByInstance != null) { GCore_Action_VCAlarmQueueSelectByInstanceEventArgs gCore_Action_VCAlarmQueueSelectByInstanceEventArgs = new GCore_Action_VCAlarmQueueSelectByInstanceEventArgs(elleviaAction as GCore_Action_VCAlarmQueueSelectByInstance); _OnVCAlarmQueueSelectByInstance(this, gCore_Action_VCAlarmQueueSelectByInstanceEventArgs); return true;  } else { return false; }
                case 1256: if(_OnVCAlarmQueueConfirmByInstance != null) { GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs gCore_Action_VCAlarmQueueConfirmByInstanceEventArgs = new GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs(elleviaAction as GCore_Action_VCAlarmQueueConfirmByInstance); _OnVCAlarmQueueConfirmByInstance(this, gCore_Action_VCAlarmQueueConfirmByInstanceEventArgs); return true;  } else { return false; }
                case 1257: if(_OnVCAlarmQueueRemoveByInstance != null) { GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs gCore_Action_VCAlarmQueueRemoveByInstanceEventArgs = new GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs(elleviaAction as GCore_Action_VCAlarmQueueRemoveByInstance); _OnVCAlarmQueueRemoveByInstance(this, gCore_Action_VCAlarmQueueRemoveByInstanceEventArgs); return true;  } else { return false; }
                case 1258: if(_OnVCAlarmQueueNotification != null) { GCore_Action_VCAlarmQueueNotificationEventArgs gCore_Action_VCAlarmQueueNotificationEventArgs = new GCore_Action_VCAlarmQueueNotificationEventArgs(elleviaAction as GCore_Action_VCAlarmQueueNotification); _OnVCAlarmQueueNotification(this, gCore_Action_VCAlarmQueueNotificationEventArgs); return true;  } else { return false; }
                // Recording info is split three ways: total at 1259, ring at 1262 and channel at
                // 1679. 1260 and 1261 between them have no handler.
                case 1259: if(_OnDatabaseRecordingInfoTotal != null) { GCore_Action_DatabaseRecordingInfoTotalEventArgs gCore_Action_DatabaseRecordingInfoTotalEventArgs = new GCore_Action_DatabaseRecordingInfoTotalEventArgs(elleviaAction as GCore_Action_DatabaseRecordingInfoTotal); _OnDatabaseRecordingInfoTotal(this, gCore_Action_DatabaseRecordingInfoTotalEventArgs); return true;  } else { return false; }
                case 1260: break;
                case 1261: break;
                case 1262: if(_OnDatabaseRecordingInfoRing != null) { GCore_Action_DatabaseRecordingInfoRingEventArgs gCore_Action_DatabaseRecordingInfoRingEventArgs = new GCore_Action_DatabaseRecordingInfoRingEventArgs(elleviaAction as GCore_Action_DatabaseRecordingInfoRing); _OnDatabaseRecordingInfoRing(this, gCore_Action_DatabaseRecordingInfoRingEventArgs); return true;  } else { return false; }
                case 1263: break;
                case 1264: break;
                case 1265: break;
                case 1266: break;
                case 1267: break;
                case 1268: break;
                // Auto backup capacity monitoring uses only odd codes: out of disk space at 1269,
                // capacity warning at 1271 and file auto-deleted at 1273. The even codes between
                // them return false. The Imex capacity codes at 1549 to 1553 put the warning first
                // and out of disk space second, so the two sets do not share offsets.
                case 1269: if(_OnAutoBackupCapacityMonitoringOutOfDiskSpace != null) { GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs gCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs = new GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs(elleviaAction as GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpace); _OnAutoBackupCapacityMonitoringOutOfDiskSpace(this, gCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs); return true;  } else { return false; }
                case 1270: break;
                case 1271: if(_OnAutoBackupCapacityMonitoringCapacityWarning != null) { GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs gCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs = new GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs(elleviaAction as GCore_Action_AutoBackupCapacityMonitoringCapacityWarning); _OnAutoBackupCapacityMonitoringCapacityWarning(this, gCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs); return true;  } else { return false; }
                case 1272: break;
                case 1273: if(_OnAutoBackupCapacityMonitoringFileAutoDeleted != null) { GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs gCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs = new GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs(elleviaAction as GCore_Action_AutoBackupCapacityMonitoringFileAutoDeleted); _OnAutoBackupCapacityMonitoringFileAutoDeleted(this, gCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs); return true;  } else { return false; }
                case 1274: break;
                case 1275: break;
                case 1276: break;
                case 1277: break;
                case 1278: break;
                // Auto backup start is 1279 and the backup event is 1280. From 1281 on, only odd
                // codes have handlers. Schedule started/done are 1281/1283, operation started/done
                // 1285/1287, and file started/progress/done 1289/1291/1293. The even codes between
                // them return false.
                case 1279: if(_OnStartAutoBackup != null) { GCore_Action_StartAutoBackupEventArgs gCore_Action_StartAutoBackupEventArgs = new GCore_Action_StartAutoBackupEventArgs(elleviaAction as GCore_Action_StartAutoBackup); _OnStartAutoBackup(this, gCore_Action_StartAutoBackupEventArgs); return true;  } else { return false; }
                case 1280: if(_OnBackupEvent != null) { GCore_Action_BackupEventEventArgs gCore_Action_BackupEventEventArgs = new GCore_Action_BackupEventEventArgs(elleviaAction as GCore_Action_BackupEvent); _OnBackupEvent(this, gCore_Action_BackupEventEventArgs); return true;  } else { return false; }
                case 1281: if(_OnAutoBackupScheduleStarted != null) { GCore_Action_AutoBackupScheduleStartedEventArgs gCore_Action_AutoBackupScheduleStartedEventArgs = new GCore_Action_AutoBackupScheduleStartedEventArgs(elleviaAction as GCore_Action_AutoBackupScheduleStarted); _OnAutoBackupScheduleStarted(this, gCore_Action_AutoBackupScheduleStartedEventArgs); return true;  } else { return false; }
                case 1282: break;
                case 1283: if(_OnAutoBackupScheduleDone != null) { GCore_Action_AutoBackupScheduleDoneEventArgs gCore_Action_AutoBackupScheduleDoneEventArgs = new GCore_Action_AutoBackupScheduleDoneEventArgs(elleviaAction as GCore_Action_AutoBackupScheduleDone); _OnAutoBackupScheduleDone(this, gCore_Action_AutoBackupScheduleDoneEventArgs); return true;  } else { return false; }
                case 1284: break;
                case 1285: if(_OnAutoBackupOperationStarted != null) { GCore_Action_AutoBackupOperationStartedEventArgs gCore_Action_AutoBackupOperationStartedEventArgs = new GCore_Action_AutoBackupOperationStartedEventArgs(elleviaAction as GCore_Action_AutoBackupOperationStarted); _OnAutoBackupOperationStarted(this, gCore_Action_AutoBackupOperationStartedEventArgs); return true;  } else { return false; }
                case 1286: break;
                case 1287: if(_OnAutoBackupOperationDone != null) { GCore_Action_AutoBackupOperationDoneEventArgs gCore_Action_AutoBackupOperationDoneEventArgs = new GCore_Action_AutoBackupOperationDoneEventArgs(elleviaAction as GCore_Action_AutoBackupOperationDone); _OnAutoBackupOperationDone(this, gCore_Action_AutoBackupOperationDoneEventArgs); return true;  } else { return false; }
                case 1288: break;
                case 1289: if(_OnAutoBackupFileStarted != null) { GCore_Action_AutoBackupFileStartedEventArgs gCore_Action_AutoBackupFileStartedEventArgs = new GCore_Action_AutoBackupFileStartedEventArgs(elleviaAction as GCore_Action_AutoBackupFileStarted); _OnAutoBackupFileStarted(this, gCore_Action_AutoBackupFileStartedEventArgs); return true;  } else { return false; }
                case 1290: break;
                case 1291: if(_OnAutoBackupFileProgress != null) { GCore_Action_AutoBackupFileProgressEventArgs gCore_Action_AutoBackupFileProgressEventArgs = new GCore_Action_AutoBackupFileProgressEventArgs(elleviaAction as GCore_Action_AutoBackupFileProgress); _OnAutoBackupFileProgress(this, gCore_Action_AutoBackupFileProgressEventArgs); return true;  } else { return false; }
                case 1292: break;
                case 1293: if(_OnAutoBackupFileDone != null) { GCore_Action_AutoBackupFileDoneEventArgs gCore_Action_AutoBackupFileDoneEventArgs = new GCore_Action_AutoBackupFileDoneEventArgs(elleviaAction as GCore_Action_AutoBackupFileDone); _OnAutoBackupFileDone(this, gCore_Action_AutoBackupFileDoneEventArgs); return true;  } else { return false; }
                case 1294: break;
                case 1295: break;
                case 1296: break;
                // Aborting one auto backup (1297) and all of them (1298) use separate delegates.
                // 1294 to 1296 before them have no handler.
                case 1297: if(_OnAbortAutoBackup != null) { GCore_Action_AbortAutoBackupEventArgs gCore_Action_AbortAutoBackupEventArgs = new GCore_Action_AbortAutoBackupEventArgs(elleviaAction as GCore_Action_AbortAutoBackup); _OnAbortAutoBackup(this, gCore_Action_AbortAutoBackupEventArgs); return true;  } else { return false; }
                case 1298: if(_OnAbortAllAutoBackups != null) { GCore_Action_AbortAllAutoBackupsEventArgs gCore_Action_AbortAllAutoBackupsEventArgs = new GCore_Action_AbortAllAutoBackupsEventArgs(elleviaAction as GCore_Action_AbortAllAutoBackups); _OnAbortAllAutoBackups(this, gCore_Action_AbortAllAutoBackupsEventArgs); return true;  } else { return false; }
                // 1299 has its own delegate. 1300 and 1301 after it have no handler.
                case 1299: if(_OnGEMOSalarm != null) { GCore_Action_GEMOSalarmEventArgs gCore_Action_GEMOSalarmEventArgs = new GCore_Action_GEMOSalarmEventArgs(elleviaAction as GCore_Action_GEMOSalarm); _OnGEMOSalarm(this, gCore_Action_GEMOSalarmEventArgs); return true;  } else { return false; }
                case 1300: break;
                case 1301: break;
                // 1302 has its own delegate. 1303 to 1308 after it have no handler.
                case 1302: if(_OnSMTPMailSend != null) { GCore_Action_SMTPMailSendEventArgs gCore_Action_SMTPMailSendEventArgs = new GCore_Action_SMTPMailSendEventArgs(elleviaAction as GCore_Action_SMTPMailSend); _OnSMTPMailSend(this, gCore_Action_SMTPMailSendEventArgs); return true;  } else { return false; }
                case 1303: break;
                case 1304: break;
                case 1305: break;
                case 1306: break;
                case 1307: break;
                case 1308: break;
                // Event backup uses odd codes only: started 1309, done 1311, file started 1313,
                // file progress 1315 and file done 1317. The even codes between them and 1318 to
                // 1328 return false.
                case 1309: if(_OnEventBackupStarted != null) { GCore_Action_EventBackupStartedEventArgs gCore_Action_EventBackupStartedEventArgs = new GCore_Action_EventBackupStartedEventArgs(elleviaAction as GCore_Action_EventBackupStarted); _OnEventBackupStarted(this, gCore_Action_EventBackupStartedEventArgs); return true;  } else { return false; }
                case 1310: break;
                case 1311: if(_OnEventBackupDone != null) { GCore_Action_EventBackupDoneEventArgs gCore_Action_EventBackupDoneEventArgs = new GCore_Action_EventBackupDoneEventArgs(elleviaAction as GCore_Action_EventBackupDone); _OnEventBackupDone(this, gCore_Action_EventBackupDoneEventArgs); return true;  } else { return false; }
                case 1312: break;
                case 1313: if(_OnEventBackupFileStarted != null) { GCore_Action_EventBackupFileStartedEventArgs gCore_Action_EventBackupFileStartedEventArgs = new GCore_Action_EventBackupFileStartedEventArgs(elleviaAction as GCore_Action_EventBackupFileStarted); _OnEventBackupFileStarted(this, gCore_Action_EventBackupFileStartedEventArgs); return true;  } else { return false; }
                case 1314: break;
                case 1315: if(_OnEventBackupFileProgress != null) { GCore_Action_EventBackupFileProgressEventArgs gCore_Action_EventBackupFileProgressEventArgs = new GCore_Action_EventBackupFileProgressEventArgs(elleviaAction as GCore_Action_EventBackupFileProgress); _OnEventBackupFileProgress(this, gCore_Action_EventBackupFileProgressEventArgs); return true;  } else { return false; }
                case 1316: break;
                case 1317: if(_OnEventBackupFileDone != null) { GCore_Action_EventBackupFileDoneEventArgs gCore_Action_EventBackupFileDoneEventArgs = new GCore_Action_EventBackupFileDoneEventArgs(elleviaAction as GCore_Action_EventBackupFileDone); _OnEventBackupFileDone(this, gCore_Action_EventBackupFileDoneEventArgs); return true;  } else { return false; }
                case 1318: break;
                case 1319: break;
                case 1320: break;
                case 1321: break;
                case 1322: break;
                case 1323: break;
                case 1324: break;
                case 1325: break;
                case 1326: break;
                case 1327: break;
                case 1328: break;
                // 1329 is separate from 1158, which routes to _OnCameraApplyProfile. Codes 1330 to
                // 1338 after it have no handler.
                case 1329: if(_OnChangeCameraProfile != null) { GCore_Action_ChangeCameraProfileEventArgs gCore_Action_ChangeCameraProfileEventArgs = new GCore_Action_ChangeCameraProfileEventArgs(elleviaAction as GCore_Action_ChangeCameraProfile); _OnChangeCameraProfile(this, gCore_Action_ChangeCameraProfileEventArgs); return true;  } else { return false; }
                case 1330: break;
                case 1331: break;
                case 1332: break;
                case 1333: break;
                case 1334: break;
                case 1335: break;
                case 1336: break;
                case 1337: break;
                case 1338: break;
                // The SMRP viewer reports at 1339 and 1340 are separate from the viewer reports at
                // 1202 and 1203.
                case 1339: if(_OnSMRPViewerConnected != null) { GCore_Action_SMRPViewerConnectedEventArgs gCore_Action_SMRPViewerConnectedEventArgs = new GCore_Action_SMRPViewerConnectedEventArgs(elleviaAction as GCore_Action_SMRPViewerConnected); _OnSMRPViewerConnected(this, gCore_Action_SMRPViewerConnectedEventArgs); return true;  } else { return false; }
                case 1340: if(_OnSMRPViewerCleared != null) { GCore_Action_SMRPViewerClearedEventArgs gCore_Action_SMRPViewerClearedEventArgs = new GCore_Action_SMRPViewerClearedEventArgs(elleviaAction as GCore_Action_SMRPViewerCleared); _OnSMRPViewerCleared(this, gCore_Action_SMRPViewerClearedEventArgs); return true;  } else { return false; }
                case 1341: break;
                case 1342: break;
                case 1343: break;
                case 1344: break;
                case 1345: break;
                case 1346: break;
                case 1347: break;
                case 1348: break;
                // ATM raw data (1349), raw answer (1350) and transaction (1351) have separate
                // delegates. 1629 routes to _OnATMTransactionEx and is never delivered to the 1351
                // subscribers. 1352 has no handler.
                case 1349: if(_OnATMRawData != null) { GCore_Action_ATMRawDataEventArgs gCore_Action_ATMRawDataEventArgs = new GCore_Action_ATMRawDataEventArgs(elleviaAction as GCore_Action_ATMRawData); _OnATMRawData(this, gCore_Action_ATMRawDataEventArgs); return true;  } else { return false; }
                case 1350: if(_OnATMRawAnswer != null) { GCore_Action_ATMRawAnswerEventArgs gCore_Action_ATMRawAnswerEventArgs = new GCore_Action_ATMRawAnswerEventArgs(elleviaAction as GCore_Action_ATMRawAnswer); _OnATMRawAnswer(this, gCore_Action_ATMRawAnswerEventArgs); return true;  } else { return false; }
                case 1351: if(_OnATMTransaction != null) { GCore_Action_ATMTransactionEventArgs gCore_Action_ATMTransactionEventArgs = new GCore_Action_ATMTransactionEventArgs(elleviaAction as GCore_Action_ATMTransaction); _OnATMTransaction(this, gCore_Action_ATMTransactionEventArgs); return true;  } else { return false; }
                case 1352: break;
                // Access control uses raw data (1353), raw answer (1354), granted (1355) and
                // denied (1356). A subscriber that needs both outcomes must register on 1355 and
                // 1356.
                case 1353: if(_OnACSRawData != null) { GCore_Action_ACSRawDataEventArgs gCore_Action_ACSRawDataEventArgs = new GCore_Action_ACSRawDataEventArgs(elleviaAction as GCore_Action_ACSRawData); _OnACSRawData(this, gCore_Action_ACSRawDataEventArgs); return true;  } else { return false; }
                case 1354: if(_OnACSRawAnswer != null) { GCore_Action_ACSRawAnswerEventArgs gCore_Action_ACSRawAnswerEventArgs = new GCore_Action_ACSRawAnswerEventArgs(elleviaAction as GCore_Action_ACSRawAnswer); _OnACSRawAnswer(this, gCore_Action_ACSRawAnswerEventArgs); return true;  } else { return false; }
                case 1355: if(_OnACSAccessGranted != null) { GCore_Action_ACSAccessGrantedEventArgs gCore_Action_ACSAccessGrantedEventArgs = new GCore_Action_ACSAccessGrantedEventArgs(elleviaAction as GCore_Action_ACSAccessGranted); _OnACSAccessGranted(this, gCore_Action_ACSAccessGrantedEventArgs); return true;  } else { return false; }
                case 1356: if(_OnACSAccessDenied != null) { GCore_Action_ACSAccessDeniedEventArgs gCore_Action_ACSAccessDeniedEventArgs = new GCore_Action_ACSAccessDeniedEventArgs(elleviaAction as GCore_Action_ACSAccessDenied); _OnACSAccessDenied(this, gCore_Action_ACSAccessDeniedEventArgs); return true;  } else { return false; }
                // Interface raw data (1357) and raw answer (1358) follow the same data/answer
                // split as the ATM and ACS codes before them.
                case 1357: if(_OnInterfaceRawData != null) { GCore_Action_InterfaceRawDataEventArgs gCore_Action_InterfaceRawDataEventArgs = new GCore_Action_InterfaceRawDataEventArgs(elleviaAction as GCore_Action_InterfaceRawData); _OnInterfaceRawData(this, gCore_Action_InterfaceRawDataEventArgs); return true;  } else { return false; }
                case 1358: if(_OnInterfaceRawAnswer != null) { GCore_Action_InterfaceRawAnswerEventArgs gCore_Action_InterfaceRawAnswerEventArgs = new GCore_Action_InterfaceRawAnswerEventArgs(elleviaAction as GCore_Action_InterfaceRawAnswer); _OnInterfaceRawAnswer(this, gCore_Action_InterfaceRawAnswerEventArgs); return true;  } else { return false; }
                // Point-of-sale codes run from 1359 to 1365, with 1361 unhandled. 2116 routes to
                // _OnPOSDataEx and is never delivered to the 1360 subscribers.
                case 1359: if(_OnPOSStatus != null) { GCore_Action_POSStatusEventArgs gCore_Action_POSStatusEventArgs = new GCore_Action_POSStatusEventArgs(elleviaAction as GCore_Action_POSStatus); _OnPOSStatus(this, gCore_Action_POSStatusEventArgs); return true;  } else { return false; }
                case 1360: if(_OnPOSData != null) { GCore_Action_POSDataEventArgs gCore_Action_POSDataEventArgs = new GCore_Action_POSDataEventArgs(elleviaAction as GCore_Action_POSData); _OnPOSData(this, gCore_Action_POSDataEventArgs); return true;  } else { return false; }
                case 1361: break;
                case 1362: if(_OnTerminalArticleData != null) { GCore_Action_TerminalArticleDataEventArgs gCore_Action_TerminalArticleDataEventArgs = new GCore_Action_TerminalArticleDataEventArgs(elleviaAction as GCore_Action_TerminalArticleData); _OnTerminalArticleData(this, gCore_Action_TerminalArticleDataEventArgs); return true;  } else { return false; }
                case 1363: if(_OnTerminalPaymentData != null) { GCore_Action_TerminalPaymentDataEventArgs gCore_Action_TerminalPaymentDataEventArgs = new GCore_Action_TerminalPaymentDataEventArgs(elleviaAction as GCore_Action_TerminalPaymentData); _OnTerminalPaymentData(this, gCore_Action_TerminalPaymentDataEventArgs); return true;  } else { return false; }
                // 1364 is separate from the logistics barcode codes 1464, 1470 and 2112.
                case 1364: if(_OnBarcodeData != null) { GCore_Action_BarcodeDataEventArgs gCore_Action_BarcodeDataEventArgs = new GCore_Action_BarcodeDataEventArgs(elleviaAction as GCore_Action_BarcodeData); _OnBarcodeData(this, gCore_Action_BarcodeDataEventArgs); return true;  } else { return false; }
                case 1365: if(_OnFillingPumpStatus != null) { GCore_Action_FillingPumpStatusEventArgs gCore_Action_FillingPumpStatusEventArgs = new GCore_Action_FillingPumpStatusEventArgs(elleviaAction as GCore_Action_FillingPumpStatus); _OnFillingPumpStatus(this, gCore_Action_FillingPumpStatusEventArgs); return true;  } else { return false; }
                case 1366: break;
                case 1367: break;
                case 1368: break;
                // 1369 has its own delegate. Plate recognition raw data is at 1370 and the
                // recognition itself at 1374, with 1371 to 1373 unhandled. 1468 and 2139 are
                // further recognition codes with their own delegates.
                case 1369: if(_OnActivateExternalProcess != null) { GCore_Action_ActivateExternalProcessEventArgs gCore_Action_ActivateExternalProcessEventArgs = new GCore_Action_ActivateExternalProcessEventArgs(elleviaAction as GCore_Action_ActivateExternalProcess); _OnActivateExternalProcess(this, gCore_Action_ActivateExternalProcessEventArgs); return true;  } else { return false; }
                case 1370: if(_OnNPRRawData != null) { GCore_Action_NPRRawDataEventArgs gCore_Action_NPRRawDataEventArgs = new GCore_Action_NPRRawDataEventArgs(elleviaAction as GCore_Action_NPRRawData); _OnNPRRawData(this, gCore_Action_NPRRawDataEventArgs); return true;  } else { return false; }
                case 1371: break;
                case 1372: break;
                case 1373: break;
                case 1374: if(_OnNPRRecognition != null) { GCore_Action_NPRRecognitionEventArgs gCore_Action_NPRRecognitionEventArgs = new GCore_Action_NPRRecognitionEventArgs(elleviaAction as GCore_Action_NPRRecognition); _OnNPRRecognition(this, gCore_Action_NPRRecognitionEventArgs); return true;  } else { return false; }
                case 1375: break;
                case 1376: break;
                case 1377: break;
                case 1378: break;
                // Binary buffer (1379) and channel binary buffer (1380) are separate codes.
                case 1379: if(_OnTransferBinaryBuffer != null) { GCore_Action_TransferBinaryBufferEventArgs gCore_Action_TransferBinaryBufferEventArgs = new GCore_Action_TransferBinaryBufferEventArgs(elleviaAction as GCore_Action_TransferBinaryBuffer); _OnTransferBinaryBuffer(this, gCore_Action_TransferBinaryBufferEventArgs); return true;  } else { return false; }
                case 1380: if(_OnTransferBinaryChannelBuffer != null) { GCore_Action_TransferBinaryChannelBufferEventArgs gCore_Action_TransferBinaryChannelBufferEventArgs = new GCore_Action_TransferBinaryChannelBufferEventArgs(elleviaAction as GCore_Action_TransferBinaryChannelBuffer); _OnTransferBinaryChannelBuffer(this, gCore_Action_TransferBinaryChannelBufferEventArgs); return true;  } else { return false; }
                case 1381: break;
                case 1382: break;
                case 1383: break;
                case 1384: if(_OnSetSystemTime != null) { GCore_Action_SetSystemTimeEventArgs gCore_Action_SetSystemTimeEventArgs = new GCore_Action_SetSystemTimeEventArgs(elleviaAction as GCore_Action_SetSystemTime); _OnSetSystemTime(this, gCore_Action_SetSystemTimeEventArgs); return true;  } else { return false; }
                case 1385: break;
                case 1386: break;
                case 1387: break;
                case 1388: break;
                // Contrast (1389), brightness (1390) and saturation (1391) each have their own
                // delegate. The contrast report at 1045 is not delivered to 1389.
                case 1389: if(_OnVideoSetImageContrast != null) { GCore_Action_VideoSetImageContrastEventArgs gCore_Action_VideoSetImageContrastEventArgs = new GCore_Action_VideoSetImageContrastEventArgs(elleviaAction as GCore_Action_VideoSetImageContrast); _OnVideoSetImageContrast(this, gCore_Action_VideoSetImageContrastEventArgs); return true;  } else { return false; }
                case 1390: if(_OnVideoSetImageBrightness != null) { GCore_Action_VideoSetImageBrightnessEventArgs gCore_Action_VideoSetImageBrightnessEventArgs = new GCore_Action_VideoSetImageBrightnessEventArgs(elleviaAction as GCore_Action_VideoSetImageBrightness); _OnVideoSetImageBrightness(this, gCore_Action_VideoSetImageBrightnessEventArgs); return true;  } else { return false; }
                case 1391: if(_OnVideoSetImageSaturation != null) { GCore_Action_VideoSetImageSaturationEventArgs gCore_Action_VideoSetImageSaturationEventArgs = new GCore_Action_VideoSetImageSaturationEventArgs(elleviaAction as GCore_Action_VideoSetImageSaturation); _OnVideoSetImageSaturation(this, gCore_Action_VideoSetImageSaturationEventArgs); return true;  } else { return false; }
                case 1392: break;
                case 1393: break;
                case 1394: if(_OnMediaChannelSetupInfo != null) { GCore_Action_MediaChannelSetupInfoEventArgs gCore_Action_MediaChannelSetupInfoEventArgs = new GCore_Action_MediaChannelSetupInfoEventArgs(elleviaAction as GCore_Action_MediaChannelSetupInfo); _OnMediaChannelSetupInfo(this, gCore_Action_MediaChannelSetupInfoEventArgs); return true;  } else { return false; }
                case 1395: break;
                case 1396: break;
                case 1397: break;
                case 1398: break;
                // Safebag open, data and close are 1399, 1401 and 1404, so the gaps are two and
                // then three. Passing of risk start, data and stop are 1406, 1409 and 1412. These
                // values have to be copied as they stand, because no fixed offset produces them.
                case 1399: if(_OnSafebagOpen != null) { GCore_Action_SafebagOpenEventArgs gCore_Action_SafebagOpenEventArgs = new GCore_Action_SafebagOpenEventArgs(elleviaAction as GCore_Action_SafebagOpen); _OnSafebagOpen(this, gCore_Action_SafebagOpenEventArgs); return true;  } else { return false; }
                case 1400: break;
                case 1401: if(_OnSafebagData != null) { GCore_Action_SafebagDataEventArgs gCore_Action_SafebagDataEventArgs = new GCore_Action_SafebagDataEventArgs(elleviaAction as GCore_Action_SafebagData); _OnSafebagData(this, gCore_Action_SafebagDataEventArgs); return true;  } else { return false; }
                case 1402: break;
                case 1403: break;
                case 1404: if(_OnSafebagClose != null) { GCore_Action_SafebagCloseEventArgs gCore_Action_SafebagCloseEventArgs = new GCore_Action_SafebagCloseEventArgs(elleviaAction as GCore_Action_SafebagClose); _OnSafebagClose(this, gCore_Action_SafebagCloseEventArgs); return true;  } else { return false; }
                case 1405: break;
                case 1406: if(_OnSafebagPassingOfRiskStart != null) { GCore_Action_SafebagPassingOfRiskStartEventArgs gCore_Action_SafebagPassingOfRiskStartEventArgs = new GCore_Action_SafebagPassingOfRiskStartEventArgs(elleviaAction as GCore_Action_SafebagPassingOfRiskStart); _OnSafebagPassingOfRiskStart(this, gCore_Action_SafebagPassingOfRiskStartEventArgs); return true;  } else { return false; }
                case 1407: break;
                case 1408: break;
                case 1409: if(_OnSafebagPassingOfRiskData != null) { GCore_Action_SafebagPassingOfRiskDataEventArgs gCore_Action_SafebagPassingOfRiskDataEventArgs = new GCore_Action_SafebagPassingOfRiskDataEventArgs(elleviaAction as GCore_Action_SafebagPassingOfRiskData); _OnSafebagPassingOfRiskData(this, gCore_Action_SafebagPassingOfRiskDataEventArgs); return true;  } else { return false; }
                case 1410: break;
                case 1411: break;
                case 1412: if(_OnSafebagPassingOfRiskStop != null) { GCore_Action_SafebagPassingOfRiskStopEventArgs gCore_Action_SafebagPassingOfRiskStopEventArgs = new GCore_Action_SafebagPassingOfRiskStopEventArgs(elleviaAction as GCore_Action_SafebagPassingOfRiskStop); _OnSafebagPassingOfRiskStop(this, gCore_Action_SafebagPassingOfRiskStopEventArgs); return true;  } else { return false; }
                case 1413: break;
                case 1414: break;
                case 1415: break;
                case 1416: break;
                case 1417: break;
                case 1418: break;
                // IOI43 watchdog activate, deactivate and trigger are 1419 to 1421, followed by
                // reset mainboard at 1422 and temperature at 1423. The unprefixed counterparts at
                // 1439 to 1443 use different delegates.
                case 1419: if(_OnIOI43WDActivate != null) { GCore_Action_IOI43WDActivateEventArgs gCore_Action_IOI43WDActivateEventArgs = new GCore_Action_IOI43WDActivateEventArgs(elleviaAction as GCore_Action_IOI43WDActivate); _OnIOI43WDActivate(this, gCore_Action_IOI43WDActivateEventArgs); return true;  } else { return false; }
                case 1420: if(_OnIOI43WDDeactivate != null) { GCore_Action_IOI43WDDeactivateEventArgs gCore_Action_IOI43WDDeactivateEventArgs = new GCore_Action_IOI43WDDeactivateEventArgs(elleviaAction as GCore_Action_IOI43WDDeactivate); _OnIOI43WDDeactivate(this, gCore_Action_IOI43WDDeactivateEventArgs); return true;  } else { return false; }
                case 1421: if(_OnIOI43WDTrigger != null) { GCore_Action_IOI43WDTriggerEventArgs gCore_Action_IOI43WDTriggerEventArgs = new GCore_Action_IOI43WDTriggerEventArgs(elleviaAction as GCore_Action_IOI43WDTrigger); _OnIOI43WDTrigger(this, gCore_Action_IOI43WDTriggerEventArgs); return true;  } else { return false; }
                case 1422: if(_OnIOI43ResetMainboard != null) { GCore_Action_IOI43ResetMainboardEventArgs gCore_Action_IOI43ResetMainboardEventArgs = new GCore_Action_IOI43ResetMainboardEventArgs(elleviaAction as GCore_Action_IOI43ResetMainboard); _OnIOI43ResetMainboard(this, gCore_Action_IOI43ResetMainboardEventArgs); return true;  } else { return false; }
                case 1423: if(_OnIOI43Temperature != null) { GCore_Action_IOI43TemperatureEventArgs gCore_Action_IOI43TemperatureEventArgs = new GCore_Action_IOI43TemperatureEventArgs(elleviaAction as GCore_Action_IOI43Temperature); _OnIOI43Temperature(this, gCore_Action_IOI43TemperatureEventArgs); return true;  } else { return false; }
                case 1424: break;
                case 1425: break;
                case 1426: break;
                case 1427: break;
                case 1428: break;
                // Torvozo codes run from 1429 to 1433 with a separate delegate for each. 1434 to
                // 1438 after them have no handler.
                case 1429: if(_OnTorvozoControl != null) { GCore_Action_TorvozoControlEventArgs gCore_Action_TorvozoControlEventArgs = new GCore_Action_TorvozoControlEventArgs(elleviaAction as GCore_Action_TorvozoControl); _OnTorvozoControl(this, gCore_Action_TorvozoControlEventArgs); return true;  } else { return false; }
                case 1430: if(_OnTorvozoEntry != null) { GCore_Action_TorvozoEntryEventArgs gCore_Action_TorvozoEntryEventArgs = new GCore_Action_TorvozoEntryEventArgs(elleviaAction as GCore_Action_TorvozoEntry); _OnTorvozoEntry(this, gCore_Action_TorvozoEntryEventArgs); return true;  } else { return false; }
                case 1431: if(_OnTorvozoExit != null) { GCore_Action_TorvozoExitEventArgs gCore_Action_TorvozoExitEventArgs = new GCore_Action_TorvozoExitEventArgs(elleviaAction as GCore_Action_TorvozoExit); _OnTorvozoExit(this, gCore_Action_TorvozoExitEventArgs); return true;  } else { return false; }
                case 1432: if(_OnTorvozoTransaction != null) { GCore_Action_TorvozoTransactionEventArgs gCore_Action_TorvozoTransactionEventArgs = new GCore_Action_TorvozoTransactionEventArgs(elleviaAction as GCore_Action_TorvozoTransaction); _OnTorvozoTransaction(this, gCore_Action_TorvozoTransactionEventArgs); return true;  } else { return false; }
                case 1433: if(_OnTorvozoDeviceEvent != null) { GCore_Action_TorvozoDeviceEventEventArgs gCore_Action_TorvozoDeviceEventEventArgs = new GCore_Action_TorvozoDeviceEventEventArgs(elleviaAction as GCore_Action_TorvozoDeviceEvent); _OnTorvozoDeviceEvent(this, gCore_Action_TorvozoDeviceEventEventArgs); return true;  } else { return false; }
                case 1434: break;
                case 1435: break;
                case 1436: break;
                case 1437: break;
                case 1438: break;
                // Watchdog activate/deactivate/trigger are 1439 to 1441, temperature is 1442 and
                // reset mainboard is 1443. Case opened and closed are 1444 and 1445. None of these
                // is delivered to the IOI43 delegates at 1419 to 1423.
                case 1439: if(_OnWatchdogActivate != null) { GCore_Action_WatchdogActivateEventArgs gCore_Action_WatchdogActivateEventArgs = new GCore_Action_WatchdogActivateEventArgs(elleviaAction as GCore_Action_WatchdogActivate); _OnWatchdogActivate(this, gCore_Action_WatchdogActivateEventArgs); return true;  } else { return false; }
                case 1440: if(_OnWatchdogDeactivate != null) { GCore_Action_WatchdogDeactivateEventArgs gCore_Action_WatchdogDeactivateEventArgs = new GCore_Action_WatchdogDeactivateEventArgs(elleviaAction as GCore_Action_WatchdogDeactivate); _OnWatchdogDeactivate(this, gCore_Action_WatchdogDeactivateEventArgs); return true;  } else { return false; }
                case 1441: if(_OnWatchdogTrigger != null) { GCore_Action_WatchdogTriggerEventArgs gCore_Action_WatchdogTriggerEventArgs = new GCore_Action_WatchdogTriggerEventArgs(elleviaAction as GCore_Action_WatchdogTrigger); _OnWatchdogTrigger(this, gCore_Action_WatchdogTriggerEventArgs); return true;  } else { return false; }
                // 1442 is separate from 1423 and from 1695, which routes to
                // _OnTemperatureDetection.
                case 1442: if(_OnTemperature != null) { GCore_Action_TemperatureEventArgs gCore_Action_TemperatureEventArgs = new GCore_Action_TemperatureEventArgs(elleviaAction as GCore_Action_Temperature); _OnTemperature(this, gCore_Action_TemperatureEventArgs); return true;  } else { return false; }
                case 1443: if(_OnResetMainboard != null) { GCore_Action_ResetMainboardEventArgs gCore_Action_ResetMainboardEventArgs = new GCore_Action_ResetMainboardEventArgs(elleviaAction as GCore_Action_ResetMainboard); _OnResetMainboard(this, gCore_Action_ResetMainboardEventArgs); return true;  } else { return false; }
                case 1444: if(_OnCaseOpened != null) { GCore_Action_CaseOpenedEventArgs gCore_Action_CaseOpenedEventArgs = new GCore_Action_CaseOpenedEventArgs(elleviaAction as GCore_Action_CaseOpened); _OnCaseOpened(this, gCore_Action_CaseOpenedEventArgs); return true;  } else { return false; }
                case 1445: if(_OnCaseClosed != null) { GCore_Action_CaseClosedEventArgs gCore_Action_CaseClosedEventArgs = new GCore_Action_CaseClosedEventArgs(elleviaAction as GCore_Action_CaseClosed); _OnCaseClosed(this, gCore_Action_CaseClosedEventArgs); return true;  } else { return false; }
                case 1446: break;
                case 1447: break;
                case 1448: break;
                // Export codes run from 1449 to 1455, with 1452 unhandled. Progress (1453),
                // finished (1454) and cancel (1455) each need their own subscriber.
                case 1449: if(_OnSetExportMarker != null) { GCore_Action_SetExportMarkerEventArgs gCore_Action_SetExportMarkerEventArgs = new GCore_Action_SetExportMarkerEventArgs(elleviaAction as GCore_Action_SetExportMarker); _OnSetExportMarker(this, gCore_Action_SetExportMarkerEventArgs); return true;  } else { return false; }
                case 1450: if(_OnInitializeRemoteExport != null) { GCore_Action_InitializeRemoteExportEventArgs gCore_Action_InitializeRemoteExportEventArgs = new GCore_Action_InitializeRemoteExportEventArgs(elleviaAction as GCore_Action_InitializeRemoteExport); _OnInitializeRemoteExport(this, gCore_Action_InitializeRemoteExportEventArgs); return true;  } else { return false; }
                case 1451: if(_OnStartRemoteExport != null) { GCore_Action_StartRemoteExportEventArgs gCore_Action_StartRemoteExportEventArgs = new GCore_Action_StartRemoteExportEventArgs(elleviaAction as GCore_Action_StartRemoteExport); _OnStartRemoteExport(this, gCore_Action_StartRemoteExportEventArgs); return true;  } else { return false; }
                case 1452: break;
                case 1453: if(_OnExportProgress != null) { GCore_Action_ExportProgressEventArgs gCore_Action_ExportProgressEventArgs = new GCore_Action_ExportProgressEventArgs(elleviaAction as GCore_Action_ExportProgress); _OnExportProgress(this, gCore_Action_ExportProgressEventArgs); return true;  } else { return false; }
                case 1454: if(_OnExportFinished != null) { GCore_Action_ExportFinishedEventArgs gCore_Action_ExportFinishedEventArgs = new GCore_Action_ExportFinishedEventArgs(elleviaAction as GCore_Action_ExportFinished); _OnExportFinished(this, gCore_Action_ExportFinishedEventArgs); return true;  } else { return false; }
                case 1455: if(_OnCancelExport != null) { GCore_Action_CancelExportEventArgs gCore_Action_CancelExportEventArgs = new GCore_Action_CancelExportEventArgs(elleviaAction as GCore_Action_CancelExport); _OnCancelExport(this, gCore_Action_CancelExportEventArgs); return true;  } else { return false; }
                // 1456 starts a scene store and is separate from the modification report at 1242.
                case 1456: if(_OnStartSceneStore != null) { GCore_Action_StartSceneStoreEventArgs gCore_Action_StartSceneStoreEventArgs = new GCore_Action_StartSceneStoreEventArgs(elleviaAction as GCore_Action_StartSceneStore); _OnStartSceneStore(this, gCore_Action_StartSceneStoreEventArgs); return true;  } else { return false; }
                case 1457: break;
                case 1458: break;
                // LPS position data is 1459 and the position query is 1462. 1460 and 1461 between
                // them have no handler.
                case 1459: if(_OnLPSPositionData != null) { GCore_Action_LPSPositionDataEventArgs gCore_Action_LPSPositionDataEventArgs = new GCore_Action_LPSPositionDataEventArgs(elleviaAction as GCore_Action_LPSPositionData); _OnLPSPositionData(this, gCore_Action_LPSPositionDataEventArgs); return true;  } else { return false; }
                case 1460: break;
                case 1461: break;
                case 1462: if(_OnLPSQueryPosition != null) { GCore_Action_LPSQueryPositionEventArgs gCore_Action_LPSQueryPositionEventArgs = new GCore_Action_LPSQueryPositionEventArgs(elleviaAction as GCore_Action_LPSQueryPosition); _OnLPSQueryPosition(this, gCore_Action_LPSQueryPositionEventArgs); return true;  } else { return false; }
                case 1463: break;
                // The logistic log codes use even numbers only: barcode data 1464, barcode data
                // with LPS 1466, plate recognition 1468 and barcode ID 1470. The odd codes between
                // them return false. 2112 routes to _OnLogBarcodeOrderID and is separate from
                // 1470.
                case 1464: if(_OnLogBarcodeData != null) { GCore_Action_LogBarcodeDataEventArgs gCore_Action_LogBarcodeDataEventArgs = new GCore_Action_LogBarcodeDataEventArgs(elleviaAction as GCore_Action_LogBarcodeData); _OnLogBarcodeData(this, gCore_Action_LogBarcodeDataEventArgs); return true;  } else { return false; }
                case 1465: break;
                case 1466: if(_OnLogBarcodeDataLPS != null) { GCore_Action_LogBarcodeDataLPSEventArgs gCore_Action_LogBarcodeDataLPSEventArgs = new GCore_Action_LogBarcodeDataLPSEventArgs(elleviaAction as GCore_Action_LogBarcodeDataLPS); _OnLogBarcodeDataLPS(this, gCore_Action_LogBarcodeDataLPSEventArgs); return true;  } else { return false; }
                case 1467: break;
                case 1468: if(_OnLogNPRRecognition != null) { GCore_Action_LogNPRRecognitionEventArgs gCore_Action_LogNPRRecognitionEventArgs = new GCore_Action_LogNPRRecognitionEventArgs(elleviaAction as GCore_Action_LogNPRRecognition); _OnLogNPRRecognition(this, gCore_Action_LogNPRRecognitionEventArgs); return true;  } else { return false; }
                case 1469: break;
                case 1470: if(_OnLogBarcodeID != null) { GCore_Action_LogBarcodeIDEventArgs gCore_Action_LogBarcodeIDEventArgs = new GCore_Action_LogBarcodeIDEventArgs(elleviaAction as GCore_Action_LogBarcodeID); _OnLogBarcodeID(this, gCore_Action_LogBarcodeIDEventArgs); return true;  } else { return false; }
                case 1471: break;
                case 1472: break;
                case 1473: break;
                case 1474: break;
                case 1475: break;
                case 1476: break;
                case 1477: break;
                case 1478: break;
                // Vehicle access uses odd codes only: denied 1479, granted 1481, expired 1483 and
                // pending 1485. The even codes between them and 1486 to 1498 return false.
                case 1479: if(_OnGSCSVehicleAccessDenied != null) { GCore_Action_GSCSVehicleAccessDeniedEventArgs gCore_Action_GSCSVehicleAccessDeniedEventArgs = new GCore_Action_GSCSVehicleAccessDeniedEventArgs(elleviaAction as GCore_Action_GSCSVehicleAccessDenied); _OnGSCSVehicleAccessDenied(this, gCore_Action_GSCSVehicleAccessDeniedEventArgs); return true;  } else { return false; }
                case 1480: break;
                case 1481: if(_OnGSCSVehicleAccessGranted != null) { GCore_Action_GSCSVehicleAccessGrantedEventArgs gCore_Action_GSCSVehicleAccessGrantedEventArgs = new GCore_Action_GSCSVehicleAccessGrantedEventArgs(elleviaAction as GCore_Action_GSCSVehicleAccessGranted); _OnGSCSVehicleAccessGranted(this, gCore_Action_GSCSVehicleAccessGrantedEventArgs); return true;  } else { return false; }
                case 1482: break;
                case 1483: if(_OnGSCSVehicleAccessExpired != null) { GCore_Action_GSCSVehicleAccessExpiredEventArgs gCore_Action_GSCSVehicleAccessExpiredEventArgs = new GCore_Action_GSCSVehicleAccessExpiredEventArgs(elleviaAction as GCore_Action_GSCSVehicleAccessExpired); _OnGSCSVehicleAccessExpired(this, gCore_Action_GSCSVehicleAccessExpiredEventArgs); return true;  } else { return false; }
                case 1484: break;
                case 1485: if(_OnGSCSVehicleAccessPending != null) { GCore_Action_GSCSVehicleAccessPendingEventArgs gCore_Action_GSCSVehicleAccessPendingEventArgs = new GCore_Action_GSCSVehicleAccessPendingEventArgs(elleviaAction as GCore_Action_GSCSVehicleAccessPending); _OnGSCSVehicleAccessPending(this, gCore_Action_GSCSVehicleAccessPendingEventArgs); return true;  } else { return false; }
                case 1486: break;
                case 1487: break;
                case 1488: break;
                case 1489: break;
                case 1490: break;
                case 1491: break;
                case 1492: break;
                case 1493: break;
                case 1494: break;
                case 1495: break;
                case 1496: break;
                case 1497: break;
                case 1498: break;
                // The Lenel event codes from 1499 to 1513 are odd, but 1503 is unhandled, so the
                // handled codes are 1499, 1501, 1505, 1507, 1509, 1511 and 1513. The Lenel alarm,
                // intrusion and reader codes at 2084 to 2111 and the generic event at 2122 use
                // their own delegates.
                case 1499: if(_OnLenelSecurityEvent != null) { GCore_Action_LenelSecurityEventEventArgs gCore_Action_LenelSecurityEventEventArgs = new GCore_Action_LenelSecurityEventEventArgs(elleviaAction as GCore_Action_LenelSecurityEvent); _OnLenelSecurityEvent(this, gCore_Action_LenelSecurityEventEventArgs); return true;  } else { return false; }
                case 1500: break;
                case 1501: if(_OnLenelAccessEvent != null) { GCore_Action_LenelAccessEventEventArgs gCore_Action_LenelAccessEventEventArgs = new GCore_Action_LenelAccessEventEventArgs(elleviaAction as GCore_Action_LenelAccessEvent); _OnLenelAccessEvent(this, gCore_Action_LenelAccessEventEventArgs); return true;  } else { return false; }
                case 1502: break;
                case 1503: break;
                case 1504: break;
                case 1505: if(_OnLenelIntercomEvent != null) { GCore_Action_LenelIntercomEventEventArgs gCore_Action_LenelIntercomEventEventArgs = new GCore_Action_LenelIntercomEventEventArgs(elleviaAction as GCore_Action_LenelIntercomEvent); _OnLenelIntercomEvent(this, gCore_Action_LenelIntercomEventEventArgs); return true;  } else { return false; }
                case 1506: break;
                case 1507: if(_OnLenelVideoEvent != null) { GCore_Action_LenelVideoEventEventArgs gCore_Action_LenelVideoEventEventArgs = new GCore_Action_LenelVideoEventEventArgs(elleviaAction as GCore_Action_LenelVideoEvent); _OnLenelVideoEvent(this, gCore_Action_LenelVideoEventEventArgs); return true;  } else { return false; }
                case 1508: break;
                case 1509: if(_OnLenelFireEvent != null) { GCore_Action_LenelFireEventEventArgs gCore_Action_LenelFireEventEventArgs = new GCore_Action_LenelFireEventEventArgs(elleviaAction as GCore_Action_LenelFireEvent); _OnLenelFireEvent(this, gCore_Action_LenelFireEventEventArgs); return true;  } else { return false; }
                case 1510: break;
                case 1511: if(_OnLenelRawData != null) { GCore_Action_LenelRawDataEventArgs gCore_Action_LenelRawDataEventArgs = new GCore_Action_LenelRawDataEventArgs(elleviaAction as GCore_Action_LenelRawData); _OnLenelRawData(this, gCore_Action_LenelRawDataEventArgs); return true;  } else { return false; }
                case 1512: break;
                case 1513: if(_OnLenelRefreshNames != null) { GCore_Action_LenelRefreshNamesEventArgs gCore_Action_LenelRefreshNamesEventArgs = new GCore_Action_LenelRefreshNamesEventArgs(elleviaAction as GCore_Action_LenelRefreshNames); _OnLenelRefreshNames(this, gCore_Action_LenelRefreshNamesEventArgs); return true;  } else { return false; }
                case 1514: break;
                case 1515: break;
                case 1516: break;
                case 1517: break;
                case 1518: break;
                case 1519: break;
                case 1520: break;
                case 1521: break;
                case 1522: break;
                case 1523: break;
                case 1524: break;
                case 1525: break;
                case 1526: break;
                case 1527: break;
                case 1528: break;
                case 1529: break;
                case 1530: break;
                // 1531 is the only handled code between 1514 and 1532. 1533 routes to
                // _OnChangeGTectParameterSet.
                case 1531: if(_OnGTectAnalyticsLiveCheck != null) { GCore_Action_GTectAnalyticsLiveCheckEventArgs gCore_Action_GTectAnalyticsLiveCheckEventArgs = new GCore_Action_GTectAnalyticsLiveCheckEventArgs(elleviaAction as GCore_Action_GTectAnalyticsLiveCheck); _OnGTectAnalyticsLiveCheck(this, gCore_Action_GTectAnalyticsLiveCheckEventArgs); return true;  } else { return false; }
                case 1532: break;
                case 1533: if(_OnChangeGTectParameterSet != null) { GCore_Action_ChangeGTectParameterSetEventArgs gCore_Action_ChangeGTectParameterSetEventArgs = new GCore_Action_ChangeGTectParameterSetEventArgs(elleviaAction as GCore_Action_ChangeGTectParameterSet); _OnChangeGTectParameterSet(this, gCore_Action_ChangeGTectParameterSetEventArgs); return true;  } else { return false; }
                case 1534: break;
                // Client VCA (1535), armed state (1536) and the status request/answer pair (1537,
                // 1538) have separate delegates. A subscriber that sends requests on 1537 needs a
                // separate subscription on 1538 to receive answers here.
                case 1535: if(_OnSetClientVCA != null) { GCore_Action_SetClientVCAEventArgs gCore_Action_SetClientVCAEventArgs = new GCore_Action_SetClientVCAEventArgs(elleviaAction as GCore_Action_SetClientVCA); _OnSetClientVCA(this, gCore_Action_SetClientVCAEventArgs); return true;  } else { return false; }
                case 1536: if(_OnVCASetArmed != null) { GCore_Action_VCASetArmedEventArgs gCore_Action_VCASetArmedEventArgs = new GCore_Action_VCASetArmedEventArgs(elleviaAction as GCore_Action_VCASetArmed); _OnVCASetArmed(this, gCore_Action_VCASetArmedEventArgs); return true;  } else { return false; }
                case 1537: if(_OnVCAStatusRequest != null) { GCore_Action_VCAStatusRequestEventArgs gCore_Action_VCAStatusRequestEventArgs = new GCore_Action_VCAStatusRequestEventArgs(elleviaAction as GCore_Action_VCAStatusRequest); _OnVCAStatusRequest(this, gCore_Action_VCAStatusRequestEventArgs); return true;  } else { return false; }
                case 1538: if(_OnVCAStatusAnswer != null) { GCore_Action_VCAStatusAnswerEventArgs gCore_Action_VCAStatusAnswerEventArgs = new GCore_Action_VCAStatusAnswerEventArgs(elleviaAction as GCore_Action_VCAStatusAnswer); _OnVCAStatusAnswer(this, gCore_Action_VCAStatusAnswerEventArgs); return true;  } else { return false; }
                // IP camera failover notification (1539) and restore (1540) are separate. 2179
                // routes to _OnGTectAnalyticsFailoverNotification and is not delivered to 1539.
                case 1539: if(_OnIPCamFailoverNotification != null) { GCore_Action_IPCamFailoverNotificationEventArgs gCore_Action_IPCamFailoverNotificationEventArgs = new GCore_Action_IPCamFailoverNotificationEventArgs(elleviaAction as GCore_Action_IPCamFailoverNotification); _OnIPCamFailoverNotification(this, gCore_Action_IPCamFailoverNotificationEventArgs); return true;  } else { return false; }
                case 1540: if(_OnIPCamFailoverRestore != null) { GCore_Action_IPCamFailoverRestoreEventArgs gCore_Action_IPCamFailoverRestoreEventArgs = new GCore_Action_IPCamFailoverRestoreEventArgs(elleviaAction as GCore_Action_IPCamFailoverRestore); _OnIPCamFailoverRestore(this, gCore_Action_IPCamFailoverRestoreEventArgs); return true;  } else { return false; }
                case 1541: break;
                case 1542: break;
                case 1543: break;
                case 1544: break;
                case 1545: break;
                case 1546: break;
                case 1547: break;
                case 1548: break;
                // Imex capacity codes are odd only: warning 1549, out of disk space 1551 and file
                // auto-deleted 1553. The order differs from the auto backup set at 1269 to 1273.
                case 1549: if(_OnImexCapacityWarning != null) { GCore_Action_ImexCapacityWarningEventArgs gCore_Action_ImexCapacityWarningEventArgs = new GCore_Action_ImexCapacityWarningEventArgs(elleviaAction as GCore_Action_ImexCapacityWarning); _OnImexCapacityWarning(this, gCore_Action_ImexCapacityWarningEventArgs); return true;  } else { return false; }
                case 1550: break;
                case 1551: if(_OnImexCapacityOutOfDiskSpace != null) { GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs gCore_Action_ImexCapacityOutOfDiskSpaceEventArgs = new GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs(elleviaAction as GCore_Action_ImexCapacityOutOfDiskSpace); _OnImexCapacityOutOfDiskSpace(this, gCore_Action_ImexCapacityOutOfDiskSpaceEventArgs); return true;  } else { return false; }
                case 1552: break;
                case 1553: if(_OnImexCapacityFileAutoDeleted != null) { GCore_Action_ImexCapacityFileAutoDeletedEventArgs gCore_Action_ImexCapacityFileAutoDeletedEventArgs = new GCore_Action_ImexCapacityFileAutoDeletedEventArgs(elleviaAction as GCore_Action_ImexCapacityFileAutoDeleted); _OnImexCapacityFileAutoDeleted(this, gCore_Action_ImexCapacityFileAutoDeletedEventArgs); return true;  } else { return false; }
                case 1554: break;
                case 1555: break;
                case 1556: break;
                case 1557: break;
                case 1558: break;
                // Imex image export from database (1559), event image (1561) and live stream
                // (1563) are odd codes with separate delegates. The even codes between them return
                // false.
                case 1559: if(_OnImexExportImageFromDB != null) { GCore_Action_ImexExportImageFromDBEventArgs gCore_Action_ImexExportImageFromDBEventArgs = new GCore_Action_ImexExportImageFromDBEventArgs(elleviaAction as GCore_Action_ImexExportImageFromDB); _OnImexExportImageFromDB(this, gCore_Action_ImexExportImageFromDBEventArgs); return true;  } else { return false; }
                case 1560: break;
                case 1561: if(_OnImexExportEventImage != null) { GCore_Action_ImexExportEventImageEventArgs gCore_Action_ImexExportEventImageEventArgs = new GCore_Action_ImexExportEventImageEventArgs(elleviaAction as GCore_Action_ImexExportEventImage); _OnImexExportEventImage(this, gCore_Action_ImexExportEventImageEventArgs); return true;  } else { return false; }
                case 1562: break;
                case 1563: if(_OnImexExportImageFromLiveStream != null) { GCore_Action_ImexExportImageFromLiveStreamEventArgs gCore_Action_ImexExportImageFromLiveStreamEventArgs = new GCore_Action_ImexExportImageFromLiveStreamEventArgs(elleviaAction as GCore_Action_ImexExportImageFromLiveStream); _OnImexExportImageFromLiveStream(this, gCore_Action_ImexExportImageFromLiveStreamEventArgs); return true;  } else { return false; }
                case 1564: break;
                case 1565: break;
                case 1566: break;
                case 1567: break;
                case 1568: break;
                case 1569: break;
                case 1570: break;
                case 1571: break;
                case 1572: break;
                case 1573: break;
                case 1574: break;
                case 1575: break;
                case 1576: break;
                case 1577: break;
                case 1578: break;
                // The PP codes 1579 to 1588 each have their own delegate. Online and offline are
                // split per level: interface 1585/1586 and device 1587/1588.
                case 1579: if(_OnPPSubcellAlarm != null) { GCore_Action_PPSubcellAlarmEventArgs gCore_Action_PPSubcellAlarmEventArgs = new GCore_Action_PPSubcellAlarmEventArgs(elleviaAction as GCore_Action_PPSubcellAlarm); _OnPPSubcellAlarm(this, gCore_Action_PPSubcellAlarmEventArgs); return true;  } else { return false; }
                case 1580: if(_OnPPDeviceAlarm != null) { GCore_Action_PPDeviceAlarmEventArgs gCore_Action_PPDeviceAlarmEventArgs = new GCore_Action_PPDeviceAlarmEventArgs(elleviaAction as GCore_Action_PPDeviceAlarm); _OnPPDeviceAlarm(this, gCore_Action_PPDeviceAlarmEventArgs); return true;  } else { return false; }
                case 1581: if(_OnPPZoneAlarm != null) { GCore_Action_PPZoneAlarmEventArgs gCore_Action_PPZoneAlarmEventArgs = new GCore_Action_PPZoneAlarmEventArgs(elleviaAction as GCore_Action_PPZoneAlarm); _OnPPZoneAlarm(this, gCore_Action_PPZoneAlarmEventArgs); return true;  } else { return false; }
                case 1582: if(_OnPPDeviceInput != null) { GCore_Action_PPDeviceInputEventArgs gCore_Action_PPDeviceInputEventArgs = new GCore_Action_PPDeviceInputEventArgs(elleviaAction as GCore_Action_PPDeviceInput); _OnPPDeviceInput(this, gCore_Action_PPDeviceInputEventArgs); return true;  } else { return false; }
                case 1583: if(_OnPPSetDeviceOutput != null) { GCore_Action_PPSetDeviceOutputEventArgs gCore_Action_PPSetDeviceOutputEventArgs = new GCore_Action_PPSetDeviceOutputEventArgs(elleviaAction as GCore_Action_PPSetDeviceOutput); _OnPPSetDeviceOutput(this, gCore_Action_PPSetDeviceOutputEventArgs); return true;  } else { return false; }
                case 1584: if(_OnPPQueryInterface != null) { GCore_Action_PPQueryInterfaceEventArgs gCore_Action_PPQueryInterfaceEventArgs = new GCore_Action_PPQueryInterfaceEventArgs(elleviaAction as GCore_Action_PPQueryInterface); _OnPPQueryInterface(this, gCore_Action_PPQueryInterfaceEventArgs); return true;  } else { return false; }
                case 1585: if(_OnPPInterfaceOnline != null) { GCore_Action_PPInterfaceOnlineEventArgs gCore_Action_PPInterfaceOnlineEventArgs = new GCore_Action_PPInterfaceOnlineEventArgs(elleviaAction as GCore_Action_PPInterfaceOnline); _OnPPInterfaceOnline(this, gCore_Action_PPInterfaceOnlineEventArgs); return true;  } else { return false; }
                case 1586: if(_OnPPInterfaceOffline != null) { GCore_Action_PPInterfaceOfflineEventArgs gCore_Action_PPInterfaceOfflineEventArgs = new GCore_Action_PPInterfaceOfflineEventArgs(elleviaAction as GCore_Action_PPInterfaceOffline); _OnPPInterfaceOffline(this, gCore_Action_PPInterfaceOfflineEventArgs); return true;  } else { return false; }
                case 1587: if(_OnPPDeviceOnline != null) { GCore_Action_PPDeviceOnlineEventArgs gCore_Action_PPDeviceOnlineEventArgs = new GCore_Action_PPDeviceOnlineEventArgs(elleviaAction as GCore_Action_PPDeviceOnline); _OnPPDeviceOnline(this, gCore_Action_PPDeviceOnlineEventArgs); return true;  } else { return false; }
                case 1588: if(_OnPPDeviceOffline != null) { GCore_Action_PPDeviceOfflineEventArgs gCore_Action_PPDeviceOfflineEventArgs = new GCore_Action_PPDeviceOfflineEventArgs(elleviaAction as GCore_Action_PPDeviceOffline); _OnPPDeviceOffline(this, gCore_Action_PPDeviceOfflineEventArgs); return true;  } else { return false; }
                case 1589: break;
                case 1590: break;
                case 1591: break;
                case 1592: break;
                case 1593: break;
                case 1594: break;
                case 1595: break;
                case 1596: break;
                case 1597: break;
                case 1598: break;
                case 1599: break;
                case 1600: break;
                // Camera tour pause, resume, previous and next are 1601 to 1604. Start and stop
                // are back at 1117 and 1118.
                case 1601: if(_OnCameraTourPause != null) { GCore_Action_CameraTourPauseEventArgs gCore_Action_CameraTourPauseEventArgs = new GCore_Action_CameraTourPauseEventArgs(elleviaAction as GCore_Action_CameraTourPause); _OnCameraTourPause(this, gCore_Action_CameraTourPauseEventArgs); return true;  } else { return false; }
                case 1602: if(_OnCameraTourResume != null) { GCore_Action_CameraTourResumeEventArgs gCore_Action_CameraTourResumeEventArgs = new GCore_Action_CameraTourResumeEventArgs(elleviaAction as GCore_Action_CameraTourResume); _OnCameraTourResume(this, gCore_Action_CameraTourResumeEventArgs); return true;  } else { return false; }
                case 1603: if(_OnCameraTourPrev != null) { GCore_Action_CameraTourPrevEventArgs gCore_Action_CameraTourPrevEventArgs = new GCore_Action_CameraTourPrevEventArgs(elleviaAction as GCore_Action_CameraTourPrev); _OnCameraTourPrev(this, gCore_Action_CameraTourPrevEventArgs); return true;  } else { return false; }
                case 1604: if(_OnCameraTourNext != null) { GCore_Action_CameraTourNextEventArgs gCore_Action_CameraTourNextEventArgs = new GCore_Action_CameraTourNextEventArgs(elleviaAction as GCore_Action_CameraTourNext); _OnCameraTourNext(this, gCore_Action_CameraTourNextEventArgs); return true;  } else { return false; }
                case 1605: break;
                case 1606: break;
                case 1607: break;
                case 1608: break;
                // Camera cycle start, stop, pause, resume, previous and next are 1609 to 1614.
                // They are separate from the tour codes even where the verbs match.
                case 1609: if(_OnCameraCycleStart != null) { GCore_Action_CameraCycleStartEventArgs gCore_Action_CameraCycleStartEventArgs = new GCore_Action_CameraCycleStartEventArgs(elleviaAction as GCore_Action_CameraCycleStart); _OnCameraCycleStart(this, gCore_Action_CameraCycleStartEventArgs); return true;  } else { return false; }
                case 1610: if(_OnCameraCycleStop != null) { GCore_Action_CameraCycleStopEventArgs gCore_Action_CameraCycleStopEventArgs = new GCore_Action_CameraCycleStopEventArgs(elleviaAction as GCore_Action_CameraCycleStop); _OnCameraCycleStop(this, gCore_Action_CameraCycleStopEventArgs); return true;  } else { return false; }
                case 1611: if(_OnCameraCyclePause != null) { GCore_Action_CameraCyclePauseEventArgs gCore_Action_CameraCyclePauseEventArgs = new GCore_Action_CameraCyclePauseEventArgs(elleviaAction as GCore_Action_CameraCyclePause); _OnCameraCyclePause(this, gCore_Action_CameraCyclePauseEventArgs); return true;  } else { return false; }
                case 1612: if(_OnCameraCycleResume != null) { GCore_Action_CameraCycleResumeEventArgs gCore_Action_CameraCycleResumeEventArgs = new GCore_Action_CameraCycleResumeEventArgs(elleviaAction as GCore_Action_CameraCycleResume); _OnCameraCycleResume(this, gCore_Action_CameraCycleResumeEventArgs); return true;  } else { return false; }
                case 1613: if(_OnCameraCyclePrev != null) { GCore_Action_CameraCyclePrevEventArgs gCore_Action_CameraCyclePrevEventArgs = new GCore_Action_CameraCyclePrevEventArgs(elleviaAction as GCore_Action_CameraCyclePrev); _OnCameraCyclePrev(this, gCore_Action_CameraCyclePrevEventArgs); return true;  } else { return false; }
                case 1614: if(_OnCameraCycleNext != null) { GCore_Action_CameraCycleNextEventArgs gCore_Action_CameraCycleNextEventArgs = new GCore_Action_CameraCycleNextEventArgs(elleviaAction as GCore_Action_CameraCycleNext); _OnCameraCycleNext(this, gCore_Action_CameraCycleNextEventArgs); return true;  } else { return false; }
                case 1615: break;
                case 1616: break;
                case 1617: break;
                case 1618: break;
                // System timer start (1619) and stop (1620) are separate codes.
                case 1619: if(_OnSystemTimerStart != null) { GCore_Action_SystemTimerStartEventArgs gCore_Action_SystemTimerStartEventArgs = new GCore_Action_SystemTimerStartEventArgs(elleviaAction as GCore_Action_SystemTimerStart); _OnSystemTimerStart(this, gCore_Action_SystemTimerStartEventArgs); return true;  } else { return false; }
                case 1620: if(_OnSystemTimerStop != null) { GCore_Action_SystemTimerStopEventArgs gCore_Action_SystemTimerStopEventArgs = new GCore_Action_SystemTimerStopEventArgs(elleviaAction as GCore_Action_SystemTimerStop); _OnSystemTimerStop(this, gCore_Action_SystemTimerStopEventArgs); return true;  } else { return false; }
                case 1621: break;
                // 1622 has its own delegate. Face recognition enrollment (1625) and result (1627)
                // are odd codes, and 1699 routes face recognition events to yet another delegate.
                case 1622: if(_OnVideoResult != null) { GCore_Action_VideoResultEventArgs gCore_Action_VideoResultEventArgs = new GCore_Action_VideoResultEventArgs(elleviaAction as GCore_Action_VideoResult); _OnVideoResult(this, gCore_Action_VideoResultEventArgs); return true;  } else { return false; }
                case 1623: break;
                case 1624: break;
                case 1625: if(_OnFaceRecEnrollment != null) { GCore_Action_FaceRecEnrollmentEventArgs gCore_Action_FaceRecEnrollmentEventArgs = new GCore_Action_FaceRecEnrollmentEventArgs(elleviaAction as GCore_Action_FaceRecEnrollment); _OnFaceRecEnrollment(this, gCore_Action_FaceRecEnrollmentEventArgs); return true;  } else { return false; }
                case 1626: break;
                case 1627: if(_OnFaceRecResult != null) { GCore_Action_FaceRecResultEventArgs gCore_Action_FaceRecResultEventArgs = new GCore_Action_FaceRecResultEventArgs(elleviaAction as GCore_Action_FaceRecResult); _OnFaceRecResult(this, gCore_Action_FaceRecResultEventArgs); return true;  } else { return false; }
                case 1628: break;
                // 1629 is separate from 1351.
                case 1629: if(_OnATMTransactionEx != null) { GCore_Action_ATMTransactionExEventArgs gCore_Action_ATMTransactionExEventArgs = new GCore_Action_ATMTransactionExEventArgs(elleviaAction as GCore_Action_ATMTransactionEx); _OnATMTransactionEx(this, gCore_Action_ATMTransactionExEventArgs); return true;  } else { return false; }
                case 1630: break;
                // 1631 is separate from 1074.
                case 1631: if(_OnIPCameraRawCommandEx != null) { GCore_Action_IPCameraRawCommandExEventArgs gCore_Action_IPCameraRawCommandExEventArgs = new GCore_Action_IPCameraRawCommandExEventArgs(elleviaAction as GCore_Action_IPCameraRawCommandEx); _OnIPCameraRawCommandEx(this, gCore_Action_IPCameraRawCommandExEventArgs); return true;  } else { return false; }
                case 1632: break;
                // Changing a map by name (1633) and the report that the map changed (1634) use
                // different delegates.
                case 1633: if(_OnVCChangeMapByName != null) { GCore_Action_VCChangeMapByNameEventArgs gCore_Action_VCChangeMapByNameEventArgs = new GCore_Action_VCChangeMapByNameEventArgs(elleviaAction as GCore_Action_VCChangeMapByName); _OnVCChangeMapByName(this, gCore_Action_VCChangeMapByNameEventArgs); return true;  } else { return false; }
                case 1634: if(_OnVCMapChanged != null) { GCore_Action_VCMapChangedEventArgs gCore_Action_VCMapChangedEventArgs = new GCore_Action_VCMapChangedEventArgs(elleviaAction as GCore_Action_VCMapChanged); _OnVCMapChanged(this, gCore_Action_VCMapChangedEventArgs); return true;  } else { return false; }
                case 1635: break;
                // Edge recording ignore time range (1636), all fine (1637) and add time range
                // (1638) each have their own delegate.
                case 1636: if(_OnEdgeRecIgnoreTimeRange != null) { GCore_Action_EdgeRecIgnoreTimeRangeEventArgs gCore_Action_EdgeRecIgnoreTimeRangeEventArgs = new GCore_Action_EdgeRecIgnoreTimeRangeEventArgs(elleviaAction as GCore_Action_EdgeRecIgnoreTimeRange); _OnEdgeRecIgnoreTimeRange(this, gCore_Action_EdgeRecIgnoreTimeRangeEventArgs); return true;  } else { return false; }
                case 1637: if(_OnEdgeRecAllFine != null) { GCore_Action_EdgeRecAllFineEventArgs gCore_Action_EdgeRecAllFineEventArgs = new GCore_Action_EdgeRecAllFineEventArgs(elleviaAction as GCore_Action_EdgeRecAllFine); _OnEdgeRecAllFine(this, gCore_Action_EdgeRecAllFineEventArgs); return true;  } else { return false; }
                case 1638: if(_OnEdgeRecAddTimeRange != null) { GCore_Action_EdgeRecAddTimeRangeEventArgs gCore_Action_EdgeRecAddTimeRangeEventArgs = new GCore_Action_EdgeRecAddTimeRangeEventArgs(elleviaAction as GCore_Action_EdgeRecAddTimeRange); _OnEdgeRecAddTimeRange(this, gCore_Action_EdgeRecAddTimeRangeEventArgs); return true;  } else { return false; }
                // 1639 has its own delegate. 1640 after it has no handler.
                case 1639: if(_OnOnvifNotificationMessage != null) { GCore_Action_OnvifNotificationMessageEventArgs gCore_Action_OnvifNotificationMessageEventArgs = new GCore_Action_OnvifNotificationMessageEventArgs(elleviaAction as GCore_Action_OnvifNotificationMessage); _OnOnvifNotificationMessage(this, gCore_Action_OnvifNotificationMessageEventArgs); return true;  } else { return false; }
                case 1640: break;
                // The SMS codes run from 1641 to 1646: door, card reader, system information, IO,
                // operator and intercom. 1647 to 1658 after them have no handler.
                case 1641: if(_OnSMSDoorEvent != null) { GCore_Action_SMSDoorEventEventArgs gCore_Action_SMSDoorEventEventArgs = new GCore_Action_SMSDoorEventEventArgs(elleviaAction as GCore_Action_SMSDoorEvent); _OnSMSDoorEvent(this, gCore_Action_SMSDoorEventEventArgs); return true;  } else { return false; }
                case 1642: if(_OnSMSCardReaderNotification != null) { GCore_Action_SMSCardReaderNotificationEventArgs gCore_Action_SMSCardReaderNotificationEventArgs = new GCore_Action_SMSCardReaderNotificationEventArgs(elleviaAction as GCore_Action_SMSCardReaderNotification); _OnSMSCardReaderNotification(this, gCore_Action_SMSCardReaderNotificationEventArgs); return true;  } else { return false; }
                case 1643: if(_OnSMSSystemInformation != null) { GCore_Action_SMSSystemInformationEventArgs gCore_Action_SMSSystemInformationEventArgs = new GCore_Action_SMSSystemInformationEventArgs(elleviaAction as GCore_Action_SMSSystemInformation); _OnSMSSystemInformation(this, gCore_Action_SMSSystemInformationEventArgs); return true;  } else { return false; }
                case 1644: if(_OnSMSIONotification != null) { GCore_Action_SMSIONotificationEventArgs gCore_Action_SMSIONotificationEventArgs = new GCore_Action_SMSIONotificationEventArgs(elleviaAction as GCore_Action_SMSIONotification); _OnSMSIONotification(this, gCore_Action_SMSIONotificationEventArgs); return true;  } else { return false; }
                case 1645: if(_OnSMSOperatorNotification != null) { GCore_Action_SMSOperatorNotificationEventArgs gCore_Action_SMSOperatorNotificationEventArgs = new GCore_Action_SMSOperatorNotificationEventArgs(elleviaAction as GCore_Action_SMSOperatorNotification); _OnSMSOperatorNotification(this, gCore_Action_SMSOperatorNotificationEventArgs); return true;  } else { return false; }
                case 1646: if(_OnSMSIntercomNotification != null) { GCore_Action_SMSIntercomNotificationEventArgs gCore_Action_SMSIntercomNotificationEventArgs = new GCore_Action_SMSIntercomNotificationEventArgs(elleviaAction as GCore_Action_SMSIntercomNotification); _OnSMSIntercomNotification(this, gCore_Action_SMSIntercomNotificationEventArgs); return true;  } else { return false; }
                case 1647: break;
                case 1648: break;
                case 1649: break;
                case 1650: break;
                case 1651: break;
                case 1652: break;
                case 1653: break;
                case 1654: break;
                case 1655: break;
                case 1656: break;
                case 1657: break;
                case 1658: break;
                // GPS result and status are 1659 and 1660. The analytics codes 1661 to 1676 each
                // go to their own delegate.
                case 1659: if(_OnGPSResult != null) { GCore_Action_GPSResultEventArgs gCore_Action_GPSResultEventArgs = new GCore_Action_GPSResultEventArgs(elleviaAction as GCore_Action_GPSResult); _OnGPSResult(this, gCore_Action_GPSResultEventArgs); return true;  } else { return false; }
                case 1660: if(_OnGPSStatus != null) { GCore_Action_GPSStatusEventArgs gCore_Action_GPSStatusEventArgs = new GCore_Action_GPSStatusEventArgs(elleviaAction as GCore_Action_GPSStatus); _OnGPSStatus(this, gCore_Action_GPSStatusEventArgs); return true;  } else { return false; }
                case 1661: if(_OnCrossingLine != null) { GCore_Action_CrossingLineEventArgs gCore_Action_CrossingLineEventArgs = new GCore_Action_CrossingLineEventArgs(elleviaAction as GCore_Action_CrossingLine); _OnCrossingLine(this, gCore_Action_CrossingLineEventArgs); return true;  } else { return false; }
                case 1662: if(_OnFollowRoute != null) { GCore_Action_FollowRouteEventArgs gCore_Action_FollowRouteEventArgs = new GCore_Action_FollowRouteEventArgs(elleviaAction as GCore_Action_FollowRoute); _OnFollowRoute(this, gCore_Action_FollowRouteEventArgs); return true;  } else { return false; }
                case 1663: if(_OnRemovedObject != null) { GCore_Action_RemovedObjectEventArgs gCore_Action_RemovedObjectEventArgs = new GCore_Action_RemovedObjectEventArgs(elleviaAction as GCore_Action_RemovedObject); _OnRemovedObject(this, gCore_Action_RemovedObjectEventArgs); return true;  } else { return false; }
                case 1664: if(_OnIdleObject != null) { GCore_Action_IdleObjectEventArgs gCore_Action_IdleObjectEventArgs = new GCore_Action_IdleObjectEventArgs(elleviaAction as GCore_Action_IdleObject); _OnIdleObject(this, gCore_Action_IdleObjectEventArgs); return true;  } else { return false; }
                case 1665: if(_OnLeaveField != null) { GCore_Action_LeaveFieldEventArgs gCore_Action_LeaveFieldEventArgs = new GCore_Action_LeaveFieldEventArgs(elleviaAction as GCore_Action_LeaveField); _OnLeaveField(this, gCore_Action_LeaveFieldEventArgs); return true;  } else { return false; }
                case 1666: if(_OnEnterField != null) { GCore_Action_EnterFieldEventArgs gCore_Action_EnterFieldEventArgs = new GCore_Action_EnterFieldEventArgs(elleviaAction as GCore_Action_EnterField); _OnEnterField(this, gCore_Action_EnterFieldEventArgs); return true;  } else { return false; }
                // The VCA alarm codes 1667 to 1673 are separate from the general VCA alarm at 1707
                // and from the E2VCA alarm at 2125. A subscriber to one of them receives nothing
                // for the others.
                case 1667: if(_OnVCAAlarmLoitering != null) { GCore_Action_VCAAlarmLoiteringEventArgs gCore_Action_VCAAlarmLoiteringEventArgs = new GCore_Action_VCAAlarmLoiteringEventArgs(elleviaAction as GCore_Action_VCAAlarmLoitering); _OnVCAAlarmLoitering(this, gCore_Action_VCAAlarmLoiteringEventArgs); return true;  } else { return false; }
                case 1668: if(_OnVCAAlarmObjectInField != null) { GCore_Action_VCAAlarmObjectInFieldEventArgs gCore_Action_VCAAlarmObjectInFieldEventArgs = new GCore_Action_VCAAlarmObjectInFieldEventArgs(elleviaAction as GCore_Action_VCAAlarmObjectInField); _OnVCAAlarmObjectInField(this, gCore_Action_VCAAlarmObjectInFieldEventArgs); return true;  } else { return false; }
                case 1669: if(_OnVCAAlarmTampering != null) { GCore_Action_VCAAlarmTamperingEventArgs gCore_Action_VCAAlarmTamperingEventArgs = new GCore_Action_VCAAlarmTamperingEventArgs(elleviaAction as GCore_Action_VCAAlarmTampering); _OnVCAAlarmTampering(this, gCore_Action_VCAAlarmTamperingEventArgs); return true;  } else { return false; }
                case 1670: if(_OnVCAAlarmCrowdDetected != null) { GCore_Action_VCAAlarmCrowdDetectedEventArgs gCore_Action_VCAAlarmCrowdDetectedEventArgs = new GCore_Action_VCAAlarmCrowdDetectedEventArgs(elleviaAction as GCore_Action_VCAAlarmCrowdDetected); _OnVCAAlarmCrowdDetected(this, gCore_Action_VCAAlarmCrowdDetectedEventArgs); return true;  } else { return false; }
                case 1671: if(_OnVCAAlarmFire != null) { GCore_Action_VCAAlarmFireEventArgs gCore_Action_VCAAlarmFireEventArgs = new GCore_Action_VCAAlarmFireEventArgs(elleviaAction as GCore_Action_VCAAlarmFire); _OnVCAAlarmFire(this, gCore_Action_VCAAlarmFireEventArgs); return true;  } else { return false; }
                case 1672: if(_OnVCAAlarmSmoke != null) { GCore_Action_VCAAlarmSmokeEventArgs gCore_Action_VCAAlarmSmokeEventArgs = new GCore_Action_VCAAlarmSmokeEventArgs(elleviaAction as GCore_Action_VCAAlarmSmoke); _OnVCAAlarmSmoke(this, gCore_Action_VCAAlarmSmokeEventArgs); return true;  } else { return false; }
                // Counter alarm (1673), object count (1674) and the general counter at 1697 use
                // three different delegates. 2128 and 2131 are separate E2VCA counter codes.
                case 1673: if(_OnVCAAlarmCounter != null) { GCore_Action_VCAAlarmCounterEventArgs gCore_Action_VCAAlarmCounterEventArgs = new GCore_Action_VCAAlarmCounterEventArgs(elleviaAction as GCore_Action_VCAAlarmCounter); _OnVCAAlarmCounter(this, gCore_Action_VCAAlarmCounterEventArgs); return true;  } else { return false; }
                case 1674: if(_OnVCAObjectCount != null) { GCore_Action_VCAObjectCountEventArgs gCore_Action_VCAObjectCountEventArgs = new GCore_Action_VCAObjectCountEventArgs(elleviaAction as GCore_Action_VCAObjectCount); _OnVCAObjectCount(this, gCore_Action_VCAObjectCountEventArgs); return true;  } else { return false; }
                case 1675: if(_OnVCAStoppedVehicle != null) { GCore_Action_VCAStoppedVehicleEventArgs gCore_Action_VCAStoppedVehicleEventArgs = new GCore_Action_VCAStoppedVehicleEventArgs(elleviaAction as GCore_Action_VCAStoppedVehicle); _OnVCAStoppedVehicle(this, gCore_Action_VCAStoppedVehicleEventArgs); return true;  } else { return false; }
                case 1676: if(_OnVCAWrongDirection != null) { GCore_Action_VCAWrongDirectionEventArgs gCore_Action_VCAWrongDirectionEventArgs = new GCore_Action_VCAWrongDirectionEventArgs(elleviaAction as GCore_Action_VCAWrongDirection); _OnVCAWrongDirection(this, gCore_Action_VCAWrongDirectionEventArgs); return true;  } else { return false; }
                case 1677: break;
                case 1678: break;
                // 1679 is the per-channel recording info, separate from total (1259) and ring
                // (1262).
                case 1679: if(_OnDatabaseRecordingInfoChannel != null) { GCore_Action_DatabaseRecordingInfoChannelEventArgs gCore_Action_DatabaseRecordingInfoChannelEventArgs = new GCore_Action_DatabaseRecordingInfoChannelEventArgs(elleviaAction as GCore_Action_DatabaseRecordingInfoChannel); _OnDatabaseRecordingInfoChannel(this, gCore_Action_DatabaseRecordingInfoChannelEventArgs); return true;  } else { return false; }
                case 1680: break;
                // Video interrupted (1681) and restored (1682) are separate codes, so a subscriber
                // that needs the recovery must register on 1682.
                case 1681: if(_OnVideoInterrupted != null) { GCore_Action_VideoInterruptedEventArgs gCore_Action_VideoInterruptedEventArgs = new GCore_Action_VideoInterruptedEventArgs(elleviaAction as GCore_Action_VideoInterrupted); _OnVideoInterrupted(this, gCore_Action_VideoInterruptedEventArgs); return true;  } else { return false; }
                case 1682: if(_OnVideoRestored != null) { GCore_Action_VideoRestoredEventArgs gCore_Action_VideoRestoredEventArgs = new GCore_Action_VideoRestoredEventArgs(elleviaAction as GCore_Action_VideoRestored); _OnVideoRestored(this, gCore_Action_VideoRestoredEventArgs); return true;  } else { return false; }
                case 1683: break;
                // 1684 has its own delegate. 1685 to 1688 after it have no handler.
                case 1684: if(_OnLiveStreamProxyConnectionCount != null) { GCore_Action_LiveStreamProxyConnectionCountEventArgs gCore_Action_LiveStreamProxyConnectionCountEventArgs = new GCore_Action_LiveStreamProxyConnectionCountEventArgs(elleviaAction as GCore_Action_LiveStreamProxyConnectionCount); _OnLiveStreamProxyConnectionCount(this, gCore_Action_LiveStreamProxyConnectionCountEventArgs); return true;  } else { return false; }
                case 1685: break;
                case 1686: break;
                case 1687: break;
                case 1688: break;
                // Replication started, progress, finished and stopped are 1689 to 1692. Finished
                // and stopped are distinct outcomes with distinct delegates.
                case 1689: if(_OnReplicationStarted != null) { GCore_Action_ReplicationStartedEventArgs gCore_Action_ReplicationStartedEventArgs = new GCore_Action_ReplicationStartedEventArgs(elleviaAction as GCore_Action_ReplicationStarted); _OnReplicationStarted(this, gCore_Action_ReplicationStartedEventArgs); return true;  } else { return false; }
                case 1690: if(_OnReplicationProgress != null) { GCore_Action_ReplicationProgressEventArgs gCore_Action_ReplicationProgressEventArgs = new GCore_Action_ReplicationProgressEventArgs(elleviaAction as GCore_Action_ReplicationProgress); _OnReplicationProgress(this, gCore_Action_ReplicationProgressEventArgs); return true;  } else { return false; }
                case 1691: if(_OnReplicationFinished != null) { GCore_Action_ReplicationFinishedEventArgs gCore_Action_ReplicationFinishedEventArgs = new GCore_Action_ReplicationFinishedEventArgs(elleviaAction as GCore_Action_ReplicationFinished); _OnReplicationFinished(this, gCore_Action_ReplicationFinishedEventArgs); return true;  } else { return false; }
                case 1692: if(_OnReplicationStopped != null) { GCore_Action_ReplicationStoppedEventArgs gCore_Action_ReplicationStoppedEventArgs = new GCore_Action_ReplicationStoppedEventArgs(elleviaAction as GCore_Action_ReplicationStopped); _OnReplicationStopped(this, gCore_Action_ReplicationStoppedEventArgs); return true;  } else { return false; }
                // Codes 1693 to 1697 are consecutive and each has its own delegate. 1698 has no
                // handler.
                case 1693: if(_OnDatabaseReadOnlyModeChanged != null) { GCore_Action_DatabaseReadOnlyModeChangedEventArgs gCore_Action_DatabaseReadOnlyModeChangedEventArgs = new GCore_Action_DatabaseReadOnlyModeChangedEventArgs(elleviaAction as GCore_Action_DatabaseReadOnlyModeChanged); _OnDatabaseReadOnlyModeChanged(this, gCore_Action_DatabaseReadOnlyModeChangedEventArgs); return true;  } else { return false; }
                case 1694: if(_OnCANBusData != null) { GCore_Action_CANBusDataEventArgs gCore_Action_CANBusDataEventArgs = new GCore_Action_CANBusDataEventArgs(elleviaAction as GCore_Action_CANBusData); _OnCANBusData(this, gCore_Action_CANBusDataEventArgs); return true;  } else { return false; }
                case 1695: if(_OnTemperatureDetection != null) { GCore_Action_TemperatureDetectionEventArgs gCore_Action_TemperatureDetectionEventArgs = new GCore_Action_TemperatureDetectionEventArgs(elleviaAction as GCore_Action_TemperatureDetection); _OnTemperatureDetection(this, gCore_Action_TemperatureDetectionEventArgs); return true;  } else { return false; }
                case 1696: if(_OnKeepAliveSignal != null) { GCore_Action_KeepAliveSignalEventArgs gCore_Action_KeepAliveSignalEventArgs = new GCore_Action_KeepAliveSignalEventArgs(elleviaAction as GCore_Action_KeepAliveSignal); _OnKeepAliveSignal(this, gCore_Action_KeepAliveSignalEventArgs); return true;  } else { return false; }
                case 1697: if(_OnCounter != null) { GCore_Action_CounterEventArgs gCore_Action_CounterEventArgs = new GCore_Action_CounterEventArgs(elleviaAction as GCore_Action_Counter); _OnCounter(this, gCore_Action_CounterEventArgs); return true;  } else { return false; }
                case 1698: break;
                case 1699: if(_OnFaceRecEvent != null) { GCore_Action_FaceRecEventEventArgs gCore_Action_FaceRecEventEventArgs = new GCore_Action_FaceRecEventEventArgs(elleviaAction as GCore_Action_FaceRecEvent); _OnFaceRecEvent(this, gCore_Action_FaceRecEventEventArgs); return true;  } else { return false; }
                case 1700: break;
                case 1701: break;
                case 1702: break;
                // Vehicle moving (1703) and vehicle stop (1705) are odd codes. 1704 between them
                // has no handler.
                case 1703: if(_OnVehicleMoving != null) { GCore_Action_VehicleMovingEventArgs gCore_Action_VehicleMovingEventArgs = new GCore_Action_VehicleMovingEventArgs(elleviaAction as GCore_Action_VehicleMoving); _OnVehicleMoving(this, gCore_Action_VehicleMovingEventArgs); return true;  } else { return false; }
                case 1704: break;
                case 1705: if(_OnVehicleStop != null) { GCore_Action_VehicleStopEventArgs gCore_Action_VehicleStopEventArgs = new GCore_Action_VehicleStopEventArgs(elleviaAction as GCore_Action_VehicleStop); _OnVehicleStop(this, gCore_Action_VehicleStopEventArgs); return true;  } else { return false; }
                case 1706: break;
                case 1707: if(_OnVCAAlarm != null) { GCore_Action_VCAAlarmEventArgs gCore_Action_VCAAlarmEventArgs = new GCore_Action_VCAAlarmEventArgs(elleviaAction as GCore_Action_VCAAlarm); _OnVCAAlarm(this, gCore_Action_VCAAlarmEventArgs); return true;  } else { return false; }
                // Codes 1708 to 2020 have no handlers. Any code in this span, for example 1850,
                // returns false whatever is subscribed.
                case 1708: break;
                case 1709: break;
                case 1710: break;
                case 1711: break;
                case 1712: break;
                case 1713: break;
                case 1714: break;
                case 1715: break;
                case 1716: break;
                case 1717: break;
                case 1718: break;
                case 1719: break;
                case 1720: break;
                case 1721: break;
                case 1722: break;
                case 1723: break;
                case 1724: break;
                case 1725: break;
                case 1726: break;
                case 1727: break;
                case 1728: break;
                case 1729: break;
                case 1730: break;
                case 1731: break;
                case 1732: break;
                case 1733: break;
                case 1734: break;
                case 1735: break;
                case 1736: break;
                case 1737: break;
                case 1738: break;
                case 1739: break;
                case 1740: break;
                case 1741: break;
                case 1742: break;
                case 1743: break;
                case 1744: break;
                case 1745: break;
                case 1746: break;
                case 1747: break;
                case 1748: break;
                case 1749: break;
                case 1750: break;
                case 1751: break;
                case 1752: break;
                case 1753: break;
                case 1754: break;
                case 1755: break;
                case 1756: break;
                case 1757: break;
                case 1758: break;
                case 1759: break;
                case 1760: break;
                case 1761: break;
                case 1762: break;
                case 1763: break;
                case 1764: break;
                case 1765: break;
                case 1766: break;
                case 1767: break;
                case 1768: break;
                case 1769: break;
                case 1770: break;
                case 1771: break;
                case 1772: break;
                case 1773: break;
                case 1774: break;
                case 1775: break;
                case 1776: break;
                case 1777: break;
                case 1778: break;
                case 1779: break;
                case 1780: break;
                case 1781: break;
                case 1782: break;
                case 1783: break;
                case 1784: break;
                case 1785: break;
                case 1786: break;
                case 1787: break;
                case 1788: break;
                case 1789: break;
                case 1790: break;
                case 1791: break;
                case 1792: break;
                case 1793: break;
                case 1794: break;
                case 1795: break;
                case 1796: break;
                case 1797: break;
                case 1798: break;
                case 1799: break;
                case 1800: break;
                case 1801: break;
                case 1802: break;
                case 1803: break;
                case 1804: break;
                case 1805: break;
                case 1806: break;
                case 1807: break;
                case 1808: break;
                case 1809: break;
                case 1810: break;
                case 1811: break;
                case 1812: break;
                case 1813: break;
                case 1814: break;
                case 1815: break;
                case 1816: break;
                case 1817: break;
                case 1818: break;
                case 1819: break;
                case 1820: break;
                case 1821: break;
                case 1822: break;
                case 1823: break;
                case 1824: break;
                case 1825: break;
                case 1826: break;
                case 1827: break;
                case 1828: break;
                case 1829: break;
                case 1830: break;
                case 1831: break;
                case 1832: break;
                case 1833: break;
                case 1834: break;
                case 1835: break;
                case 1836: break;
                case 1837: break;
                case 1838: break;
                case 1839: break;
                case 1840: break;
                case 1841: break;
                case 1842: break;
                case 1843: break;
                case 1844: break;
                case 1845: break;
                case 1846: break;
                case 1847: break;
                case 1848: break;
                case 1849: break;
                case 1850: break;
                case 1851: break;
                case 1852: break;
                case 1853: break;
                case 1854: break;
                case 1855: break;
                case 1856: break;
                case 1857: break;
                case 1858: break;
                case 1859: break;
                case 1860: break;
                case 1861: break;
                case 1862: break;
                case 1863: break;
                case 1864: break;
                case 1865: break;
                case 1866: break;
                case 1867: break;
                case 1868: break;
                case 1869: break;
                case 1870: break;
                case 1871: break;
                case 1872: break;
                case 1873: break;
                case 1874: break;
                case 1875: break;
                case 1876: break;
                case 1877: break;
                case 1878: break;
                case 1879: break;
                case 1880: break;
                case 1881: break;
                case 1882: break;
                case 1883: break;
                case 1884: break;
                case 1885: break;
                case 1886: break;
                case 1887: break;
                case 1888: break;
                case 1889: break;
                case 1890: break;
                case 1891: break;
                case 1892: break;
                case 1893: break;
                case 1894: break;
                case 1895: break;
                case 1896: break;
                case 1897: break;
                case 1898: break;
                case 1899: break;
                case 1900: break;
                case 1901: break;
                case 1902: break;
                case 1903: break;
                case 1904: break;
                case 1905: break;
                case 1906: break;
                case 1907: break;
                case 1908: break;
                case 1909: break;
                case 1910: break;
                case 1911: break;
                case 1912: break;
                case 1913: break;
                case 1914: break;
                case 1915: break;
                case 1916: break;
                case 1917: break;
                case 1918: break;
                case 1919: break;
                case 1920: break;
                case 1921: break;
                case 1922: break;
                case 1923: break;
                case 1924: break;
                case 1925: break;
                case 1926: break;
                case 1927: break;
                case 1928: break;
                case 1929: break;
                case 1930: break;
                case 1931: break;
                case 1932: break;
                case 1933: break;
                case 1934: break;
                case 1935: break;
                case 1936: break;
                case 1937: break;
                case 1938: break;
                case 1939: break;
                case 1940: break;
                case 1941: break;
                case 1942: break;
                case 1943: break;
                case 1944: break;
                case 1945: break;
                case 1946: break;
                case 1947: break;
                case 1948: break;
                case 1949: break;
                case 1950: break;
                case 1951: break;
                case 1952: break;
                case 1953: break;
                case 1954: break;
                case 1955: break;
                case 1956: break;
                case 1957: break;
                case 1958: break;
                case 1959: break;
                case 1960: break;
                case 1961: break;
                case 1962: break;
                case 1963: break;
                case 1964: break;
                case 1965: break;
                case 1966: break;
                case 1967: break;
                case 1968: break;
                case 1969: break;
                case 1970: break;
                case 1971: break;
                case 1972: break;
                case 1973: break;
                case 1974: break;
                case 1975: break;
                case 1976: break;
                case 1977: break;
                case 1978: break;
                case 1979: break;
                case 1980: break;
                case 1981: break;
                case 1982: break;
                case 1983: break;
                case 1984: break;
                case 1985: break;
                case 1986: break;
                case 1987: break;
                case 1988: break;
                case 1989: break;
                case 1990: break;
                case 1991: break;
                case 1992: break;
                case 1993: break;
                case 1994: break;
                case 1995: break;
                case 1996: break;
                case 1997: break;
                case 1998: break;
                case 1999: break;
                case 2000: break;
                case 2001: break;
                case 2002: break;
                case 2003: break;
                case 2004: break;
                case 2005: break;
                case 2006: break;
                case 2007: break;
                case 2008: break;
                case 2009: break;
                case 2010: break;
                case 2011: break;
                case 2012: break;
                case 2013: break;
                case 2014: break;
                case 2015: break;
                case 2016: break;
                case 2017: break;
                case 2018: break;
                case 2019: break;
                case 2020: break;
                // The GTect codes from 2021 to 2083 use odd numbers, with an alarm, a finished
                // code two higher and usually a report two higher again. AD uses 2021/2023/2025,
                // VMX 2049/2051/2053, scene validation 2069/2071/2073, and dual sensor only
                // 2059/2061. The even codes between them return false. A subscriber that needs
                // both the start and the end of an alarm must register on both delegates.
                case 2021: if(_OnGTectADAlarm != null) { GCore_Action_GTectADAlarmEventArgs gCore_Action_GTectADAlarmEventArgs = new GCore_Action_GTectADAlarmEventArgs(elleviaAction as GCore_Action_GTectADAlarm); _OnGTectADAlarm(this, gCore_Action_GTectADAlarmEventArgs); return true;  } else { return false; }
                case 2022: break;
                case 2023: if(_OnGTectADAlarmFinished != null) { GCore_Action_GTectADAlarmFinishedEventArgs gCore_Action_GTectADAlarmFinishedEventArgs = new GCore_Action_GTectADAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectADAlarmFinished); _OnGTectADAlarmFinished(this, gCore_Action_GTectADAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2024: break;
                case 2025: if(_OnGTectADReport != null) { GCore_Action_GTectADReportEventArgs gCore_Action_GTectADReportEventArgs = new GCore_Action_GTectADReportEventArgs(elleviaAction as GCore_Action_GTectADReport); _OnGTectADReport(this, gCore_Action_GTectADReportEventArgs); return true;  } else { return false; }
                case 2026: break;
                case 2027: break;
                case 2028: break;
                // VMD has five codes: alarm 2029, finished 2031, inhibit alarm 2033, inhibit
                // finished 2035 and report 2037. The inhibit pair is separate from the alarm pair.
                case 2029: if(_OnGTectVMDAlarm != null) { GCore_Action_GTectVMDAlarmEventArgs gCore_Action_GTectVMDAlarmEventArgs = new GCore_Action_GTectVMDAlarmEventArgs(elleviaAction as GCore_Action_GTectVMDAlarm); _OnGTectVMDAlarm(this, gCore_Action_GTectVMDAlarmEventArgs); return true;  } else { return false; }
                case 2030: break;
                case 2031: if(_OnGTectVMDAlarmFinished != null) { GCore_Action_GTectVMDAlarmFinishedEventArgs gCore_Action_GTectVMDAlarmFinishedEventArgs = new GCore_Action_GTectVMDAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectVMDAlarmFinished); _OnGTectVMDAlarmFinished(this, gCore_Action_GTectVMDAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2032: break;
                case 2033: if(_OnGTectVMDInhibitAlarm != null) { GCore_Action_GTectVMDInhibitAlarmEventArgs gCore_Action_GTectVMDInhibitAlarmEventArgs = new GCore_Action_GTectVMDInhibitAlarmEventArgs(elleviaAction as GCore_Action_GTectVMDInhibitAlarm); _OnGTectVMDInhibitAlarm(this, gCore_Action_GTectVMDInhibitAlarmEventArgs); return true;  } else { return false; }
                case 2034: break;
                case 2035: if(_OnGTectVMDInhibitAlarmFinished != null) { GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs gCore_Action_GTectVMDInhibitAlarmFinishedEventArgs = new GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectVMDInhibitAlarmFinished); _OnGTectVMDInhibitAlarmFinished(this, gCore_Action_GTectVMDInhibitAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2036: break;
                case 2037: if(_OnGTectVMDReport != null) { GCore_Action_GTectVMDReportEventArgs gCore_Action_GTectVMDReportEventArgs = new GCore_Action_GTectVMDReportEventArgs(elleviaAction as GCore_Action_GTectVMDReport); _OnGTectVMDReport(this, gCore_Action_GTectVMDReportEventArgs); return true;  } else { return false; }
                case 2038: break;
                case 2039: break;
                case 2040: break;
                case 2041: break;
                case 2042: break;
                case 2043: break;
                case 2044: break;
                case 2045: break;
                case 2046: break;
                case 2047: break;
                case 2048: break;
                case 2049: if(_OnGTectVMXAlarm != null) { GCore_Action_GTectVMXAlarmEventArgs gCore_Action_GTectVMXAlarmEventArgs = new GCore_Action_GTectVMXAlarmEventArgs(elleviaAction as GCore_Action_GTectVMXAlarm); _OnGTectVMXAlarm(this, gCore_Action_GTectVMXAlarmEventArgs); return true;  } else { return false; }
                case 2050: break;
                case 2051: if(_OnGTectVMXAlarmFinished != null) { GCore_Action_GTectVMXAlarmFinishedEventArgs gCore_Action_GTectVMXAlarmFinishedEventArgs = new GCore_Action_GTectVMXAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectVMXAlarmFinished); _OnGTectVMXAlarmFinished(this, gCore_Action_GTectVMXAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2052: break;
                case 2053: if(_OnGTectVMXReport != null) { GCore_Action_GTectVMXReportEventArgs gCore_Action_GTectVMXReportEventArgs = new GCore_Action_GTectVMXReportEventArgs(elleviaAction as GCore_Action_GTectVMXReport); _OnGTectVMXReport(this, gCore_Action_GTectVMXReportEventArgs); return true;  } else { return false; }
                case 2054: break;
                case 2055: break;
                case 2056: break;
                case 2057: break;
                case 2058: break;
                case 2059: if(_OnGTectDualSensorAlarm != null) { GCore_Action_GTectDualSensorAlarmEventArgs gCore_Action_GTectDualSensorAlarmEventArgs = new GCore_Action_GTectDualSensorAlarmEventArgs(elleviaAction as GCore_Action_GTectDualSensorAlarm); _OnGTectDualSensorAlarm(this, gCore_Action_GTectDualSensorAlarmEventArgs); return true;  } else { return false; }
                case 2060: break;
                case 2061: if(_OnGTectDualSensorAlarmFinished != null) { GCore_Action_GTectDualSensorAlarmFinishedEventArgs gCore_Action_GTectDualSensorAlarmFinishedEventArgs = new GCore_Action_GTectDualSensorAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectDualSensorAlarmFinished); _OnGTectDualSensorAlarmFinished(this, gCore_Action_GTectDualSensorAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2062: break;
                case 2063: break;
                case 2064: break;
                case 2065: break;
                case 2066: break;
                case 2067: break;
                case 2068: break;
                case 2069: if(_OnGTectSceneValidationAlarm != null) { GCore_Action_GTectSceneValidationAlarmEventArgs gCore_Action_GTectSceneValidationAlarmEventArgs = new GCore_Action_GTectSceneValidationAlarmEventArgs(elleviaAction as GCore_Action_GTectSceneValidationAlarm); _OnGTectSceneValidationAlarm(this, gCore_Action_GTectSceneValidationAlarmEventArgs); return true;  } else { return false; }
                case 2070: break;
                case 2071: if(_OnGTectSceneValidationAlarmFinished != null) { GCore_Action_GTectSceneValidationAlarmFinishedEventArgs gCore_Action_GTectSceneValidationAlarmFinishedEventArgs = new GCore_Action_GTectSceneValidationAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectSceneValidationAlarmFinished); _OnGTectSceneValidationAlarmFinished(this, gCore_Action_GTectSceneValidationAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2072: break;
                case 2073: if(_OnGTectSceneValidationReport != null) { GCore_Action_GTectSceneValidationReportEventArgs gCore_Action_GTectSceneValidationReportEventArgs = new GCore_Action_GTectSceneValidationReportEventArgs(elleviaAction as GCore_Action_GTectSceneValidationReport); _OnGTectSceneValidationReport(this, gCore_Action_GTectSceneValidationReportEventArgs); return true;  } else { return false; }
                case 2074: break;
                case 2075: break;
                case 2076: break;
                case 2077: break;
                case 2078: break;
                // Contrast in this block is failed (2079), OK (2081) and report (2083). 2079 is
                // separate from 1046.
                case 2079: if(_OnGTectContrastFailed != null) { GCore_Action_GTectContrastFailedEventArgs gCore_Action_GTectContrastFailedEventArgs = new GCore_Action_GTectContrastFailedEventArgs(elleviaAction as GCore_Action_GTectContrastFailed); _OnGTectContrastFailed(this, gCore_Action_GTectContrastFailedEventArgs); return true;  } else { return false; }
                case 2080: break;
                case 2081: if(_OnGTectContrastOK != null) { GCore_Action_GTectContrastOKEventArgs gCore_Action_GTectContrastOKEventArgs = new GCore_Action_GTectContrastOKEventArgs(elleviaAction as GCore_Action_GTectContrastOK); _OnGTectContrastOK(this, gCore_Action_GTectContrastOKEventArgs); return true;  } else { return false; }
                case 2082: break;
                case 2083: if(_OnGTectContrastReport != null) { GCore_Action_GTectContrastReportEventArgs gCore_Action_GTectContrastReportEventArgs = new GCore_Action_GTectContrastReportEventArgs(elleviaAction as GCore_Action_GTectContrastReport); _OnGTectContrastReport(this, gCore_Action_GTectContrastReportEventArgs); return true;  } else { return false; }
                // From 2084 to 2111 the Lenel codes alternate. Each even code is a command and the
                // next odd code is its response, for example alarm input 2084 with response 2085.
                // Each response has its own delegate, so subscribing to the command does not
                // deliver the response.
                case 2084: if(_OnLenelAlarmInput != null) { GCore_Action_LenelAlarmInputEventArgs gCore_Action_LenelAlarmInputEventArgs = new GCore_Action_LenelAlarmInputEventArgs(elleviaAction as GCore_Action_LenelAlarmInput); _OnLenelAlarmInput(this, gCore_Action_LenelAlarmInputEventArgs); return true;  } else { return false; }
                case 2085: if(_OnLenelAlarmInputResponse != null) { GCore_Action_LenelAlarmInputResponseEventArgs gCore_Action_LenelAlarmInputResponseEventArgs = new GCore_Action_LenelAlarmInputResponseEventArgs(elleviaAction as GCore_Action_LenelAlarmInputResponse); _OnLenelAlarmInputResponse(this, gCore_Action_LenelAlarmInputResponseEventArgs); return true;  } else { return false; }
                case 2086: if(_OnLenelAlarmOutput != null) { GCore_Action_LenelAlarmOutputEventArgs gCore_Action_LenelAlarmOutputEventArgs = new GCore_Action_LenelAlarmOutputEventArgs(elleviaAction as GCore_Action_LenelAlarmOutput); _OnLenelAlarmOutput(this, gCore_Action_LenelAlarmOutputEventArgs); return true;  } else { return false; }
                case 2087: if(_OnLenelAlarmOutputResponse != null) { GCore_Action_LenelAlarmOutputResponseEventArgs gCore_Action_LenelAlarmOutputResponseEventArgs = new GCore_Action_LenelAlarmOutputResponseEventArgs(elleviaAction as GCore_Action_LenelAlarmOutputResponse); _OnLenelAlarmOutputResponse(this, gCore_Action_LenelAlarmOutputResponseEventArgs); return true;  } else { return false; }
                case 2088: if(_OnLenelAlarmPanel != null) { GCore_Action_LenelAlarmPanelEventArgs gCore_Action_LenelAlarmPanelEventArgs = new GCore_Action_LenelAlarmPanelEventArgs(elleviaAction as GCore_Action_LenelAlarmPanel); _OnLenelAlarmPanel(this, gCore_Action_LenelAlarmPanelEventArgs); return true;  } else { return false; }
                case 2089: if(_OnLenelAlarmPanelResponse != null) { GCore_Action_LenelAlarmPanelResponseEventArgs gCore_Action_LenelAlarmPanelResponseEventArgs = new GCore_Action_LenelAlarmPanelResponseEventArgs(elleviaAction as GCore_Action_LenelAlarmPanelResponse); _OnLenelAlarmPanelResponse(this, gCore_Action_LenelAlarmPanelResponseEventArgs); return true;  } else { return false; }
                case 2090: if(_OnLenelIntrusionArea != null) { GCore_Action_LenelIntrusionAreaEventArgs gCore_Action_LenelIntrusionAreaEventArgs = new GCore_Action_LenelIntrusionAreaEventArgs(elleviaAction as GCore_Action_LenelIntrusionArea); _OnLenelIntrusionArea(this, gCore_Action_LenelIntrusionAreaEventArgs); return true;  } else { return false; }
                case 2091: if(_OnLenelIntrusionAreaResponse != null) { GCore_Action_LenelIntrusionAreaResponseEventArgs gCore_Action_LenelIntrusionAreaResponseEventArgs = new GCore_Action_LenelIntrusionAreaResponseEventArgs(elleviaAction as GCore_Action_LenelIntrusionAreaResponse); _OnLenelIntrusionAreaResponse(this, gCore_Action_LenelIntrusionAreaResponseEventArgs); return true;  } else { return false; }
                case 2092: if(_OnLenelIntrusionDoor != null) { GCore_Action_LenelIntrusionDoorEventArgs gCore_Action_LenelIntrusionDoorEventArgs = new GCore_Action_LenelIntrusionDoorEventArgs(elleviaAction as GCore_Action_LenelIntrusionDoor); _OnLenelIntrusionDoor(this, gCore_Action_LenelIntrusionDoorEventArgs); return true;  } else { return false; }
                case 2093: if(_OnLenelIntrusionDoorResponse != null) { GCore_Action_LenelIntrusionDoorResponseEventArgs gCore_Action_LenelIntrusionDoorResponseEventArgs = new GCore_Action_LenelIntrusionDoorResponseEventArgs(elleviaAction as GCore_Action_LenelIntrusionDoorResponse); _OnLenelIntrusionDoorResponse(this, gCore_Action_LenelIntrusionDoorResponseEventArgs); return true;  } else { return false; }
                case 2094: if(_OnLenelIntrusionZone != null) { GCore_Action_LenelIntrusionZoneEventArgs gCore_Action_LenelIntrusionZoneEventArgs = new GCore_Action_LenelIntrusionZoneEventArgs(elleviaAction as GCore_Action_LenelIntrusionZone); _OnLenelIntrusionZone(this, gCore_Action_LenelIntrusionZoneEventArgs); return true;  } else { return false; }
                case 2095: if(_OnLenelIntrusionZoneResponse != null) { GCore_Action_LenelIntrusionZoneResponseEventArgs gCore_Action_LenelIntrusionZoneResponseEventArgs = new GCore_Action_LenelIntrusionZoneResponseEventArgs(elleviaAction as GCore_Action_LenelIntrusionZoneResponse); _OnLenelIntrusionZoneResponse(this, gCore_Action_LenelIntrusionZoneResponseEventArgs); return true;  } else { return false; }
                case 2096: if(_OnLenelIntrusionZoneOutput != null) { GCore_Action_LenelIntrusionZoneOutputEventArgs gCore_Action_LenelIntrusionZoneOutputEventArgs = new GCore_Action_LenelIntrusionZoneOutputEventArgs(elleviaAction as GCore_Action_LenelIntrusionZoneOutput); _OnLenelIntrusionZoneOutput(this, gCore_Action_LenelIntrusionZoneOutputEventArgs); return true;  } else { return false; }
                case 2097: if(_OnLenelIntrusionZoneOutputResponse != null) { GCore_Action_LenelIntrusionZoneOutputResponseEventArgs gCore_Action_LenelIntrusionZoneOutputResponseEventArgs = new GCore_Action_LenelIntrusionZoneOutputResponseEventArgs(elleviaAction as GCore_Action_LenelIntrusionZoneOutputResponse); _OnLenelIntrusionZoneOutputResponse(this, gCore_Action_LenelIntrusionZoneOutputResponseEventArgs); return true;  } else { return false; }
                case 2098: if(_OnLenelOffBoardRelayOutput != null) { GCore_Action_LenelOffBoardRelayOutputEventArgs gCore_Action_LenelOffBoardRelayOutputEventArgs = new GCore_Action_LenelOffBoardRelayOutputEventArgs(elleviaAction as GCore_Action_LenelOffBoardRelayOutput); _OnLenelOffBoardRelayOutput(this, gCore_Action_LenelOffBoardRelayOutputEventArgs); return true;  } else { return false; }
                case 2099: if(_OnLenelOffBoardRelayOutputResponse != null) { GCore_Action_LenelOffBoardRelayOutputResponseEventArgs gCore_Action_LenelOffBoardRelayOutputResponseEventArgs = new GCore_Action_LenelOffBoardRelayOutputResponseEventArgs(elleviaAction as GCore_Action_LenelOffBoardRelayOutputResponse); _OnLenelOffBoardRelayOutputResponse(this, gCore_Action_LenelOffBoardRelayOutputResponseEventArgs); return true;  } else { return false; }
                case 2100: if(_OnLenelOnBoardRelayOutput != null) { GCore_Action_LenelOnBoardRelayOutputEventArgs gCore_Action_LenelOnBoardRelayOutputEventArgs = new GCore_Action_LenelOnBoardRelayOutputEventArgs(elleviaAction as GCore_Action_LenelOnBoardRelayOutput); _OnLenelOnBoardRelayOutput(this, gCore_Action_LenelOnBoardRelayOutputEventArgs); return true;  } else { return false; }
                case 2101: if(_OnLenelOnBoardRelayOutputResponse != null) { GCore_Action_LenelOnBoardRelayOutputResponseEventArgs gCore_Action_LenelOnBoardRelayOutputResponseEventArgs = new GCore_Action_LenelOnBoardRelayOutputResponseEventArgs(elleviaAction as GCore_Action_LenelOnBoardRelayOutputResponse); _OnLenelOnBoardRelayOutputResponse(this, gCore_Action_LenelOnBoardRelayOutputResponseEventArgs); return true;  } else { return false; }
                case 2102: if(_OnLenelReader != null) { GCore_Action_LenelReaderEventArgs gCore_Action_LenelReaderEventArgs = new GCore_Action_LenelReaderEventArgs(elleviaAction as GCore_Action_LenelReader); _OnLenelReader(this, gCore_Action_LenelReaderEventArgs); return true;  } else { return false; }
                case 2103: if(_OnLenelReaderResponse != null) { GCore_Action_LenelReaderResponseEventArgs gCore_Action_LenelReaderResponseEventArgs = new GCore_Action_LenelReaderResponseEventArgs(elleviaAction as GCore_Action_LenelReaderResponse); _OnLenelReaderResponse(this, gCore_Action_LenelReaderResponseEventArgs); return true;  } else { return false; }
                case 2104: if(_OnLenelReaderOutput1 != null) { GCore_Action_LenelReaderOutput1EventArgs gCore_Action_LenelReaderOutput1EventArgs = new GCore_Action_LenelReaderOutput1EventArgs(elleviaAction as GCore_Action_LenelReaderOutput1); _OnLenelReaderOutput1(this, gCore_Action_LenelReaderOutput1EventArgs); return true;  } else { return false; }
                case 2105: if(_OnLenelReaderOutput1Response != null) { GCore_Action_LenelReaderOutput1ResponseEventArgs gCore_Action_LenelReaderOutput1ResponseEventArgs = new GCore_Action_LenelReaderOutput1ResponseEventArgs(elleviaAction as GCore_Action_LenelReaderOutput1Response); _OnLenelReaderOutput1Response(this, gCore_Action_LenelReaderOutput1ResponseEventArgs); return true;  } else { return false; }
                case 2106: if(_OnLenelReaderOutput2 != null) { GCore_Action_LenelReaderOutput2EventArgs gCore_Action_LenelReaderOutput2EventArgs = new GCore_Action_LenelReaderOutput2EventArgs(elleviaAction as GCore_Action_LenelReaderOutput2); _OnLenelReaderOutput2(this, gCore_Action_LenelReaderOutput2EventArgs); return true;  } else { return false; }
                case 2107: if(_OnLenelReaderOutput2Response != null) { GCore_Action_LenelReaderOutput2ResponseEventArgs gCore_Action_LenelReaderOutput2ResponseEventArgs = new GCore_Action_LenelReaderOutput2ResponseEventArgs(elleviaAction as GCore_Action_LenelReaderOutput2Response); _OnLenelReaderOutput2Response(this, gCore_Action_LenelReaderOutput2ResponseEventArgs); return true;  } else { return false; }
                case 2108: if(_OnLenelReaderInput1 != null) { GCore_Action_LenelReaderInput1EventArgs gCore_Action_LenelReaderInput1EventArgs = new GCore_Action_LenelReaderInput1EventArgs(elleviaAction as GCore_Action_LenelReaderInput1); _OnLenelReaderInput1(this, gCore_Action_LenelReaderInput1EventArgs); return true;  } else { return false; }
                case 2109: if(_OnLenelReaderInput1Response != null) { GCore_Action_LenelReaderInput1ResponseEventArgs gCore_Action_LenelReaderInput1ResponseEventArgs = new GCore_Action_LenelReaderInput1ResponseEventArgs(elleviaAction as GCore_Action_LenelReaderInput1Response); _OnLenelReaderInput1Response(this, gCore_Action_LenelReaderInput1ResponseEventArgs); return true;  } else { return false; }
                case 2110: if(_OnLenelReaderInput2 != null) { GCore_Action_LenelReaderInput2EventArgs gCore_Action_LenelReaderInput2EventArgs = new GCore_Action_LenelReaderInput2EventArgs(elleviaAction as GCore_Action_LenelReaderInput2); _OnLenelReaderInput2(this, gCore_Action_LenelReaderInput2EventArgs); return true;  } else { return false; }
                case 2111: if(_OnLenelReaderInput2Response != null) { GCore_Action_LenelReaderInput2ResponseEventArgs gCore_Action_LenelReaderInput2ResponseEventArgs = new GCore_Action_LenelReaderInput2ResponseEventArgs(elleviaAction as GCore_Action_LenelReaderInput2Response); _OnLenelReaderInput2Response(this, gCore_Action_LenelReaderInput2ResponseEventArgs); return true;  } else { return false; }
                // 2112 is separate from 1470.
                case 2112: if(_OnLogBarcodeOrderID != null) { GCore_Action_LogBarcodeOrderIDEventArgs gCore_Action_LogBarcodeOrderIDEventArgs = new GCore_Action_LogBarcodeOrderIDEventArgs(elleviaAction as GCore_Action_LogBarcodeOrderID); _OnLogBarcodeOrderID(this, gCore_Action_LogBarcodeOrderIDEventArgs); return true;  } else { return false; }
                // 2113 is separate from 1008.
                case 2113: if(_OnCustomActionEx != null) { GCore_Action_CustomActionExEventArgs gCore_Action_CustomActionExEventArgs = new GCore_Action_CustomActionExEventArgs(elleviaAction as GCore_Action_CustomActionEx); _OnCustomActionEx(this, gCore_Action_CustomActionExEventArgs); return true;  } else { return false; }
                case 2114: break;
                // Codes 2115 to 2123 are individual delegates with 2117, 2118 and 2120 unhandled.
                // 2116 is separate from 1360.
                case 2115: if(_OnGamingMachine != null) { GCore_Action_GamingMachineEventArgs gCore_Action_GamingMachineEventArgs = new GCore_Action_GamingMachineEventArgs(elleviaAction as GCore_Action_GamingMachine); _OnGamingMachine(this, gCore_Action_GamingMachineEventArgs); return true;  } else { return false; }
                case 2116: if(_OnPOSDataEx != null) { GCore_Action_POSDataExEventArgs gCore_Action_POSDataExEventArgs = new GCore_Action_POSDataExEventArgs(elleviaAction as GCore_Action_POSDataEx); _OnPOSDataEx(this, gCore_Action_POSDataExEventArgs); return true;  } else { return false; }
                case 2117: break;
                case 2118: break;
                case 2119: if(_OnCameraAreaZoom != null) { GCore_Action_CameraAreaZoomEventArgs gCore_Action_CameraAreaZoomEventArgs = new GCore_Action_CameraAreaZoomEventArgs(elleviaAction as GCore_Action_CameraAreaZoom); _OnCameraAreaZoom(this, gCore_Action_CameraAreaZoomEventArgs); return true;  } else { return false; }
                case 2120: break;
                case 2121: if(_OnInfoEvent != null) { GCore_Action_InfoEventEventArgs gCore_Action_InfoEventEventArgs = new GCore_Action_InfoEventEventArgs(elleviaAction as GCore_Action_InfoEvent); _OnInfoEvent(this, gCore_Action_InfoEventEventArgs); return true;  } else { return false; }
                case 2122: if(_OnLenelGenericEvent != null) { GCore_Action_LenelGenericEventEventArgs gCore_Action_LenelGenericEventEventArgs = new GCore_Action_LenelGenericEventEventArgs(elleviaAction as GCore_Action_LenelGenericEvent); _OnLenelGenericEvent(this, gCore_Action_LenelGenericEventEventArgs); return true;  } else { return false; }
                case 2123: if(_OnAxleLoad != null) { GCore_Action_AxleLoadEventArgs gCore_Action_AxleLoadEventArgs = new GCore_Action_AxleLoadEventArgs(elleviaAction as GCore_Action_AxleLoad); _OnAxleLoad(this, gCore_Action_AxleLoadEventArgs); return true;  } else { return false; }
                case 2124: break;
                // The E2VCA alarm (2125) and alarm finished (2127) are odd codes with 2126
                // unhandled between them. Counter changed (2128) is a report and set counter value
                // (2131) is a request, each with its own delegate.
                case 2125: if(_OnE2VCAAlarm != null) { GCore_Action_E2VCAAlarmEventArgs gCore_Action_E2VCAAlarmEventArgs = new GCore_Action_E2VCAAlarmEventArgs(elleviaAction as GCore_Action_E2VCAAlarm); _OnE2VCAAlarm(this, gCore_Action_E2VCAAlarmEventArgs); return true;  } else { return false; }
                case 2126: break;
                case 2127: if(_OnE2VCAAlarmFinished != null) { GCore_Action_E2VCAAlarmFinishedEventArgs gCore_Action_E2VCAAlarmFinishedEventArgs = new GCore_Action_E2VCAAlarmFinishedEventArgs(elleviaAction as GCore_Action_E2VCAAlarmFinished); _OnE2VCAAlarmFinished(this, gCore_Action_E2VCAAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2128: if(_OnE2VCACounterChanged != null) { GCore_Action_E2VCACounterChangedEventArgs gCore_Action_E2VCACounterChangedEventArgs = new GCore_Action_E2VCACounterChangedEventArgs(elleviaAction as GCore_Action_E2VCACounterChanged); _OnE2VCACounterChanged(this, gCore_Action_E2VCACounterChangedEventArgs); return true;  } else { return false; }
                // 2129 has its own delegate and sits between the E2VCA codes.
                case 2129: if(_OnPlazaTransaction != null) { GCore_Action_PlazaTransactionEventArgs gCore_Action_PlazaTransactionEventArgs = new GCore_Action_PlazaTransactionEventArgs(elleviaAction as GCore_Action_PlazaTransaction); _OnPlazaTransaction(this, gCore_Action_PlazaTransactionEventArgs); return true;  } else { return false; }
                case 2130: break;
                case 2131: if(_OnE2VCASetCounterValue != null) { GCore_Action_E2VCASetCounterValueEventArgs gCore_Action_E2VCASetCounterValueEventArgs = new GCore_Action_E2VCASetCounterValueEventArgs(elleviaAction as GCore_Action_E2VCASetCounterValue); _OnE2VCASetCounterValue(this, gCore_Action_E2VCASetCounterValueEventArgs); return true;  } else { return false; }
                case 2132: break;
                case 2133: break;
                case 2134: break;
                case 2135: break;
                case 2136: break;
                case 2137: break;
                case 2138: break;
                // 2139 is separate from 1374 and 1468. 2140 to 2168 after it have no handler.
                case 2139: if(_OnLPRRecognition != null) { GCore_Action_LPRRecognitionEventArgs gCore_Action_LPRRecognitionEventArgs = new GCore_Action_LPRRecognitionEventArgs(elleviaAction as GCore_Action_LPRRecognition); _OnLPRRecognition(this, gCore_Action_LPRRecognitionEventArgs); return true;  } else { return false; }
                case 2140: break;
                case 2141: break;
                case 2142: break;
                case 2143: break;
                case 2144: break;
                case 2145: break;
                case 2146: break;
                case 2147: break;
                case 2148: break;
                case 2149: break;
                case 2150: break;
                case 2151: break;
                case 2152: break;
                case 2153: break;
                case 2154: break;
                case 2155: break;
                case 2156: break;
                case 2157: break;
                case 2158: break;
                case 2159: break;
                case 2160: break;
                case 2161: break;
                case 2162: break;
                case 2163: break;
                case 2164: break;
                case 2165: break;
                case 2166: break;
                case 2167: break;
                case 2168: break;
                // GTect AI alarm, finished and report use odd codes 2169, 2171 and 2173. Info
                // request, info and object count then follow on consecutive codes at 2174 to 2176.
                case 2169: if(_OnGTectAIAlarm != null) { GCore_Action_GTectAIAlarmEventArgs gCore_Action_GTectAIAlarmEventArgs = new GCore_Action_GTectAIAlarmEventArgs(elleviaAction as GCore_Action_GTectAIAlarm); _OnGTectAIAlarm(this, gCore_Action_GTectAIAlarmEventArgs); return true;  } else { return false; }
                case 2170: break;
                case 2171: if(_OnGTectAIAlarmFinished != null) { GCore_Action_GTectAIAlarmFinishedEventArgs gCore_Action_GTectAIAlarmFinishedEventArgs = new GCore_Action_GTectAIAlarmFinishedEventArgs(elleviaAction as GCore_Action_GTectAIAlarmFinished); _OnGTectAIAlarmFinished(this, gCore_Action_GTectAIAlarmFinishedEventArgs); return true;  } else { return false; }
                case 2172: break;
                case 2173: if(_OnGTectAIReport != null) { GCore_Action_GTectAIReportEventArgs gCore_Action_GTectAIReportEventArgs = new GCore_Action_GTectAIReportEventArgs(elleviaAction as GCore_Action_GTectAIReport); _OnGTectAIReport(this, gCore_Action_GTectAIReportEventArgs); return true;  } else { return false; }
                case 2174: if(_OnGTectAIInfoRequest != null) { GCore_Action_GTectAIInfoRequestEventArgs gCore_Action_GTectAIInfoRequestEventArgs = new GCore_Action_GTectAIInfoRequestEventArgs(elleviaAction as GCore_Action_GTectAIInfoRequest); _OnGTectAIInfoRequest(this, gCore_Action_GTectAIInfoRequestEventArgs); return true;  } else { return false; }
                case 2175: if(_OnGTectAIInfo != null) { GCore_Action_GTectAIInfoEventArgs gCore_Action_GTectAIInfoEventArgs = new GCore_Action_GTectAIInfoEventArgs(elleviaAction as GCore_Action_GTectAIInfo); _OnGTectAIInfo(this, gCore_Action_GTectAIInfoEventArgs); return true;  } else { return false; }
                case 2176: if(_OnGTectAIObjectCount != null) { GCore_Action_GTectAIObjectCountEventArgs gCore_Action_GTectAIObjectCountEventArgs = new GCore_Action_GTectAIObjectCountEventArgs(elleviaAction as GCore_Action_GTectAIObjectCount); _OnGTectAIObjectCount(this, gCore_Action_GTectAIObjectCountEventArgs); return true;  } else { return false; }
                case 2177: break;
                // 2178 is separate from 1115.
                case 2178: if(_OnPrePosCallUpOnvif != null) { GCore_Action_PrePosCallUpOnvifEventArgs gCore_Action_PrePosCallUpOnvifEventArgs = new GCore_Action_PrePosCallUpOnvifEventArgs(elleviaAction as GCore_Action_PrePosCallUpOnvif); _OnPrePosCallUpOnvif(this, gCore_Action_PrePosCallUpOnvifEventArgs); return true;  } else { return false; }
                // 2179 is the highest code with a handler. Every code above it reaches default.
                case 2179: if(_OnGTectAnalyticsFailoverNotification != null) { GCore_Action_GTectAnalyticsFailoverNotificationEventArgs gCore_Action_GTectAnalyticsFailoverNotificationEventArgs = new GCore_Action_GTectAnalyticsFailoverNotificationEventArgs(elleviaAction as GCore_Action_GTectAnalyticsFailoverNotification); _OnGTectAnalyticsFailoverNotification(this, gCore_Action_GTectAnalyticsFailoverNotificationEventArgs); return true;  } else { return false; }

                // Codes below 1001, above 2179, zero and negative values all land here and return
                // false. For example, 0, 999 and 2180 give the same result as a listed code with
                // no handler. No exception is raised for an unknown code, so a false result cannot
                // tell an unrecognized code apart from a known code that has no subscriber.
                default: break;
            }

            // Only the break cases and default reach this line, because every handler case returns
            // from inside its own branch. A false result therefore covers three situations:
            // unknown codes, codes this dispatcher does not route, and routed codes whose delegate
            // has no subscriber.
            return false;
        }
    }
}
