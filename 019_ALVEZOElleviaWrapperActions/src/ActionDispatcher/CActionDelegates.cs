/*
 * Declares the public delegate types that handlers must match, one per GCore_Action_ kind. Each
 * has the same shape: it returns void, takes the raising object as System.Object, and takes a
 * second argument whose type is the matching args class. That class's name is the delegate's name
 * with the EventHandler suffix replaced by EventArgs. These declarations hold no members, no state
 * and no required call order. They only fix the signature a subscriber must have and the type an
 * event or field must be declared with. Related actions are separate types, so each one is
 * subscribed to on its own.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Like every entry below, this compiles to a sealed class derived from
    /// System.MulticastDelegate. Its Invoke method has exactly this parameter list, so an instance
    /// is called as handler(sender, e) and runs synchronously on the caller's thread. A named
    /// method, an anonymous method or a lambda such as (s, a) =&gt; ... converts to it, and the
    /// lambda's parameter types are inferred from this declaration. No start-named counterpart to
    /// CameraCycleStop appears among these names.
    /// </summary>
    public delegate void GCore_Action_CameraCycleStopEventHandler(System.Object sender, GCore_Action_CameraCycleStopEventArgs e);
    /// <summary>
    /// Delegate types are nominal. Two delegates built from the same method still have different
    /// types if they were declared through different entries here, and Delegate.Combine throws
    /// ArgumentException when handed instances of two different delegate types. Moving a handler
    /// from one entry to another therefore means creating a new delegate of the target type, not
    /// casting the old one.
    /// </summary>
    public delegate void GCore_Action_CameraDayNightModeEventHandler(System.Object sender, GCore_Action_CameraDayNightModeEventArgs e);
    /// <summary>
    /// Off and On states get separate delegate types here and in the other On/Off pairs. A method
    /// whose second parameter is exactly GCore_Action_CameraLightOffEventArgs binds only to this
    /// delegate. For one method to serve both LightOff and LightOn, its second parameter must be a
    /// reference type that both args classes convert to. Method group conversion then accepts it
    /// through parameter contravariance.
    /// </summary>
    public delegate void GCore_Action_CameraLightOffEventHandler(System.Object sender, GCore_Action_CameraLightOffEventArgs e);
    public delegate void GCore_Action_CameraLightOnEventHandler(System.Object sender, GCore_Action_CameraLightOnEventArgs e);
    /// <summary>
    /// Adding with += produces a new, immutable delegate whose invocation list keeps the order in
    /// which handlers were added. Invoking it calls each target in that order. If one handler
    /// throws, the remaining ones are not called and the exception reaches whoever invoked the
    /// delegate.
    /// </summary>
    public delegate void GCore_Action_CameraManualIrisOffEventHandler(System.Object sender, GCore_Action_CameraManualIrisOffEventArgs e);
    public delegate void GCore_Action_CameraManualIrisOnEventHandler(System.Object sender, GCore_Action_CameraManualIrisOnEventArgs e);
    /// <summary>
    /// With a void return and no ref or out parameters, a multicast call yields no result to
    /// collect. Handlers can report back only through state reachable from sender or e, or through
    /// side effects of their own.
    /// </summary>
    public delegate void GCore_Action_CameraOffEventHandler(System.Object sender, GCore_Action_CameraOffEventArgs e);
    public delegate void GCore_Action_CameraOnEventHandler(System.Object sender, GCore_Action_CameraOnEventArgs e);
    /// <summary>
    /// A field or event of one of these types is null until the first handler is added. It returns
    /// to null when the last one is removed with -=. Raising code therefore has to check for null.
    /// ?.Invoke does this and reads the field only once, so a removal on another thread cannot null
    /// it between the check and the call.
    /// </summary>
    public delegate void GCore_Action_CameraPumpOffEventHandler(System.Object sender, GCore_Action_CameraPumpOffEventArgs e);
    public delegate void GCore_Action_CameraPumpOnEventHandler(System.Object sender, GCore_Action_CameraPumpOnEventArgs e);
    /// <summary>
    /// sender is typed System.Object, so a handler that needs the raising instance must cast it and
    /// test the result. The delegate type places no rule on either argument: null is a legal value
    /// for sender and for e as far as this signature goes.
    /// </summary>
    public delegate void GCore_Action_CameraPushAFEventHandler(System.Object sender, GCore_Action_CameraPushAFEventArgs e);
    /// <summary>
    /// Delegate equality compares the delegate type, the target and the method. A -= therefore
    /// removes a handler only when given a delegate of the same type with the same target and
    /// method. A lambda written inline in += cannot later be removed unless that same delegate
    /// instance was kept in a variable, because a second, identical-looking lambda is a different
    /// method.
    /// </summary>
    public delegate void GCore_Action_CameraRAWOutputEventHandler(System.Object sender, GCore_Action_CameraRAWOutputEventArgs e);
    public delegate void GCore_Action_CameraSelectCharModeEventHandler(System.Object sender, GCore_Action_CameraSelectCharModeEventArgs e);
    /// <summary>
    /// Each delegate instance holds a strong reference to its target object. A handler that is an
    /// instance method, attached to a raiser that lives longer, keeps its subscriber reachable
    /// until the handler is removed with -=.
    /// </summary>
    public delegate void GCore_Action_CameraSetPrePosTextEventHandler(System.Object sender, GCore_Action_CameraSetPrePosTextEventArgs e);
    /// <summary>
    /// The U, V, X and Y letters each have their own Off and On delegate, giving eight types for
    /// four letters. Adding another letter in the same style takes two new delegates and two new
    /// args classes. A subscriber that wants every one of them attaches eight separate handlers.
    /// </summary>
    public delegate void GCore_Action_CameraSpecFuncUOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncUOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncUOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncUOnEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncVOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncVOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncVOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncVOnEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncXOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncXOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncXOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncXOnEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncYOffEventHandler(System.Object sender, GCore_Action_CameraSpecFuncYOffEventArgs e);
    public delegate void GCore_Action_CameraSpecFuncYOnEventHandler(System.Object sender, GCore_Action_CameraSpecFuncYOnEventArgs e);
    /// <summary>
    /// CameraStopAll is a single type, separate from TourStop and from the focus, iris, pan, tilt
    /// and zoom stop delegates further down. Subscribing to it does not deliver those stops, and
    /// subscribing to them does not deliver this one.
    /// </summary>
    public delegate void GCore_Action_CameraStopAllEventHandler(System.Object sender, GCore_Action_CameraStopAllEventArgs e);
    public delegate void GCore_Action_CameraTextOffEventHandler(System.Object sender, GCore_Action_CameraTextOffEventArgs e);
    public delegate void GCore_Action_CameraTextOnEventHandler(System.Object sender, GCore_Action_CameraTextOnEventArgs e);
    /// <summary>
    /// The tour appears as six delegates: Next, Pause, Prev, Resume, Start and Stop. Nothing in the
    /// types makes Start come before Pause or Stop. Any order a subscriber relies on comes entirely
    /// from whoever raises them.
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
    /// CancelExport sits apart from ExportFinished and ExportProgress further down. The three are
    /// unrelated types, so a subscriber following one export through cancel, progress and finish
    /// attaches to all three. It must correlate them from whatever the args classes carry.
    /// </summary>
    public delegate void GCore_Action_CancelExportEventHandler(System.Object sender, GCore_Action_CancelExportEventArgs e);
    /// <summary>
    /// A raiser can stop one throwing handler from blocking the rest by walking
    /// GetInvocationList(). It casts each element back to this delegate type and calls it inside
    /// its own try block. The array is a snapshot, so handlers added or removed during the loop do
    /// not change that pass.
    /// </summary>
    public delegate void GCore_Action_CaseClosedEventHandler(System.Object sender, GCore_Action_CaseClosedEventArgs e);
    public delegate void GCore_Action_CaseOpenedEventHandler(System.Object sender, GCore_Action_CaseOpenedEventArgs e);
    /// <summary>
    /// When a class exposes one of these types with the event keyword, outside code can only add
    /// and remove handlers with += and -=. Invoking it, or replacing it with =, is possible only
    /// inside the declaring class. A plain public field of the same type lets any caller do both.
    /// </summary>
    public delegate void GCore_Action_ChangeADParameterSetEventHandler(System.Object sender, GCore_Action_ChangeADParameterSetEventArgs e);
    public delegate void GCore_Action_ChangeCameraProfileEventHandler(System.Object sender, GCore_Action_ChangeCameraProfileEventArgs e);
    public delegate void GCore_Action_ChangeGTectParameterSetEventHandler(System.Object sender, GCore_Action_ChangeGTectParameterSetEventArgs e);
    public delegate void GCore_Action_ChangeSVParameterSetEventHandler(System.Object sender, GCore_Action_ChangeSVParameterSetEventArgs e);
    public delegate void GCore_Action_ChangeVMDParameterSetEventHandler(System.Object sender, GCore_Action_ChangeVMDParameterSetEventArgs e);
    /// <summary>
    /// Error, Info, LiveCheck and Warning for channels have their own types. They are distinct from
    /// SystemError, SystemInfo and SystemWarning further down and from the bare LiveCheck entry. A
    /// handler attached in one scope is never called for the other.
    /// </summary>
    public delegate void GCore_Action_ChannelErrorEventHandler(System.Object sender, GCore_Action_ChannelErrorEventArgs e);
    public delegate void GCore_Action_ChannelInfoEventHandler(System.Object sender, GCore_Action_ChannelInfoEventArgs e);
    public delegate void GCore_Action_ChannelLiveCheckEventHandler(System.Object sender, GCore_Action_ChannelLiveCheckEventArgs e);
    public delegate void GCore_Action_ChannelWarningEventHandler(System.Object sender, GCore_Action_ChannelWarningEventArgs e);
    public delegate void GCore_Action_CounterEventHandler(System.Object sender, GCore_Action_CounterEventArgs e);
    public delegate void GCore_Action_CrossingLineEventHandler(System.Object sender, GCore_Action_CrossingLineEventArgs e);
    /// <summary>
    /// The Ex form is a separate delegate type with its own args class, not an overload of the
    /// plain one. A subscriber interested in both must attach to each. The same holds for
    /// EventStartedEx, IPCameraRawCommandEx, POSDataEx, StartEventEx, SensorVideoAlarmEx and
    /// SensorInhibitVideoAlarmEx.
    /// </summary>
    public delegate void GCore_Action_CustomActionEventHandler(System.Object sender, GCore_Action_CustomActionEventArgs e);
    public delegate void GCore_Action_CustomActionExEventHandler(System.Object sender, GCore_Action_CustomActionExEventArgs e);
    public delegate void GCore_Action_DatabaseReadOnlyModeChangedEventHandler(System.Object sender, GCore_Action_DatabaseReadOnlyModeChangedEventArgs e);
    /// <summary>
    /// Recording information is split into Channel, Ring and Total variants, each its own type. A
    /// consumer that wants totals as well as per-channel values subscribes to each. Nothing in
    /// these types decides which of them is raised first.
    /// </summary>
    public delegate void GCore_Action_DatabaseRecordingInfoChannelEventHandler(System.Object sender, GCore_Action_DatabaseRecordingInfoChannelEventArgs e);
    public delegate void GCore_Action_DatabaseRecordingInfoRingEventHandler(System.Object sender, GCore_Action_DatabaseRecordingInfoRingEventArgs e);
    public delegate void GCore_Action_DatabaseRecordingInfoTotalEventHandler(System.Object sender, GCore_Action_DatabaseRecordingInfoTotalEventArgs e);
    public delegate void GCore_Action_DatabaseStartedEventHandler(System.Object sender, GCore_Action_DatabaseStartedEventArgs e);
    /// <summary>
    /// CallUp, Clear and Save exist once for DefaultPos and again for PrePos further down, and
    /// PrePos adds a separate PrePosCallUpOnvif variant. The two groups are unrelated types, so a
    /// handler on one group receives nothing from the other.
    /// </summary>
    public delegate void GCore_Action_DefaultPosCallUpEventHandler(System.Object sender, GCore_Action_DefaultPosCallUpEventArgs e);
    public delegate void GCore_Action_DefaultPosClearEventHandler(System.Object sender, GCore_Action_DefaultPosClearEventArgs e);
    public delegate void GCore_Action_DefaultPosSaveEventHandler(System.Object sender, GCore_Action_DefaultPosSaveEventArgs e);
    /// <summary>
    /// Found, NewFirmware, PluginError, PluginState, Reattached and Removed are six separate device
    /// types. Removed and Reattached are not linked by anything in these declarations. Recognising
    /// that a reattachment follows a removal is left to the subscriber.
    /// </summary>
    public delegate void GCore_Action_DeviceFoundEventHandler(System.Object sender, GCore_Action_DeviceFoundEventArgs e);
    public delegate void GCore_Action_DeviceNewFirmwareEventHandler(System.Object sender, GCore_Action_DeviceNewFirmwareEventArgs e);
    public delegate void GCore_Action_DevicePluginErrorEventHandler(System.Object sender, GCore_Action_DevicePluginErrorEventArgs e);
    public delegate void GCore_Action_DevicePluginStateEventHandler(System.Object sender, GCore_Action_DevicePluginStateEventArgs e);
    public delegate void GCore_Action_DeviceReattachedEventHandler(System.Object sender, GCore_Action_DeviceReattachedEventArgs e);
    public delegate void GCore_Action_DeviceRemovedEventHandler(System.Object sender, GCore_Action_DeviceRemovedEventArgs e);
    public delegate void GCore_Action_DigitalInputEventHandler(System.Object sender, GCore_Action_DigitalInputEventArgs e);
    /// <summary>
    /// Alarm and AlarmFinished come through separate types here, as they do for the GTect,
    /// GTectVMDInhibit and Sensor pairs below. Nothing in the types guarantees that a finished
    /// notification follows an alarm, or that every alarm gets one.
    /// </summary>
    public delegate void GCore_Action_E2VCAAlarmEventHandler(System.Object sender, GCore_Action_E2VCAAlarmEventArgs e);
    public delegate void GCore_Action_E2VCAAlarmFinishedEventHandler(System.Object sender, GCore_Action_E2VCAAlarmFinishedEventArgs e);
    public delegate void GCore_Action_E2VCACounterChangedEventHandler(System.Object sender, GCore_Action_E2VCACounterChangedEventArgs e);
    public delegate void GCore_Action_E2VCASetCounterValueEventHandler(System.Object sender, GCore_Action_E2VCASetCounterValueEventArgs e);
    public delegate void GCore_Action_EdgeRecAddTimeRangeEventHandler(System.Object sender, GCore_Action_EdgeRecAddTimeRangeEventArgs e);
    public delegate void GCore_Action_EdgeRecAllFineEventHandler(System.Object sender, GCore_Action_EdgeRecAllFineEventArgs e);
    public delegate void GCore_Action_EdgeRecIgnoreTimeRangeEventHandler(System.Object sender, GCore_Action_EdgeRecIgnoreTimeRangeEventArgs e);
    public delegate void GCore_Action_EnterFieldEventHandler(System.Object sender, GCore_Action_EnterFieldEventArgs e);
    /// <summary>
    /// Backup activity is reported at two levels: Started and Done for the whole backup, and
    /// Started, Progress and Done for each file, five types in all. Among these delegates, only the
    /// per-file level has a Progress entry.
    /// </summary>
    public delegate void GCore_Action_EventBackupDoneEventHandler(System.Object sender, GCore_Action_EventBackupDoneEventArgs e);
    public delegate void GCore_Action_EventBackupFileDoneEventHandler(System.Object sender, GCore_Action_EventBackupFileDoneEventArgs e);
    public delegate void GCore_Action_EventBackupFileProgressEventHandler(System.Object sender, GCore_Action_EventBackupFileProgressEventArgs e);
    public delegate void GCore_Action_EventBackupFileStartedEventHandler(System.Object sender, GCore_Action_EventBackupFileStartedEventArgs e);
    public delegate void GCore_Action_EventBackupStartedEventHandler(System.Object sender, GCore_Action_EventBackupStartedEventArgs e);
    public delegate void GCore_Action_EventRecordingChangedEventHandler(System.Object sender, GCore_Action_EventRecordingChangedEventArgs e);
    /// <summary>
    /// The start notification exists only as EventStartedEx and the stop notification only as
    /// EventStopped. The suffix difference has no effect on the delegate shape, which stays the
    /// same two-parameter void signature.
    /// </summary>
    public delegate void GCore_Action_EventStartedExEventHandler(System.Object sender, GCore_Action_EventStartedExEventArgs e);
    public delegate void GCore_Action_EventStoppedEventHandler(System.Object sender, GCore_Action_EventStoppedEventArgs e);
    public delegate void GCore_Action_ExportFinishedEventHandler(System.Object sender, GCore_Action_ExportFinishedEventArgs e);
    public delegate void GCore_Action_ExportProgressEventHandler(System.Object sender, GCore_Action_ExportProgressEventArgs e);
    public delegate void GCore_Action_FRCNotificationEventHandler(System.Object sender, GCore_Action_FRCNotificationEventArgs e);
    public delegate void GCore_Action_FaceRecEnrollmentEventHandler(System.Object sender, GCore_Action_FaceRecEnrollmentEventArgs e);
    public delegate void GCore_Action_FaceRecEventEventHandler(System.Object sender, GCore_Action_FaceRecEventEventArgs e);
    public delegate void GCore_Action_FaceRecResultEventHandler(System.Object sender, GCore_Action_FaceRecResultEventArgs e);
    public delegate void GCore_Action_FastSpeedOffEventHandler(System.Object sender, GCore_Action_FastSpeedOffEventArgs e);
    public delegate void GCore_Action_FastSpeedOnEventHandler(System.Object sender, GCore_Action_FastSpeedOnEventArgs e);
    public delegate void GCore_Action_FillingPumpStatusEventHandler(System.Object sender, GCore_Action_FillingPumpStatusEventArgs e);
    /// <summary>
    /// Focus, Iris, Pan, Tilt and Zoom each have two direction delegates and a Stop delegate, and
    /// Pan adds Auto. Each Stop is its own type, so observing every stop takes one handler per
    /// axis.
    /// </summary>
    public delegate void GCore_Action_FocusFarEventHandler(System.Object sender, GCore_Action_FocusFarEventArgs e);
    public delegate void GCore_Action_FocusNearEventHandler(System.Object sender, GCore_Action_FocusNearEventArgs e);
    public delegate void GCore_Action_FocusStopEventHandler(System.Object sender, GCore_Action_FocusStopEventArgs e);
    public delegate void GCore_Action_FollowRouteEventHandler(System.Object sender, GCore_Action_FollowRouteEventArgs e);
    public delegate void GCore_Action_GEMOSalarmEventHandler(System.Object sender, GCore_Action_GEMOSalarmEventArgs e);
    public delegate void GCore_Action_GPSResultEventHandler(System.Object sender, GCore_Action_GPSResultEventArgs e);
    public delegate void GCore_Action_GPSStatusEventHandler(System.Object sender, GCore_Action_GPSStatusEventArgs e);
    /// <summary>
    /// Denied, Expired, Granted and Pending are four types rather than one delegate with a status
    /// field. Handling every outcome takes four subscriptions, and another outcome in this style
    /// would need its own delegate and args class.
    /// </summary>
    public delegate void GCore_Action_GSCSVehicleAccessDeniedEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessDeniedEventArgs e);
    public delegate void GCore_Action_GSCSVehicleAccessExpiredEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessExpiredEventArgs e);
    public delegate void GCore_Action_GSCSVehicleAccessGrantedEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessGrantedEventArgs e);
    public delegate void GCore_Action_GSCSVehicleAccessPendingEventHandler(System.Object sender, GCore_Action_GSCSVehicleAccessPendingEventArgs e);
    /// <summary>
    /// Several GTect detectors appear as a triad of Alarm, AlarmFinished and Report: AD, AI,
    /// SceneValidation, VMD and VMX. AI also adds Info, InfoRequest and ObjectCount. DualSensor and
    /// VMDInhibit have only Alarm and AlarmFinished, and Contrast uses Failed, OK and Report
    /// instead.
    /// </summary>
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
    /// <summary>
    /// Failed and OK are separate types, so a handler on ContrastFailed alone is never told of a
    /// return to OK. ContrastReport is a third type, independent of both.
    /// </summary>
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
    /// <summary>
    /// IOI43 has its own watchdog trio, WDActivate, WDDeactivate and WDTrigger, plus its own
    /// ResetMainboard and Temperature. These parallel the unprefixed WatchdogActivate,
    /// WatchdogDeactivate, WatchdogTrigger, ResetMainboard and Temperature delegates. They are
    /// distinct types, so a handler on one group never sees the other's notifications.
    /// </summary>
    public delegate void GCore_Action_IOI43ResetMainboardEventHandler(System.Object sender, GCore_Action_IOI43ResetMainboardEventArgs e);
    public delegate void GCore_Action_IOI43TemperatureEventHandler(System.Object sender, GCore_Action_IOI43TemperatureEventArgs e);
    public delegate void GCore_Action_IOI43WDActivateEventHandler(System.Object sender, GCore_Action_IOI43WDActivateEventArgs e);
    public delegate void GCore_Action_IOI43WDDeactivateEventHandler(System.Object sender, GCore_Action_IOI43WDDeactivateEventArgs e);
    public delegate void GCore_Action_IOI43WDTriggerEventHandler(System.Object sender, GCore_Action_IOI43WDTriggerEventArgs e);
    /// <summary>
    /// Failover and restore are two unrelated types. The same split appears for
    /// GTectAnalyticsFailoverNotification, which has no restore entry among these delegates.
    /// </summary>
    public delegate void GCore_Action_IPCamFailoverNotificationEventHandler(System.Object sender, GCore_Action_IPCamFailoverNotificationEventArgs e);
    public delegate void GCore_Action_IPCamFailoverRestoreEventHandler(System.Object sender, GCore_Action_IPCamFailoverRestoreEventArgs e);
    public delegate void GCore_Action_IPCameraRawCommandEventHandler(System.Object sender, GCore_Action_IPCameraRawCommandEventArgs e);
    public delegate void GCore_Action_IPCameraRawCommandExEventHandler(System.Object sender, GCore_Action_IPCameraRawCommandExEventArgs e);
    public delegate void GCore_Action_IPSwitchOperationEventHandler(System.Object sender, GCore_Action_IPSwitchOperationEventArgs e);
    public delegate void GCore_Action_IdleObjectEventHandler(System.Object sender, GCore_Action_IdleObjectEventArgs e);
    public delegate void GCore_Action_ImageExportNotificationEventHandler(System.Object sender, GCore_Action_ImageExportNotificationEventArgs e);
    /// <summary>
    /// The Imex entries split into three capacity notifications and three image-export entries:
    /// from an event image, from the database and from a live stream. All six need individual
    /// subscriptions.
    /// </summary>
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
    public delegate void GCore_Action_IrisStopEventHandler(System.Object sender, GCore_Action_IrisStopEventArgs e);
    public delegate void GCore_Action_KeepAliveSignalEventHandler(System.Object sender, GCore_Action_KeepAliveSignalEventArgs e);
    /// <summary>
    /// Pressed and Released are separate types with no shared args class in these declarations.
    /// Matching a release to its press depends on what the args classes carry and on the order in
    /// which they are raised.
    /// </summary>
    public delegate void GCore_Action_KeyPressedEventHandler(System.Object sender, GCore_Action_KeyPressedEventArgs e);
    public delegate void GCore_Action_KeyReleasedEventHandler(System.Object sender, GCore_Action_KeyReleasedEventArgs e);
    /// <summary>
    /// KillAllEvents, KillEventByID and KillEvent mirror StopAllEvents, StopEvent and StopEventByID
    /// further down. Kill and Stop variants are unrelated delegate types, so a subscriber to the
    /// stop group receives nothing when a kill is raised.
    /// </summary>
    public delegate void GCore_Action_KillAllEventsEventHandler(System.Object sender, GCore_Action_KillAllEventsEventArgs e);
    public delegate void GCore_Action_KillEventByIDEventHandler(System.Object sender, GCore_Action_KillEventByIDEventArgs e);
    public delegate void GCore_Action_KillEventEventHandler(System.Object sender, GCore_Action_KillEventEventArgs e);
    public delegate void GCore_Action_LPRRecognitionEventHandler(System.Object sender, GCore_Action_LPRRecognitionEventArgs e);
    public delegate void GCore_Action_LPSPositionDataEventHandler(System.Object sender, GCore_Action_LPSPositionDataEventArgs e);
    public delegate void GCore_Action_LPSQueryPositionEventHandler(System.Object sender, GCore_Action_LPSQueryPositionEventArgs e);
    public delegate void GCore_Action_LeaveFieldEventHandler(System.Object sender, GCore_Action_LeaveFieldEventArgs e);
    /// <summary>
    /// The run of entries sharing this prefix pairs many items with a Response twin, such as
    /// AlarmInput with AlarmInputResponse and ReaderOutput2 with ReaderOutput2Response. The plain
    /// and Response forms are distinct types, so a subscriber to one side never receives the other.
    /// Entries such as AccessEvent, FireEvent, RawData and VideoEvent have no twin.
    /// </summary>
    public delegate void GCore_Action_LenelAccessEventEventHandler(System.Object sender, GCore_Action_LenelAccessEventEventArgs e);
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
    /// <summary>
    /// The bare LiveCheck is a separate type from ChannelLiveCheck and GTectAnalyticsLiveCheck, and
    /// KeepAliveSignal above is yet another. Liveness monitoring that must cover all of them
    /// subscribes to each one.
    /// </summary>
    public delegate void GCore_Action_LiveCheckEventHandler(System.Object sender, GCore_Action_LiveCheckEventArgs e);
    public delegate void GCore_Action_LiveStreamProxyConnectionCountEventHandler(System.Object sender, GCore_Action_LiveStreamProxyConnectionCountEventArgs e);
    public delegate void GCore_Action_LogBarcodeDataEventHandler(System.Object sender, GCore_Action_LogBarcodeDataEventArgs e);
    public delegate void GCore_Action_LogBarcodeDataLPSEventHandler(System.Object sender, GCore_Action_LogBarcodeDataLPSEventArgs e);
    public delegate void GCore_Action_LogBarcodeIDEventHandler(System.Object sender, GCore_Action_LogBarcodeIDEventArgs e);
    public delegate void GCore_Action_LogBarcodeOrderIDEventHandler(System.Object sender, GCore_Action_LogBarcodeOrderIDEventArgs e);
    public delegate void GCore_Action_LogNPRRecognitionEventHandler(System.Object sender, GCore_Action_LogNPRRecognitionEventArgs e);
    public delegate void GCore_Action_MediaChannelSetupInfoEventHandler(System.Object sender, GCore_Action_MediaChannelSetupInfoEventArgs e);
    /// <summary>
    /// Absolute, relative and by-speed movement are three distinct delegate types rather than one
    /// with a mode. None of them is related by type to the Pan, Tilt and Zoom delegates.
    /// </summary>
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
    /// The PP entries are ten types. Devices have alarm, input, offline, online and set-output
    /// entries, interfaces have offline, online and query, and subcells and zones each have an
    /// alarm. Offline and Online therefore exist four times, twice for devices and twice for
    /// interfaces.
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
    public delegate void GCore_Action_PanRightEventHandler(System.Object sender, GCore_Action_PanRightEventArgs e);
    public delegate void GCore_Action_PanStopEventHandler(System.Object sender, GCore_Action_PanStopEventArgs e);
    public delegate void GCore_Action_PlazaTransactionEventHandler(System.Object sender, GCore_Action_PlazaTransactionEventArgs e);
    public delegate void GCore_Action_PrePosCallUpEventHandler(System.Object sender, GCore_Action_PrePosCallUpEventArgs e);
    public delegate void GCore_Action_PrePosCallUpOnvifEventHandler(System.Object sender, GCore_Action_PrePosCallUpOnvifEventArgs e);
    public delegate void GCore_Action_PrePosClearEventHandler(System.Object sender, GCore_Action_PrePosClearEventArgs e);
    public delegate void GCore_Action_PrePosSaveEventHandler(System.Object sender, GCore_Action_PrePosSaveEventArgs e);
    public delegate void GCore_Action_RedundantPowerFailureEventHandler(System.Object sender, GCore_Action_RedundantPowerFailureEventArgs e);
    public delegate void GCore_Action_RedundantPowerOkEventHandler(System.Object sender, GCore_Action_RedundantPowerOkEventArgs e);
    public delegate void GCore_Action_RemovedObjectEventHandler(System.Object sender, GCore_Action_RemovedObjectEventArgs e);
    /// <summary>
    /// Replication reports Started, Progress, Finished and Stopped through four types. Finished and
    /// Stopped are distinct, so a subscriber that treats the end of replication as one moment needs
    /// a handler on both.
    /// </summary>
    public delegate void GCore_Action_ReplicationFinishedEventHandler(System.Object sender, GCore_Action_ReplicationFinishedEventArgs e);
    public delegate void GCore_Action_ReplicationProgressEventHandler(System.Object sender, GCore_Action_ReplicationProgressEventArgs e);
    public delegate void GCore_Action_ReplicationStartedEventHandler(System.Object sender, GCore_Action_ReplicationStartedEventArgs e);
    public delegate void GCore_Action_ReplicationStoppedEventHandler(System.Object sender, GCore_Action_ReplicationStoppedEventArgs e);
    public delegate void GCore_Action_ResetMainboardEventHandler(System.Object sender, GCore_Action_ResetMainboardEventArgs e);
    public delegate void GCore_Action_SMRPViewerClearedEventHandler(System.Object sender, GCore_Action_SMRPViewerClearedEventArgs e);
    public delegate void GCore_Action_SMRPViewerConnectedEventHandler(System.Object sender, GCore_Action_SMRPViewerConnectedEventArgs e);
    public delegate void GCore_Action_SMSCardReaderNotificationEventHandler(System.Object sender, GCore_Action_SMSCardReaderNotificationEventArgs e);
    public delegate void GCore_Action_SMSDoorEventEventHandler(System.Object sender, GCore_Action_SMSDoorEventEventArgs e);
    public delegate void GCore_Action_SMSIONotificationEventHandler(System.Object sender, GCore_Action_SMSIONotificationEventArgs e);
    public delegate void GCore_Action_SMSIntercomNotificationEventHandler(System.Object sender, GCore_Action_SMSIntercomNotificationEventArgs e);
    public delegate void GCore_Action_SMSOperatorNotificationEventHandler(System.Object sender, GCore_Action_SMSOperatorNotificationEventArgs e);
    public delegate void GCore_Action_SMSSystemInformationEventHandler(System.Object sender, GCore_Action_SMSSystemInformationEventArgs e);
    public delegate void GCore_Action_SMTPMailSendEventHandler(System.Object sender, GCore_Action_SMTPMailSendEventArgs e);
    /// <summary>
    /// Safebag has Open, Close and Data, plus a PassingOfRisk group with Start, Data and Stop. The
    /// two Data delegates are different types, so code reading safebag data must choose which one
    /// to attach, or attach both.
    /// </summary>
    public delegate void GCore_Action_SafebagCloseEventHandler(System.Object sender, GCore_Action_SafebagCloseEventArgs e);
    public delegate void GCore_Action_SafebagDataEventHandler(System.Object sender, GCore_Action_SafebagDataEventArgs e);
    public delegate void GCore_Action_SafebagOpenEventHandler(System.Object sender, GCore_Action_SafebagOpenEventArgs e);
    public delegate void GCore_Action_SafebagPassingOfRiskDataEventHandler(System.Object sender, GCore_Action_SafebagPassingOfRiskDataEventArgs e);
    public delegate void GCore_Action_SafebagPassingOfRiskStartEventHandler(System.Object sender, GCore_Action_SafebagPassingOfRiskStartEventArgs e);
    public delegate void GCore_Action_SafebagPassingOfRiskStopEventHandler(System.Object sender, GCore_Action_SafebagPassingOfRiskStopEventArgs e);
    public delegate void GCore_Action_SceneStoreModificationEventHandler(System.Object sender, GCore_Action_SceneStoreModificationEventArgs e);
    public delegate void GCore_Action_SensorAlarmFinishedEventHandler(System.Object sender, GCore_Action_SensorAlarmFinishedEventArgs e);
    public delegate void GCore_Action_SensorAudioAlarmEventHandler(System.Object sender, GCore_Action_SensorAudioAlarmEventArgs e);
    public delegate void GCore_Action_SensorInhibitAlarmFinishedEventHandler(System.Object sender, GCore_Action_SensorInhibitAlarmFinishedEventArgs e);
    public delegate void GCore_Action_SensorInhibitVideoAlarmExEventHandler(System.Object sender, GCore_Action_SensorInhibitVideoAlarmExEventArgs e);
    public delegate void GCore_Action_SensorVideoAlarmExEventHandler(System.Object sender, GCore_Action_SensorVideoAlarmExEventArgs e);
    public delegate void GCore_Action_SetCameraTextEventHandler(System.Object sender, GCore_Action_SetCameraTextEventArgs e);
    public delegate void GCore_Action_SetChannelParameterEventHandler(System.Object sender, GCore_Action_SetChannelParameterEventArgs e);
    public delegate void GCore_Action_SetClientVCAEventHandler(System.Object sender, GCore_Action_SetClientVCAEventArgs e);
    /// <summary>
    /// SetClock and SetSystemTime are two unrelated types despite their similar purpose in name. A
    /// subscriber to one is not called for the other.
    /// </summary>
    public delegate void GCore_Action_SetClockEventHandler(System.Object sender, GCore_Action_SetClockEventArgs e);
    public delegate void GCore_Action_SetDigitalOutputEventHandler(System.Object sender, GCore_Action_SetDigitalOutputEventArgs e);
    public delegate void GCore_Action_SetExportMarkerEventHandler(System.Object sender, GCore_Action_SetExportMarkerEventArgs e);
    public delegate void GCore_Action_SetLEDEventHandler(System.Object sender, GCore_Action_SetLEDEventArgs e);
    /// <summary>
    /// SetLEDBlink is its own type even though its name extends SetLED. A handler on SetLED is
    /// never invoked for blink notifications.
    /// </summary>
    public delegate void GCore_Action_SetLEDBlinkEventHandler(System.Object sender, GCore_Action_SetLEDBlinkEventArgs e);
    public delegate void GCore_Action_SetSystemTimeEventHandler(System.Object sender, GCore_Action_SetSystemTimeEventArgs e);
    public delegate void GCore_Action_SetTestPictureModeEventHandler(System.Object sender, GCore_Action_SetTestPictureModeEventArgs e);
    public delegate void GCore_Action_SetWatchdogEventHandler(System.Object sender, GCore_Action_SetWatchdogEventArgs e);
    public delegate void GCore_Action_SetupChangedEventHandler(System.Object sender, GCore_Action_SetupChangedEventArgs e);
    public delegate void GCore_Action_SetupUploadProgressEventHandler(System.Object sender, GCore_Action_SetupUploadProgressEventArgs e);
    public delegate void GCore_Action_StartAutoBackupEventHandler(System.Object sender, GCore_Action_StartAutoBackupEventArgs e);
    public delegate void GCore_Action_StartEventExEventHandler(System.Object sender, GCore_Action_StartEventExEventArgs e);
    /// <summary>
    /// StartRemoteExport is distinct from InitializeRemoteExport and from CancelExport above. No
    /// type relation ties these three together.
    /// </summary>
    public delegate void GCore_Action_StartRemoteExportEventHandler(System.Object sender, GCore_Action_StartRemoteExportEventArgs e);
    public delegate void GCore_Action_StartSceneStoreEventHandler(System.Object sender, GCore_Action_StartSceneStoreEventArgs e);
    public delegate void GCore_Action_StopAllEventsEventHandler(System.Object sender, GCore_Action_StopAllEventsEventArgs e);
    public delegate void GCore_Action_StopEventEventHandler(System.Object sender, GCore_Action_StopEventEventArgs e);
    public delegate void GCore_Action_StopEventByIDEventHandler(System.Object sender, GCore_Action_StopEventByIDEventArgs e);
    /// <summary>
    /// Error, Info, SettingsChanged, Started, Terminating, TimerStart, TimerStop and Warning each
    /// have their own System type. TimerStart and TimerStop form one pair and Started and
    /// Terminating another, and the types enforce no order within either pair.
    /// </summary>
    public delegate void GCore_Action_SystemErrorEventHandler(System.Object sender, GCore_Action_SystemErrorEventArgs e);
    public delegate void GCore_Action_SystemInfoEventHandler(System.Object sender, GCore_Action_SystemInfoEventArgs e);
    public delegate void GCore_Action_SystemSettingsChangedEventHandler(System.Object sender, GCore_Action_SystemSettingsChangedEventArgs e);
    public delegate void GCore_Action_SystemStartedEventHandler(System.Object sender, GCore_Action_SystemStartedEventArgs e);
    public delegate void GCore_Action_SystemTerminatingEventHandler(System.Object sender, GCore_Action_SystemTerminatingEventArgs e);
    public delegate void GCore_Action_SystemTimerStartEventHandler(System.Object sender, GCore_Action_SystemTimerStartEventArgs e);
    public delegate void GCore_Action_SystemTimerStopEventHandler(System.Object sender, GCore_Action_SystemTimerStopEventArgs e);
    public delegate void GCore_Action_SystemWarningEventHandler(System.Object sender, GCore_Action_SystemWarningEventArgs e);
    public delegate void GCore_Action_TemperatureEventHandler(System.Object sender, GCore_Action_TemperatureEventArgs e);
    public delegate void GCore_Action_TemperatureDetectionEventHandler(System.Object sender, GCore_Action_TemperatureDetectionEventArgs e);
    public delegate void GCore_Action_TerminalArticleDataEventHandler(System.Object sender, GCore_Action_TerminalArticleDataEventArgs e);
    public delegate void GCore_Action_TerminalPaymentDataEventHandler(System.Object sender, GCore_Action_TerminalPaymentDataEventArgs e);
    public delegate void GCore_Action_TiltDownEventHandler(System.Object sender, GCore_Action_TiltDownEventArgs e);
    public delegate void GCore_Action_TiltStopEventHandler(System.Object sender, GCore_Action_TiltStopEventArgs e);
    public delegate void GCore_Action_TiltUpEventHandler(System.Object sender, GCore_Action_TiltUpEventArgs e);
    /// <summary>
    /// The five delegates sharing this prefix, Control, DeviceEvent, Entry, Exit and Transaction,
    /// have no common type. Entry and Exit in particular are unrelated, so pairing them is up to
    /// the subscriber.
    /// </summary>
    public delegate void GCore_Action_TorvozoControlEventHandler(System.Object sender, GCore_Action_TorvozoControlEventArgs e);
    public delegate void GCore_Action_TorvozoDeviceEventEventHandler(System.Object sender, GCore_Action_TorvozoDeviceEventEventArgs e);
    public delegate void GCore_Action_TorvozoEntryEventHandler(System.Object sender, GCore_Action_TorvozoEntryEventArgs e);
    public delegate void GCore_Action_TorvozoExitEventHandler(System.Object sender, GCore_Action_TorvozoExitEventArgs e);
    public delegate void GCore_Action_TorvozoTransactionEventHandler(System.Object sender, GCore_Action_TorvozoTransactionEventArgs e);
    public delegate void GCore_Action_TransferBinaryBufferEventHandler(System.Object sender, GCore_Action_TransferBinaryBufferEventArgs e);
    public delegate void GCore_Action_TransferBinaryChannelBufferEventHandler(System.Object sender, GCore_Action_TransferBinaryChannelBufferEventArgs e);
    /// <summary>
    /// Login, LoginFailed and Logout are three types. A failed login is not a variant of UserLogin,
    /// so a handler on UserLogin alone is never called for failures.
    /// </summary>
    public delegate void GCore_Action_UserLoginEventHandler(System.Object sender, GCore_Action_UserLoginEventArgs e);
    public delegate void GCore_Action_UserLoginFailedEventHandler(System.Object sender, GCore_Action_UserLoginFailedEventArgs e);
    public delegate void GCore_Action_UserLogoutEventHandler(System.Object sender, GCore_Action_UserLogoutEventArgs e);
    /// <summary>
    /// VCAAlarm sits beside seven more specific VCAAlarm delegates: Counter, CrowdDetected, Fire,
    /// Loitering, ObjectInField, Smoke and Tampering. The specific ones are not subtypes of it, so
    /// subscribing to VCAAlarm does not deliver them.
    /// </summary>
    public delegate void GCore_Action_VCAAlarmEventHandler(System.Object sender, GCore_Action_VCAAlarmEventArgs e);
    public delegate void GCore_Action_VCAAlarmCounterEventHandler(System.Object sender, GCore_Action_VCAAlarmCounterEventArgs e);
    public delegate void GCore_Action_VCAAlarmCrowdDetectedEventHandler(System.Object sender, GCore_Action_VCAAlarmCrowdDetectedEventArgs e);
    public delegate void GCore_Action_VCAAlarmFireEventHandler(System.Object sender, GCore_Action_VCAAlarmFireEventArgs e);
    public delegate void GCore_Action_VCAAlarmLoiteringEventHandler(System.Object sender, GCore_Action_VCAAlarmLoiteringEventArgs e);
    public delegate void GCore_Action_VCAAlarmObjectInFieldEventHandler(System.Object sender, GCore_Action_VCAAlarmObjectInFieldEventArgs e);
    public delegate void GCore_Action_VCAAlarmSmokeEventHandler(System.Object sender, GCore_Action_VCAAlarmSmokeEventArgs e);
    public delegate void GCore_Action_VCAAlarmTamperingEventHandler(System.Object sender, GCore_Action_VCAAlarmTamperingEventArgs e);
    public delegate void GCore_Action_VCAObjectCountEventHandler(System.Object sender, GCore_Action_VCAObjectCountEventArgs e);
    public delegate void GCore_Action_VCASetArmedEventHandler(System.Object sender, GCore_Action_VCASetArmedEventArgs e);
    public delegate void GCore_Action_VCAStatusAnswerEventHandler(System.Object sender, GCore_Action_VCAStatusAnswerEventArgs e);
    public delegate void GCore_Action_VCAStatusRequestEventHandler(System.Object sender, GCore_Action_VCAStatusRequestEventArgs e);
    public delegate void GCore_Action_VCAStoppedVehicleEventHandler(System.Object sender, GCore_Action_VCAStoppedVehicleEventArgs e);
    public delegate void GCore_Action_VCAWrongDirectionEventHandler(System.Object sender, GCore_Action_VCAWrongDirectionEventArgs e);
    /// <summary>
    /// Confirm, Remove and Select each come in plain, ByInstance and ByType forms, nine types, plus
    /// Notification. The ByInstance and ByType forms are separate delegates, so attaching to the
    /// plain Confirm alone misses the two narrower variants.
    /// </summary>
    public delegate void GCore_Action_VCAlarmQueueConfirmEventHandler(System.Object sender, GCore_Action_VCAlarmQueueConfirmEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueConfirmByInstanceEventHandler(System.Object sender, GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueConfirmByTypeEventHandler(System.Object sender, GCore_Action_VCAlarmQueueConfirmByTypeEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueNotificationEventHandler(System.Object sender, GCore_Action_VCAlarmQueueNotificationEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueRemoveEventHandler(System.Object sender, GCore_Action_VCAlarmQueueRemoveEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueRemoveByInstanceEventHandler(System.Object sender, GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueRemoveByTypeEventHandler(System.Object sender, GCore_Action_VCAlarmQueueRemoveByTypeEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueSelectEventHandler(System.Object sender, GCore_Action_VCAlarmQueueSelectEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueSelectByInstanceEventHandler(System.Object sender, GCore_Action_VCAlarmQueueSelectByInstanceEventArgs e);
    public delegate void GCore_Action_VCAlarmQueueSelectByTypeEventHandler(System.Object sender, GCore_Action_VCAlarmQueueSelectByTypeEventArgs e);
    /// <summary>
    /// Requests by name, ChangeMapByName, ChangeSceneByName and ClearSceneByName, are separate
    /// types from the MapChanged and SceneChanged results. A subscriber that sees a request is not
    /// thereby told of the change it led to.
    /// </summary>
    public delegate void GCore_Action_VCChangeMapByNameEventHandler(System.Object sender, GCore_Action_VCChangeMapByNameEventArgs e);
    public delegate void GCore_Action_VCChangeSceneByNameEventHandler(System.Object sender, GCore_Action_VCChangeSceneByNameEventArgs e);
    public delegate void GCore_Action_VCClearSceneByNameEventHandler(System.Object sender, GCore_Action_VCClearSceneByNameEventArgs e);
    public delegate void GCore_Action_VCFullModeEventHandler(System.Object sender, GCore_Action_VCFullModeEventArgs e);
    public delegate void GCore_Action_VCMapChangedEventHandler(System.Object sender, GCore_Action_VCMapChangedEventArgs e);
    public delegate void GCore_Action_VCSceneChangedEventHandler(System.Object sender, GCore_Action_VCSceneChangedEventArgs e);
    public delegate void GCore_Action_VCSetAudioLevelEventHandler(System.Object sender, GCore_Action_VCSetAudioLevelEventArgs e);
    public delegate void GCore_Action_VCShowViewerTextEventHandler(System.Object sender, GCore_Action_VCShowViewerTextEventArgs e);
    public delegate void GCore_Action_VCStretchModeEventHandler(System.Object sender, GCore_Action_VCStretchModeEventArgs e);
    public delegate void GCore_Action_VehicleMovingEventHandler(System.Object sender, GCore_Action_VehicleMovingEventArgs e);
    public delegate void GCore_Action_VehicleStopEventHandler(System.Object sender, GCore_Action_VehicleStopEventArgs e);
    /// <summary>
    /// Contrast and Sync each have Detected and Failed delegates, and video itself has Interrupted
    /// and Restored. As with the alarm pairs, the types do not enforce that a failure and a
    /// recovery alternate.
    /// </summary>
    public delegate void GCore_Action_VideoContrastDetectedEventHandler(System.Object sender, GCore_Action_VideoContrastDetectedEventArgs e);
    public delegate void GCore_Action_VideoContrastFailedEventHandler(System.Object sender, GCore_Action_VideoContrastFailedEventArgs e);
    public delegate void GCore_Action_VideoInterruptedEventHandler(System.Object sender, GCore_Action_VideoInterruptedEventArgs e);
    public delegate void GCore_Action_VideoRestoredEventHandler(System.Object sender, GCore_Action_VideoRestoredEventArgs e);
    public delegate void GCore_Action_VideoResultEventHandler(System.Object sender, GCore_Action_VideoResultEventArgs e);
    public delegate void GCore_Action_VideoSetImageBrightnessEventHandler(System.Object sender, GCore_Action_VideoSetImageBrightnessEventArgs e);
    public delegate void GCore_Action_VideoSetImageContrastEventHandler(System.Object sender, GCore_Action_VideoSetImageContrastEventArgs e);
    public delegate void GCore_Action_VideoSetImageSaturationEventHandler(System.Object sender, GCore_Action_VideoSetImageSaturationEventArgs e);
    public delegate void GCore_Action_VideoSourceChangedEventHandler(System.Object sender, GCore_Action_VideoSourceChangedEventArgs e);
    public delegate void GCore_Action_VideoSyncDetectedEventHandler(System.Object sender, GCore_Action_VideoSyncDetectedEventArgs e);
    public delegate void GCore_Action_VideoSyncFailedEventHandler(System.Object sender, GCore_Action_VideoSyncFailedEventArgs e);
    public delegate void GCore_Action_ViewerChangeSceneEventHandler(System.Object sender, GCore_Action_ViewerChangeSceneEventArgs e);
    public delegate void GCore_Action_ViewerClearEventHandler(System.Object sender, GCore_Action_ViewerClearEventArgs e);
    public delegate void GCore_Action_ViewerClearSceneEventHandler(System.Object sender, GCore_Action_ViewerClearSceneEventArgs e);
    public delegate void GCore_Action_ViewerClearTextOutputEventHandler(System.Object sender, GCore_Action_ViewerClearTextOutputEventArgs e);
    public delegate void GCore_Action_ViewerClearedEventHandler(System.Object sender, GCore_Action_ViewerClearedEventArgs e);
    /// <summary>
    /// ViewerConnect and ViewerConnectLive are distinct from ViewerConnected. The same split holds
    /// between ViewerClear and ViewerCleared, and between ViewerSetPlayMode and
    /// ViewerPlayModeChanged, so handlers on the command form are not called for the past-tense
    /// form.
    /// </summary>
    public delegate void GCore_Action_ViewerConnectEventHandler(System.Object sender, GCore_Action_ViewerConnectEventArgs e);
    public delegate void GCore_Action_ViewerConnectLiveEventHandler(System.Object sender, GCore_Action_ViewerConnectLiveEventArgs e);
    public delegate void GCore_Action_ViewerConnectedEventHandler(System.Object sender, GCore_Action_ViewerConnectedEventArgs e);
    public delegate void GCore_Action_ViewerExportPictureEventHandler(System.Object sender, GCore_Action_ViewerExportPictureEventArgs e);
    public delegate void GCore_Action_ViewerJumpByTimeEventHandler(System.Object sender, GCore_Action_ViewerJumpByTimeEventArgs e);
    public delegate void GCore_Action_ViewerMaximizeEventHandler(System.Object sender, GCore_Action_ViewerMaximizeEventArgs e);
    public delegate void GCore_Action_ViewerPlayFromTimeEventHandler(System.Object sender, GCore_Action_ViewerPlayFromTimeEventArgs e);
    public delegate void GCore_Action_ViewerPlayModeChangedEventHandler(System.Object sender, GCore_Action_ViewerPlayModeChangedEventArgs e);
    public delegate void GCore_Action_ViewerPrintPictureEventHandler(System.Object sender, GCore_Action_ViewerPrintPictureEventArgs e);
    public delegate void GCore_Action_ViewerSelectEventHandler(System.Object sender, GCore_Action_ViewerSelectEventArgs e);
    public delegate void GCore_Action_ViewerSelectionChangedEventHandler(System.Object sender, GCore_Action_ViewerSelectionChangedEventArgs e);
    public delegate void GCore_Action_ViewerSetPlayModeEventHandler(System.Object sender, GCore_Action_ViewerSetPlayModeEventArgs e);
    public delegate void GCore_Action_ViewerShowAlarmByInstanceEventHandler(System.Object sender, GCore_Action_ViewerShowAlarmByInstanceEventArgs e);
    public delegate void GCore_Action_ViewerShowAlarmByKeyEventHandler(System.Object sender, GCore_Action_ViewerShowAlarmByKeyEventArgs e);
    public delegate void GCore_Action_ViewerShowAlarmByTypeEventHandler(System.Object sender, GCore_Action_ViewerShowAlarmByTypeEventArgs e);
    public delegate void GCore_Action_ViewerSyncAudioAndVideoEventHandler(System.Object sender, GCore_Action_ViewerSyncAudioAndVideoEventArgs e);
    public delegate void GCore_Action_ViewerTextOutputEventHandler(System.Object sender, GCore_Action_ViewerTextOutputEventArgs e);
    public delegate void GCore_Action_WatchdogActivateEventHandler(System.Object sender, GCore_Action_WatchdogActivateEventArgs e);
    public delegate void GCore_Action_WatchdogDeactivateEventHandler(System.Object sender, GCore_Action_WatchdogDeactivateEventArgs e);
    public delegate void GCore_Action_WatchdogTriggerEventHandler(System.Object sender, GCore_Action_WatchdogTriggerEventArgs e);
    /// <summary>
    /// ZoomIn, ZoomOut and ZoomStop close the list. As with every declaration above, changing a
    /// name, a parameter type or the parameter count breaks any compiled assembly that subscribes
    /// or raises through the type. The delegate's Invoke signature is part of its public contract.
    /// </summary>
    public delegate void GCore_Action_ZoomInEventHandler(System.Object sender, GCore_Action_ZoomInEventArgs e);
    public delegate void GCore_Action_ZoomOutEventHandler(System.Object sender, GCore_Action_ZoomOutEventArgs e);
    public delegate void GCore_Action_ZoomStopEventHandler(System.Object sender, GCore_Action_ZoomStopEventArgs e);
}
