using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Each handler type here has the same shape: an object sender, then an EventArgs type made for
    /// that one action. Each is still its own delegate type. A method group or lambda fits any of
    /// them, but an instance of one cannot be assigned to another, even when the argument lists
    /// look alike. Wrap it in a new delegate or lambda instead.
    /// </summary>
    public delegate void GCore_Action_CameraCycleStopEventHandler(System.Object sender, GCore_Action_CameraCycleStopEventArgs e);
    /// <summary>
    /// These are public types. Renaming one, or changing its argument type, breaks every subscriber
    /// compiled against it. The sender-then-args order matches the standard EventHandler pattern,
    /// which lets subscribers write (s, e) =&gt; lambdas.
    /// </summary>
    public delegate void GCore_Action_CameraDayNightModeEventHandler(System.Object sender, GCore_Action_CameraDayNightModeEventArgs e);
    public delegate void GCore_Action_CameraLightOffEventHandler(System.Object sender, GCore_Action_CameraLightOffEventArgs e);
    public delegate void GCore_Action_CameraLightOnEventHandler(System.Object sender, GCore_Action_CameraLightOnEventArgs e);
    public delegate void GCore_Action_CameraManualIrisOffEventHandler(System.Object sender, GCore_Action_CameraManualIrisOffEventArgs e);
    public delegate void GCore_Action_CameraManualIrisOnEventHandler(System.Object sender, GCore_Action_CameraManualIrisOnEventArgs e);
    public delegate void GCore_Action_CameraOffEventHandler(System.Object sender, GCore_Action_CameraOffEventArgs e);
    /// <summary>
    /// On and off come through two unrelated handler types with their own args. A subscriber that
    /// needs both states must attach to each one separately.
    /// </summary>
    public delegate void GCore_Action_CameraOnEventHandler(System.Object sender, GCore_Action_CameraOnEventArgs e);
    public delegate void GCore_Action_CameraPumpOffEventHandler(System.Object sender, GCore_Action_CameraPumpOffEventArgs e);
    public delegate void GCore_Action_CameraPumpOnEventHandler(System.Object sender, GCore_Action_CameraPumpOnEventArgs e);
    public delegate void GCore_Action_CameraPushAFEventHandler(System.Object sender, GCore_Action_CameraPushAFEventArgs e);
    public delegate void GCore_Action_CameraRAWOutputEventHandler(System.Object sender, GCore_Action_CameraRAWOutputEventArgs e);
    public delegate void GCore_Action_CameraSelectCharModeEventHandler(System.Object sender, GCore_Action_CameraSelectCharModeEventArgs e);
    public delegate void GCore_Action_CameraSetPrePosTextEventHandler(System.Object sender, GCore_Action_CameraSetPrePosTextEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncUOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncUOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncUOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncUOnEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncVOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncVOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncVOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncVOnEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncXOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncXOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncXOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncXOnEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncYOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncYOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncYOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncYOnEventArgs e);
    public delegate void GCore_Action_CameraStopAllEventHandler(System.Object sender, GCore_Action_CameraStopAllEventArgs e);
    public delegate void GCore_Action_CameraTextOffEventHandler(System.Object sender, GCore_Action_CameraTextOffEventArgs e);
    public delegate void GCore_Action_CameraTextOnEventHandler(System.Object sender, GCore_Action_CameraTextOnEventArgs e);
    /// <summary>
    /// Each tour step (next, pause, prev, resume, start, stop) is its own handler type.
    /// </summary>
    public delegate void GCore_Action_CameraTourNextEventHandler(System.Object sender, GCore_Action_CameraTourNextEventArgs e);
    public delegate void GCore_Action_CameraTourPauseEventHandler(System.Object sender, GCore_Action_CameraTourPauseEventArgs e);
    public delegate void GCore_Action_CameraTourPrevEventHandler(System.Object sender, GCore_Action_CameraTourPrevEventArgs e);
    public delegate void GCore_Action_CameraTourResumeEventHandler(System.Object sender, GCore_Action_CameraTourResumeEventArgs e);
    public delegate void GCore_Action_CameraTourStartEventHandler(System.Object sender, GCore_Action_CameraTourStartEventArgs e);
    public delegate void GCore_Action_CameraTourStopEventHandler(System.Object sender, GCore_Action_CameraTourStopEventArgs e);
    public delegate void GCore_Action_CameraVersionOffEventHandler(System.Object sender, GCore_Action_CameraVersionOffEventArgs e);
    public delegate void GCore_Action_CameraVersionOnEventHandler(System.Object sender, GCore_Action_CameraVersionOnEventArgs e);
    public delegate void GCore_Action_CameraWashOffEventHandler(System.Object sender, GCore_Action_CameraWashOffEventArgs e);
    public delegate void GCore_Action_CameraWashOnEventHandler(System.Object sender, GCore_Action_CameraWashOnEventArgs e);
    /// <summary>
    /// A delegate of this kind runs its handlers one after another, in the order they were added,
    /// on the thread that invokes it. If one handler throws, the handlers after it in the same
    /// invocation list do not run.
    /// </summary>
    public delegate void GCore_Action_CancelExportEventHandler(System.Object sender, GCore_Action_CancelExportEventArgs e);
    public delegate void GCore_Action_CaseClosedEventHandler(System.Object sender, GCore_Action_CaseClosedEventArgs e);
    public delegate void GCore_Action_CaseOpenedEventHandler(System.Object sender, GCore_Action_CaseOpenedEventArgs e);
    public delegate void GCore_Action_ChangeADParameterSetEventHandler(System.Object sender, GCore_Action_ChangeADParameterSetEventArgs e);
    public delegate void GCore_Action_ChangeCameraProfileEventHandler(System.Object sender, GCore_Action_ChangeCameraProfileEventArgs e);
    public delegate void GCore_Action_ChangeGTectParameterSetEventHandler(System.Object sender, GCore_Action_ChangeGTectParameterSetEventArgs e);
    public delegate void GCore_Action_ChangeSVParameterSetEventHandler(System.Object sender, GCore_Action_ChangeSVParameterSetEventArgs e);
    public delegate void GCore_Action_ChangeVMDParameterSetEventHandler(System.Object sender, GCore_Action_ChangeVMDParameterSetEventArgs e);
    public delegate void GCore_Action_ChannelErrorEventHandler(System.Object sender, GCore_Action_ChannelErrorEventArgs e);
    public delegate void GCore_Action_ChannelInfoEventHandler(System.Object sender, GCore_Action_ChannelInfoEventArgs e);
    public delegate void GCore_Action_ChannelLiveCheckEventHandler(System.Object sender, GCore_Action_ChannelLiveCheckEventArgs e);
    public delegate void GCore_Action_ChannelWarningEventHandler(System.Object sender, GCore_Action_ChannelWarningEventArgs e);
    public delegate void GCore_Action_CounterEventHandler(System.Object sender, GCore_Action_CounterEventArgs e);
    public delegate void GCore_Action_CrossingLineEventHandler(System.Object sender, GCore_Action_CrossingLineEventArgs e);
    /// <summary>
    /// The plain and Ex variants use separate args types. A handler attached to one is never called
    /// for the other.
    /// </summary>
    public delegate void GCore_Action_CustomActionEventHandler(System.Object sender, GCore_Action_CustomActionEventArgs e);
    public delegate void GCore_Action_CustomActionExEventHandler(System.Object sender, GCore_Action_CustomActionExEventArgs e);
    public delegate void GCore_Action_DatabaseReadOnlyModeChangedEventHandler(System.Object sender, GCore_Action_DatabaseReadOnlyModeChangedEventArgs e);
    public delegate void GCore_Action_DatabaseRecordingInfoChannelEventHandler(System.Object sender, GCore_Action_DatabaseRecordingInfoChannelEventArgs e);
    public delegate void GCore_Action_DatabaseRecordingInfoRingEventHandler(System.Object sender, GCore_Action_DatabaseRecordingInfoRingEventArgs e);
    public delegate void GCore_Action_DatabaseRecordingInfoTotalEventHandler(System.Object sender, GCore_Action_DatabaseRecordingInfoTotalEventArgs e);
    public delegate void GCore_Action_DatabaseStartedEventHandler(System.Object sender, GCore_Action_DatabaseStartedEventArgs e);
    public delegate void GCore_Action_DefaultPosCallUpEventHandler(System.Object sender, GCore_Action_DefaultPosCallUpEventArgs e);
    public delegate void GCore_Action_DefaultPosClearEventHandler(System.Object sender, GCore_Action_DefaultPosClearEventArgs e);
    public delegate void GCore_Action_DefaultPosSaveEventHandler(System.Object sender, GCore_Action_DefaultPosSaveEventArgs e);
    public delegate void GCore_Action_DeviceFoundEventHandler(System.Object sender, GCore_Action_DeviceFoundEventArgs e);
    public delegate void GCore_Action_DeviceNewFirmwareEventHandler(System.Object sender, GCore_Action_DeviceNewFirmwareEventArgs e);
    public delegate void GCore_Action_DevicePluginErrorEventHandler(System.Object sender, GCore_Action_DevicePluginErrorEventArgs e);
    public delegate void GCore_Action_DevicePluginStateEventHandler(System.Object sender, GCore_Action_DevicePluginStateEventArgs e);
    public delegate void GCore_Action_DeviceReattachedEventHandler(System.Object sender, GCore_Action_DeviceReattachedEventArgs e);
    public delegate void GCore_Action_DeviceRemovedEventHandler(System.Object sender, GCore_Action_DeviceRemovedEventArgs e);
    public delegate void GCore_Action_DigitalInputEventHandler(System.Object sender, GCore_Action_DigitalInputEventArgs e);
    public delegate void GCore_Action_E2VCAAlarmEventHandler(System.Object sender, GCore_Action_E2VCAAlarmEventArgs e);
    public delegate void GCore_Action_E2VCAAlarmFinishedEventHandler(System.Object sender, GCore_Action_E2VCAAlarmFinishedEventArgs e);
    public delegate void GCore_Action_E2VCACounterChangedEventHandler(System.Object sender, GCore_Action_E2VCACounterChangedEventArgs e);
    public delegate void GCore_Action_E2VCASetCounterValueEventHandler(System.Object sender, GCore_Action_E2VCASetCounterValueEventArgs e);
    public delegate void GCore_Action_EdgeRecAddTimeRangeEventHandler(System.Object sender, GCore_Action_EdgeRecAddTimeRangeEventArgs e);
    public delegate void GCore_Action_EdgeRecAllFineEventHandler(System.Object sender, GCore_Action_EdgeRecAllFineEventArgs e);
    public delegate void GCore_Action_EdgeRecIgnoreTimeRangeEventHandler(System.Object sender, GCore_Action_EdgeRecIgnoreTimeRangeEventArgs e);
    public delegate void GCore_Action_EnterFieldEventHandler(System.Object sender, GCore_Action_EnterFieldEventArgs e);
    public delegate void GCore_Action_EventBackupDoneEventHandler(System.Object sender, GCore_Action_EventBackupDoneEventArgs e);
    public delegate void GCore_Action_EventBackupFileDoneEventHandler(System.Object sender, GCore_Action_EventBackupFileDoneEventArgs e);
    public delegate void GCore_Action_EventBackupFileProgressEventHandler(System.Object sender, GCore_Action_EventBackupFileProgressEventArgs e);
    public delegate void GCore_Action_EventBackupFileStartedEventHandler(System.Object sender, GCore_Action_EventBackupFileStartedEventArgs e);
    public delegate void GCore_Action_EventBackupStartedEventHandler(System.Object sender, GCore_Action_EventBackupStartedEventArgs e);
    public delegate void GCore_Action_EventRecordingChangedEventHandler(System.Object sender, GCore_Action_EventRecordingChangedEventArgs e);
    /// <summary>
    /// The started and stopped handlers are separate types. Pairing a start with its stop is left
    /// to the subscriber, through whatever its args carry.
    /// </summary>
    public delegate void GCore_Action_EventStartedExEventHandler(System.Object sender, GCore_Action_EventStartedExEventArgs e);
    public delegate void GCore_Action_EventStoppedEventHandler(System.Object sender, GCore_Action_EventStoppedEventArgs e);
    /// <summary>
    /// Finished and progress arrive through different handler types. Code that waits for an export
    /// to end must listen here, not only on progress.
    /// </summary>
    public delegate void GCore_Action_ExportFinishedEventHandler(System.Object sender, GCore_Action_ExportFinishedEventArgs e);
    /// <summary>
    /// Progress has its own handler type, separate from the finished handler above.
    /// </summary>
    public delegate void GCore_Action_ExportProgressEventHandler(System.Object sender, GCore_Action_ExportProgressEventArgs e);
    public delegate void GCore_Action_FRCNotificationEventHandler(System.Object sender, GCore_Action_FRCNotificationEventArgs e);
    public delegate void GCore_Action_FaceRecEnrollmentEventHandler(System.Object sender, GCore_Action_FaceRecEnrollmentEventArgs e);
    public delegate void GCore_Action_FaceRecEventEventHandler(System.Object sender, GCore_Action_FaceRecEventEventArgs e);
    public delegate void GCore_Action_FaceRecResultEventHandler(System.Object sender, GCore_Action_FaceRecResultEventArgs e);
    public delegate void GCore_Action_FastSpeedOffEventHandler(System.Object sender, GCore_Action_FastSpeedOffEventArgs e);
    public delegate void GCore_Action_FastSpeedOnEventHandler(System.Object sender, GCore_Action_FastSpeedOnEventArgs e);
    public delegate void GCore_Action_FillingPumpStatusEventHandler(System.Object sender, GCore_Action_FillingPumpStatusEventArgs e);
    public delegate void GCore_Action_FocusFarEventHandler(System.Object sender, GCore_Action_FocusFarEventArgs e);
    public delegate void GCore_Action_FocusNearEventHandler(System.Object sender, GCore_Action_FocusNearEventArgs e);
    /// <summary>
    /// Stop has its own type apart from far and near. A subscriber tracking focus movement must
    /// attach to all three, or it never sees the motion end.
    /// </summary>
    public delegate void GCore_Action_FocusStopEventHandler(System.Object sender, GCore_Action_FocusStopEventArgs e);
    public delegate void GCore_Action_FollowRouteEventHandler(System.Object sender, GCore_Action_FollowRouteEventArgs e);
    public delegate void GCore_Action_GEMOSalarmEventHandler(System.Object sender, GCore_Action_GEMOSalarmEventArgs e);
    public delegate void GCore_Action_GPSResultEventHandler(System.Object sender, GCore_Action_GPSResultEventArgs e);
    public delegate void GCore_Action_GPSStatusEventHandler(System.Object sender, GCore_Action_GPSStatusEventArgs e);
    /// <summary>
    /// Denied, expired, granted and pending are four separate types, so there is no single
    /// access-result handler to attach to.
    /// </summary>
    public delegate void GCore_Action_GSCSVehicleAccessDeniedEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessDeniedEventArgs e);
    public delegate void GCore_Action_GSCSVehicleAccessExpiredEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessExpiredEventArgs e);
    public delegate void GCore_Action_GSCSVehicleAccessGrantedEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessGrantedEventArgs e);
    public delegate void GCore_Action_GSCSVehicleAccessPendingEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessPendingEventArgs e);
    public delegate void GCore_Action_GTectADAlarmEventHandler(System.Object sender, GCore_Action_GTectADAlarmEventArgs e);
    public delegate void GCore_Action_GTectADAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectADAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectADReportEventHandler(System.Object sender, GCore_Action_GTectADReportEventArgs e);
    public delegate void GCore_Action_GTectAIAlarmEventHandler(System.Object sender, GCore_Action_GTectAIAlarmEventArgs e);
    public delegate void GCore_Action_GTectAIAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectAIAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectAIInfoEventHandler(System.Object sender, GCore_Action_GTectAIInfoEventArgs e);
    public delegate void GCore_Action_GTectAIInfoRequestEventHandler(System.Object sender, GCore_Action_GTectAIInfoRequestEventArgs e);
    public delegate void GCore_Action_GTectAIObjectCountEventHandler(System.Object sender, GCore_Action_GTectAIObjectCountEventArgs e);
    public delegate void GCore_Action_GTectAIReportEventHandler(System.Object sender, GCore_Action_GTectAIReportEventArgs e);
    public delegate void GCore_Action_GTectAnalyticsFailoverNotificationEventHandler(System.Object sender, GCore_Action_GTectAnalyticsFailoverNotificationEventArgs e);
    public delegate void GCore_Action_GTectAnalyticsLiveCheckEventHandler(System.Object sender, GCore_Action_GTectAnalyticsLiveCheckEventArgs e);
    public delegate void GCore_Action_GTectContrastFailedEventHandler(System.Object sender, GCore_Action_GTectContrastFailedEventArgs e);
    public delegate void GCore_Action_GTectContrastOKEventHandler(System.Object sender, GCore_Action_GTectContrastOKEventArgs e);
    public delegate void GCore_Action_GTectContrastReportEventHandler(System.Object sender, GCore_Action_GTectContrastReportEventArgs e);
    public delegate void GCore_Action_GTectDualSensorAlarmEventHandler(System.Object sender, GCore_Action_GTectDualSensorAlarmEventArgs e);
    public delegate void GCore_Action_GTectDualSensorAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectDualSensorAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectSceneValidationAlarmEventHandler(System.Object sender, GCore_Action_GTectSceneValidationAlarmEventArgs e);
    public delegate void GCore_Action_GTectSceneValidationAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectSceneValidationAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectSceneValidationReportEventHandler(System.Object sender, GCore_Action_GTectSceneValidationReportEventArgs e);
    public delegate void GCore_Action_GTectVMDAlarmEventHandler(System.Object sender, GCore_Action_GTectVMDAlarmEventArgs e);
    public delegate void GCore_Action_GTectVMDAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectVMDAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectVMDInhibitAlarmEventHandler(System.Object sender, GCore_Action_GTectVMDInhibitAlarmEventArgs e);
    public delegate void GCore_Action_GTectVMDInhibitAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectVMDReportEventHandler(System.Object sender, GCore_Action_GTectVMDReportEventArgs e);
    public delegate void GCore_Action_GTectVMXAlarmEventHandler(System.Object sender, GCore_Action_GTectVMXAlarmEventArgs e);
    public delegate void GCore_Action_GTectVMXAlarmFinishedEventHandler(System.Object sender, GCore_Action_GTectVMXAlarmFinishedEventArgs e);
    public delegate void GCore_Action_GTectVMXReportEventHandler(System.Object sender, GCore_Action_GTectVMXReportEventArgs e);
    public delegate void GCore_Action_GamingMachineEventHandler(System.Object sender, GCore_Action_GamingMachineEventArgs e);
    public delegate void GCore_Action_IASSettingsChangedEventHandler(System.Object sender, GCore_Action_IASSettingsChangedEventArgs e);
    public delegate void GCore_Action_IOI43ResetMainboardEventHandler(System.Object sender, GCore_Action_IOI43ResetMainboardEventArgs e);
    public delegate void GCore_Action_IOI43TemperatureEventHandler(System.Object sender, GCore_Action_IOI43TemperatureEventArgs e);
    public delegate void GCore_Action_IOI43WDActivateEventHandler(System.Object sender, GCore_Action_IOI43WDActivateEventArgs e);
    public delegate void GCore_Action_IOI43WDDeactivateEventHandler(System.Object sender, GCore_Action_IOI43WDDeactivateEventArgs e);
    public delegate void GCore_Action_IOI43WDTriggerEventHandler(System.Object sender, GCore_Action_IOI43WDTriggerEventArgs e);
    public delegate void GCore_Action_IPCamFailoverNotificationEventHandler(System.Object sender, GCore_Action_IPCamFailoverNotificationEventArgs e);
    public delegate void GCore_Action_IPCamFailoverRestoreEventHandler(System.Object sender, GCore_Action_IPCamFailoverRestoreEventArgs e);
    public delegate void GCore_Action_IPCameraRawCommandEventHandler(System.Object sender, GCore_Action_IPCameraRawCommandEventArgs e);
    public delegate void GCore_Action_IPCameraRawCommandExEventHandler(System.Object sender, GCore_Action_IPCameraRawCommandExEventArgs e);
    public delegate void GCore_Action_IPSwitchOperationEventHandler(System.Object sender, GCore_Action_IPSwitchOperationEventArgs e);
    public delegate void GCore_Action_IdleObjectEventHandler(System.Object sender, GCore_Action_IdleObjectEventArgs e);
    public delegate void GCore_Action_ImageExportNotificationEventHandler(System.Object sender, GCore_Action_ImageExportNotificationEventArgs e);
    public delegate void GCore_Action_ImexCapacityFileAutoDeletedEventHandler(System.Object sender, GCore_Action_ImexCapacityFileAutoDeletedEventArgs e);
    public delegate void GCore_Action_ImexCapacityOutOfDiskSpaceEventHandler(System.Object sender, GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs e);
    public delegate void GCore_Action_ImexCapacityWarningEventHandler(System.Object sender, GCore_Action_ImexCapacityWarningEventArgs e);
    public delegate void GCore_Action_ImexExportEventImageEventHandler(System.Object sender, GCore_Action_ImexExportEventImageEventArgs e);
    public delegate void GCore_Action_ImexExportImageFromDBEventHandler(System.Object sender, GCore_Action_ImexExportImageFromDBEventArgs e);
    public delegate void GCore_Action_ImexExportImageFromLiveStreamEventHandler(System.Object sender, GCore_Action_ImexExportImageFromLiveStreamEventArgs e);
    public delegate void GCore_Action_InfoEventEventHandler(System.Object sender, GCore_Action_InfoEventEventArgs e);
    public delegate void GCore_Action_InitializeRemoteExportEventHandler(System.Object sender, GCore_Action_InitializeRemoteExportEventArgs e);
    public delegate void GCore_Action_InterfaceRawAnswerEventHandler(System.Object sender, GCore_Action_InterfaceRawAnswerEventArgs e);
    public delegate void GCore_Action_InterfaceRawDataEventHandler(System.Object sender, GCore_Action_InterfaceRawDataEventArgs e);
    public delegate void GCore_Action_IrisCloseEventHandler(System.Object sender, GCore_Action_IrisCloseEventArgs e);
    public delegate void GCore_Action_IrisOpenEventHandler(System.Object sender, GCore_Action_IrisOpenEventArgs e);
    /// <summary>
    /// Close, open and stop are three separate types, like the focus handlers above.
    /// </summary>
    public delegate void GCore_Action_IrisStopEventHandler(System.Object sender, GCore_Action_IrisStopEventArgs e);
    public delegate void GCore_Action_KeepAliveSignalEventHandler(System.Object sender, GCore_Action_KeepAliveSignalEventArgs e);
    public delegate void GCore_Action_KeyPressedEventHandler(System.Object sender, GCore_Action_KeyPressedEventArgs e);
    public delegate void GCore_Action_KeyReleasedEventHandler(System.Object sender, GCore_Action_KeyReleasedEventArgs e);
    /// <summary>
    /// The three kill variants are separate types with separate args. Attaching to one does not
    /// deliver the others.
    /// </summary>
    public delegate void GCore_Action_KillAllEventsEventHandler(System.Object sender, GCore_Action_KillAllEventsEventArgs e);
    public delegate void GCore_Action_KillEventByIDEventHandler(System.Object sender, GCore_Action_KillEventByIDEventArgs e);
    public delegate void GCore_Action_KillEventEventHandler(System.Object sender, GCore_Action_KillEventEventArgs e);
    public delegate void GCore_Action_LPRRecognitionEventHandler(System.Object sender, GCore_Action_LPRRecognitionEventArgs e);
    public delegate void GCore_Action_LPSPositionDataEventHandler(System.Object sender, GCore_Action_LPSPositionDataEventArgs e);
    public delegate void GCore_Action_LPSQueryPositionEventHandler(System.Object sender, GCore_Action_LPSQueryPositionEventArgs e);
    public delegate void GCore_Action_LeaveFieldEventHandler(System.Object sender, GCore_Action_LeaveFieldEventArgs e);
    public delegate void GCore_Action_LenelAccessEventEventHandler(System.Object sender, GCore_Action_LenelAccessEventEventArgs e);
    /// <summary>
    /// Each request-style handler here has a matching Response handler of its own type. Requests
    /// and their replies are delivered separately.
    /// </summary>
    public delegate void GCore_Action_LenelAlarmInputEventHandler(System.Object sender, GCore_Action_LenelAlarmInputEventArgs e);
    public delegate void GCore_Action_LenelAlarmInputResponseEventHandler(System.Object sender, GCore_Action_LenelAlarmInputResponseEventArgs e);
    public delegate void GCore_Action_LenelAlarmOutputEventHandler(System.Object sender, GCore_Action_LenelAlarmOutputEventArgs e);
    public delegate void GCore_Action_LenelAlarmOutputResponseEventHandler(System.Object sender, GCore_Action_LenelAlarmOutputResponseEventArgs e);
    public delegate void GCore_Action_LenelAlarmPanelEventHandler(System.Object sender, GCore_Action_LenelAlarmPanelEventArgs e);
    public delegate void GCore_Action_LenelAlarmPanelResponseEventHandler(System.Object sender, GCore_Action_LenelAlarmPanelResponseEventArgs e);
    public delegate void GCore_Action_LenelFireEventEventHandler(System.Object sender, GCore_Action_LenelFireEventEventArgs e);
    public delegate void GCore_Action_LenelGenericEventEventHandler(System.Object sender, GCore_Action_LenelGenericEventEventArgs e);
    public delegate void GCore_Action_LenelIntercomEventEventHandler(System.Object sender, GCore_Action_LenelIntercomEventEventArgs e);
    public delegate void GCore_Action_LenelIntrusionAreaEventHandler(System.Object sender, GCore_Action_LenelIntrusionAreaEventArgs e);
    public delegate void GCore_Action_LenelIntrusionAreaResponseEventHandler(System.Object sender, GCore_Action_LenelIntrusionAreaResponseEventArgs e);
    public delegate void GCore_Action_LenelIntrusionDoorEventHandler(System.Object sender, GCore_Action_LenelIntrusionDoorEventArgs e);
    public delegate void GCore_Action_LenelIntrusionDoorResponseEventHandler(System.Object sender, GCore_Action_LenelIntrusionDoorResponseEventArgs e);
    public delegate void GCore_Action_LenelIntrusionZoneEventHandler(System.Object sender, GCore_Action_LenelIntrusionZoneEventArgs e);
    public delegate void GCore_Action_LenelIntrusionZoneOutputEventHandler(System.Object sender, GCore_Action_LenelIntrusionZoneOutputEventArgs e);
    public delegate void GCore_Action_LenelIntrusionZoneOutputResponseEventHandler(System.Object sender, GCore_Action_LenelIntrusionZoneOutputResponseEventArgs e);
    public delegate void GCore_Action_LenelIntrusionZoneResponseEventHandler(System.Object sender, GCore_Action_LenelIntrusionZoneResponseEventArgs e);
    public delegate void GCore_Action_LenelOffBoardRelayOutputEventHandler(System.Object sender, GCore_Action_LenelOffBoardRelayOutputEventArgs e);
    public delegate void GCore_Action_LenelOffBoardRelayOutputResponseEventHandler(System.Object sender, GCore_Action_LenelOffBoardRelayOutputResponseEventArgs e);
    public delegate void GCore_Action_LenelOnBoardRelayOutputEventHandler(System.Object sender, GCore_Action_LenelOnBoardRelayOutputEventArgs e);
    public delegate void GCore_Action_LenelOnBoardRelayOutputResponseEventHandler(System.Object sender, GCore_Action_LenelOnBoardRelayOutputResponseEventArgs e);
    public delegate void GCore_Action_LenelRawDataEventHandler(System.Object sender, GCore_Action_LenelRawDataEventArgs e);
    public delegate void GCore_Action_LenelReaderEventHandler(System.Object sender, GCore_Action_LenelReaderEventArgs e);
    public delegate void GCore_Action_LenelReaderInput1EventHandler(System.Object sender, GCore_Action_LenelReaderInput1EventArgs e);
    public delegate void GCore_Action_LenelReaderInput1ResponseEventHandler(System.Object sender, GCore_Action_LenelReaderInput1ResponseEventArgs e);
    public delegate void GCore_Action_LenelReaderInput2EventHandler(System.Object sender, GCore_Action_LenelReaderInput2EventArgs e);
    public delegate void GCore_Action_LenelReaderInput2ResponseEventHandler(System.Object sender, GCore_Action_LenelReaderInput2ResponseEventArgs e);
    public delegate void GCore_Action_LenelReaderOutput1EventHandler(System.Object sender, GCore_Action_LenelReaderOutput1EventArgs e);
    public delegate void GCore_Action_LenelReaderOutput1ResponseEventHandler(System.Object sender, GCore_Action_LenelReaderOutput1ResponseEventArgs e);
    public delegate void GCore_Action_LenelReaderOutput2EventHandler(System.Object sender, GCore_Action_LenelReaderOutput2EventArgs e);
    public delegate void GCore_Action_LenelReaderOutput2ResponseEventHandler(System.Object sender, GCore_Action_LenelReaderOutput2ResponseEventArgs e);
    public delegate void GCore_Action_LenelReaderResponseEventHandler(System.Object sender, GCore_Action_LenelReaderResponseEventArgs e);
    public delegate void GCore_Action_LenelRefreshNamesEventHandler(System.Object sender, GCore_Action_LenelRefreshNamesEventArgs e);
    public delegate void GCore_Action_LenelSecurityEventEventHandler(System.Object sender, GCore_Action_LenelSecurityEventEventArgs e);
    public delegate void GCore_Action_LenelVideoEventEventHandler(System.Object sender, GCore_Action_LenelVideoEventEventArgs e);
    public delegate void GCore_Action_LiveCheckEventHandler(System.Object sender, GCore_Action_LiveCheckEventArgs e);
    public delegate void GCore_Action_LiveStreamProxyConnectionCountEventHandler(System.Object sender, GCore_Action_LiveStreamProxyConnectionCountEventArgs e);
    public delegate void GCore_Action_LogBarcodeDataEventHandler(System.Object sender, GCore_Action_LogBarcodeDataEventArgs e);
    public delegate void GCore_Action_LogBarcodeDataLPSEventHandler(System.Object sender, GCore_Action_LogBarcodeDataLPSEventArgs e);
    public delegate void GCore_Action_LogBarcodeIDEventHandler(System.Object sender, GCore_Action_LogBarcodeIDEventArgs e);
    public delegate void GCore_Action_LogBarcodeOrderIDEventHandler(System.Object sender, GCore_Action_LogBarcodeOrderIDEventArgs e);
    public delegate void GCore_Action_LogNPRRecognitionEventHandler(System.Object sender, GCore_Action_LogNPRRecognitionEventArgs e);
    public delegate void GCore_Action_MediaChannelSetupInfoEventHandler(System.Object sender, GCore_Action_MediaChannelSetupInfoEventArgs e);
    public delegate void GCore_Action_MoveToAbsolutePositionEventHandler(System.Object sender, GCore_Action_MoveToAbsolutePositionEventArgs e);
    public delegate void GCore_Action_MoveToBySpeedEventHandler(System.Object sender, GCore_Action_MoveToBySpeedEventArgs e);
    public delegate void GCore_Action_MoveToRelativePositionEventHandler(System.Object sender, GCore_Action_MoveToRelativePositionEventArgs e);
    public delegate void GCore_Action_NPRRawDataEventHandler(System.Object sender, GCore_Action_NPRRawDataEventArgs e);
    public delegate void GCore_Action_NPRRecognitionEventHandler(System.Object sender, GCore_Action_NPRRecognitionEventArgs e);
    public delegate void GCore_Action_OnvifNotificationMessageEventHandler(System.Object sender, GCore_Action_OnvifNotificationMessageEventArgs e);
    public delegate void GCore_Action_POSDataEventHandler(System.Object sender, GCore_Action_POSDataEventArgs e);
    public delegate void GCore_Action_POSDataExEventHandler(System.Object sender, GCore_Action_POSDataExEventArgs e);
    public delegate void GCore_Action_POSStatusEventHandler(System.Object sender, GCore_Action_POSStatusEventArgs e);
    /// <summary>
    /// Online and offline are split into separate types for both device and interface. A subscriber
    /// tracking connection state needs handlers for each.
    /// </summary>
    public delegate void GCore_Action_PPDeviceAlarmEventHandler(System.Object sender, GCore_Action_PPDeviceAlarmEventArgs e);
    public delegate void GCore_Action_PPDeviceInputEventHandler(System.Object sender, GCore_Action_PPDeviceInputEventArgs e);
    public delegate void GCore_Action_PPDeviceOfflineEventHandler(System.Object sender, GCore_Action_PPDeviceOfflineEventArgs e);
    public delegate void GCore_Action_PPDeviceOnlineEventHandler(System.Object sender, GCore_Action_PPDeviceOnlineEventArgs e);
    public delegate void GCore_Action_PPInterfaceOfflineEventHandler(System.Object sender, GCore_Action_PPInterfaceOfflineEventArgs e);
    public delegate void GCore_Action_PPInterfaceOnlineEventHandler(System.Object sender, GCore_Action_PPInterfaceOnlineEventArgs e);
    public delegate void GCore_Action_PPQueryInterfaceEventHandler(System.Object sender, GCore_Action_PPQueryInterfaceEventArgs e);
    public delegate void GCore_Action_PPSetDeviceOutputEventHandler(System.Object sender, GCore_Action_PPSetDeviceOutputEventArgs e);
    public delegate void GCore_Action_PPSubcellAlarmEventHandler(System.Object sender, GCore_Action_PPSubcellAlarmEventArgs e);
    public delegate void GCore_Action_PPZoneAlarmEventHandler(System.Object sender, GCore_Action_PPZoneAlarmEventArgs e);
    public delegate void GCore_Action_PanAutoEventHandler(System.Object sender, GCore_Action_PanAutoEventArgs e);
    public delegate void GCore_Action_PanLeftEventHandler(System.Object sender, GCore_Action_PanLeftEventArgs e);
}
