namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher
	{
		#region Event handlers 

		#region Event handler GTectVMDAlarm
		/// <summary>
		/// Each action has one public event paired with one raise_ method. The raise_ method calls
		/// the event field directly, so every handler runs synchronously on the caller's thread, in
		/// the order it was subscribed.
		/// </summary>
		public event GCore_Action_GTectVMDAlarmEventHandler OnGTectVMDAlarm;
		/// <summary>
		/// Call this only after at least one handler is attached to OnGTectVMDAlarm. With no
		/// subscribers the field is null, and invoking it throws a NullReferenceException back to
		/// the caller.
		/// </summary>
		public void raise_OnGTectVMDAlarm(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMDAlarmEventArgs e)
		{
			// If a handler throws, the exception reaches the caller, and any handlers subscribed
			// after it do not run for this alarm.
			OnGTectVMDAlarm(sender, e);
		}
		#endregion

		#region Event handler GTectVMDAlarmFinished
		public event GCore_Action_GTectVMDAlarmFinishedEventHandler OnGTectVMDAlarmFinished;
		/// <summary>
		/// This pairs with raise_OnGTectVMDAlarm. The dispatcher does not check that an alarm was
		/// raised before its finish, so subscribers must handle a finish that arrives on its own.
		/// </summary>
		public void raise_OnGTectVMDAlarmFinished(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMDAlarmFinishedEventArgs e)
		{
			OnGTectVMDAlarmFinished(sender, e);
		}
		#endregion

		#region Event handler GTectVMDInhibitAlarm
		public event GCore_Action_GTectVMDInhibitAlarmEventHandler OnGTectVMDInhibitAlarm;
		/// <summary>
		/// This has the same subscriber requirement as the alarm events. An unsubscribed inhibit
		/// event throws instead of being skipped.
		/// </summary>
		public void raise_OnGTectVMDInhibitAlarm(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMDInhibitAlarmEventArgs e)
		{
			OnGTectVMDInhibitAlarm(sender, e);
		}
		#endregion

		#region Event handler GTectVMDInhibitAlarmFinished
		public event GCore_Action_GTectVMDInhibitAlarmFinishedEventHandler OnGTectVMDInhibitAlarmFinished;
		public void raise_OnGTectVMDInhibitAlarmFinished(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs e)
		{
			OnGTectVMDInhibitAlarmFinished(sender, e);
		}
		#endregion

		#region Event handler GTectVMDReport
		public event GCore_Action_GTectVMDReportEventHandler OnGTectVMDReport;
		/// <summary>
		/// Report events pass e to the handlers unchanged. Every subscriber sees the same args
		/// instance, so a change made by one handler is visible to the later ones.
		/// </summary>
		public void raise_OnGTectVMDReport(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMDReportEventArgs e)
		{
			OnGTectVMDReport(sender, e);
		}
		#endregion

		#region Event handler GTectVMXAlarm
		public event GCore_Action_GTectVMXAlarmEventHandler OnGTectVMXAlarm;
		/// <summary>
		/// VMX events mirror the VMD set but use their own handler and args types, so a VMD
		/// subscriber does not receive them.
		/// </summary>
		public void raise_OnGTectVMXAlarm(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMXAlarmEventArgs e)
		{
			OnGTectVMXAlarm(sender, e);
		}
		#endregion

		#region Event handler GTectVMXAlarmFinished
		public event GCore_Action_GTectVMXAlarmFinishedEventHandler OnGTectVMXAlarmFinished;
		public void raise_OnGTectVMXAlarmFinished(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMXAlarmFinishedEventArgs e)
		{
			OnGTectVMXAlarmFinished(sender, e);
		}
		#endregion

		#region Event handler GTectVMXReport
		public event GCore_Action_GTectVMXReportEventHandler OnGTectVMXReport;
		public void raise_OnGTectVMXReport(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_GTectVMXReportEventArgs e)
		{
			OnGTectVMXReport(sender, e);
		}
		#endregion

		#region Event handler IASSettingsChanged
		public event GCore_Action_IASSettingsChangedEventHandler OnIASSettingsChanged;
		/// <summary>
		/// This runs on whichever thread raised it. A handler that touches UI state must marshal to
		/// the UI thread itself.
		/// </summary>
		public void raise_OnIASSettingsChanged(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_IASSettingsChangedEventArgs e)
		{
			OnIASSettingsChanged(sender, e);
		}
		#endregion

		#region Event handler IdleObject
		public event GCore_Action_IdleObjectEventHandler OnIdleObject;
		public void raise_OnIdleObject(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_IdleObjectEventArgs e)
		{
			OnIdleObject(sender, e);
		}
		#endregion

		#region Event handler ImageExportNotification
		public event GCore_Action_ImageExportNotificationEventHandler OnImageExportNotification;
		public void raise_OnImageExportNotification(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImageExportNotificationEventArgs e)
		{
			OnImageExportNotification(sender, e);
		}
		#endregion

		#region Event handler ImexCapacityFileAutoDeleted
		public event GCore_Action_ImexCapacityFileAutoDeletedEventHandler OnImexCapacityFileAutoDeleted;
		/// <summary>
		/// The ImexCapacity notifications (auto-deleted, out of disk space, warning) are three
		/// independent events. Raising one does not raise the others.
		/// </summary>
		public void raise_OnImexCapacityFileAutoDeleted(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImexCapacityFileAutoDeletedEventArgs e)
		{
			OnImexCapacityFileAutoDeleted(sender, e);
		}
		#endregion

		#region Event handler ImexCapacityOutOfDiskSpace
		public event GCore_Action_ImexCapacityOutOfDiskSpaceEventHandler OnImexCapacityOutOfDiskSpace;
		public void raise_OnImexCapacityOutOfDiskSpace(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs e)
		{
			OnImexCapacityOutOfDiskSpace(sender, e);
		}
		#endregion

		#region Event handler ImexCapacityWarning
		public event GCore_Action_ImexCapacityWarningEventHandler OnImexCapacityWarning;
		public void raise_OnImexCapacityWarning(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImexCapacityWarningEventArgs e)
		{
			OnImexCapacityWarning(sender, e);
		}
		#endregion

		#region Event handler ImexExportEventImage
		public event GCore_Action_ImexExportEventImageEventHandler OnImexExportEventImage;
		public void raise_OnImexExportEventImage(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImexExportEventImageEventArgs e)
		{
			OnImexExportEventImage(sender, e);
		}
		#endregion

		#region Event handler ImexExportImageFromDB
		public event GCore_Action_ImexExportImageFromDBEventHandler OnImexExportImageFromDB;
		public void raise_OnImexExportImageFromDB(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImexExportImageFromDBEventArgs e)
		{
			OnImexExportImageFromDB(sender, e);
		}
		#endregion

		#region Event handler ImexExportImageFromLiveStream
		public event GCore_Action_ImexExportImageFromLiveStreamEventHandler OnImexExportImageFromLiveStream;
		public void raise_OnImexExportImageFromLiveStream(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_ImexExportImageFromLiveStreamEventArgs e)
		{
			OnImexExportImageFromLiveStream(sender, e);
		}
		#endregion

		#region Event handler InfoEvent
		public event GCore_Action_InfoEventEventHandler OnInfoEvent;
		/// <summary>
		/// The delegate is called straight from the field, so a handler removed on another thread
		/// at the same moment can leave the field null between the caller's check and this call.
		/// </summary>
		public void raise_OnInfoEvent(object sender, ALVEZO.Ellevia.Wrapper.GCore_Action_InfoEventEventArgs e)
		{
			OnInfoEvent(sender, e);
		}
		#endregion

		#region Event handler InitializeRemoteExport
		public event GCore_Action_InitializeRemoteExportEventHandler OnInitializeRemoteExport;
		/// <summary>
		/// From here on, the args types are written without the ALVEZO.Ellevia.Wrapper prefix.
		/// They resolve through the enclosing namespace, so the signature matches the earlier
		/// entries.
		/// </summary>
		public void raise_OnInitializeRemoteExport(object sender, GCore_Action_InitializeRemoteExportEventArgs e)
		{
			OnInitializeRemoteExport(sender, e);
		}
		#endregion

		#region Event handler InterfaceRawAnswer
		public event GCore_Action_InterfaceRawAnswerEventHandler OnInterfaceRawAnswer;
		/// <summary>
		/// Raw answer and raw data are separate events. A subscriber to one receives nothing from
		/// the other.
		/// </summary>
		public void raise_OnInterfaceRawAnswer(object sender, GCore_Action_InterfaceRawAnswerEventArgs e)
		{
			OnInterfaceRawAnswer(sender, e);
		}
		#endregion

		#region Event handler InterfaceRawData
		public event GCore_Action_InterfaceRawDataEventHandler OnInterfaceRawData;
		public void raise_OnInterfaceRawData(object sender, GCore_Action_InterfaceRawDataEventArgs e)
		{
			OnInterfaceRawData(sender, e);
		}
		#endregion

		#region Event handler IOI43ResetMainboard
		public event GCore_Action_IOI43ResetMainboardEventHandler OnIOI43ResetMainboard;
		/// <summary>
		/// IOI43 events only forward what the caller passes. This class keeps no hardware or
		/// watchdog state between them.
		/// </summary>
		public void raise_OnIOI43ResetMainboard(object sender, GCore_Action_IOI43ResetMainboardEventArgs e)
		{
			OnIOI43ResetMainboard(sender, e);
		}
		#endregion

		#region Event handler IOI43Temperature
		public event GCore_Action_IOI43TemperatureEventHandler OnIOI43Temperature;
		public void raise_OnIOI43Temperature(object sender, GCore_Action_IOI43TemperatureEventArgs e)
		{
			OnIOI43Temperature(sender, e);
		}
		#endregion

		#region Event handler IOI43WDActivate
		public event GCore_Action_IOI43WDActivateEventHandler OnIOI43WDActivate;
		/// <summary>
		/// Activate, deactivate and trigger are dispatched in the order the caller calls them. The
		/// dispatcher does not enforce that a trigger comes only after an activate.
		/// </summary>
		public void raise_OnIOI43WDActivate(object sender, GCore_Action_IOI43WDActivateEventArgs e)
		{
			OnIOI43WDActivate(sender, e);
		}
		#endregion

		#region Event handler IOI43WDDeactivate
		public event GCore_Action_IOI43WDDeactivateEventHandler OnIOI43WDDeactivate;
		public void raise_OnIOI43WDDeactivate(object sender, GCore_Action_IOI43WDDeactivateEventArgs e)
		{
			OnIOI43WDDeactivate(sender, e);
		}
		#endregion

		#region Event handler IOI43WDTrigger
		public event GCore_Action_IOI43WDTriggerEventHandler OnIOI43WDTrigger;
		public void raise_OnIOI43WDTrigger(object sender, GCore_Action_IOI43WDTriggerEventArgs e)
		{
			OnIOI43WDTrigger(sender, e);
		}
		#endregion

		#region Event handler IPCameraRawCommand
		public event GCore_Action_IPCameraRawCommandEventHandler OnIPCameraRawCommand;
		/// <summary>
		/// The plain and Ex variants are distinct events with distinct args types. Raising one
		/// never raises the other.
		/// </summary>
		public void raise_OnIPCameraRawCommand(object sender, GCore_Action_IPCameraRawCommandEventArgs e)
		{
			OnIPCameraRawCommand(sender, e);
		}
		#endregion

		#region Event handler IPCameraRawCommandEx
		public event GCore_Action_IPCameraRawCommandExEventHandler OnIPCameraRawCommandEx;
		public void raise_OnIPCameraRawCommandEx(object sender, GCore_Action_IPCameraRawCommandExEventArgs e)
		{
			OnIPCameraRawCommandEx(sender, e);
		}
		#endregion

		#region Event handler IPCamFailoverNotification
		public event GCore_Action_IPCamFailoverNotificationEventHandler OnIPCamFailoverNotification;
		/// <summary>
		/// Failover notification and restore are unpaired here. Each is delivered whenever its
		/// raise_ method is called.
		/// </summary>
		public void raise_OnIPCamFailoverNotification(object sender, GCore_Action_IPCamFailoverNotificationEventArgs e)
		{
			OnIPCamFailoverNotification(sender, e);
		}
		#endregion

		#region Event handler IPCamFailoverRestore
		public event GCore_Action_IPCamFailoverRestoreEventHandler OnIPCamFailoverRestore;
		public void raise_OnIPCamFailoverRestore(object sender, GCore_Action_IPCamFailoverRestoreEventArgs e)
		{
			OnIPCamFailoverRestore(sender, e);
		}
		#endregion

		#region Event handler IPSwitchOperation
		public event GCore_Action_IPSwitchOperationEventHandler OnIPSwitchOperation;
		public void raise_OnIPSwitchOperation(object sender, GCore_Action_IPSwitchOperationEventArgs e)
		{
			OnIPSwitchOperation(sender, e);
		}
		#endregion

		#region Event handler IrisClose
		public event GCore_Action_IrisCloseEventHandler OnIrisClose;
		/// <summary>
		/// Iris close, open and stop each have their own event. A stop is not sent automatically
		/// after open or close.
		/// </summary>
		public void raise_OnIrisClose(object sender, GCore_Action_IrisCloseEventArgs e)
		{
			OnIrisClose(sender, e);
		}
		#endregion

		#region Event handler IrisOpen
		public event GCore_Action_IrisOpenEventHandler OnIrisOpen;
		public void raise_OnIrisOpen(object sender, GCore_Action_IrisOpenEventArgs e)
		{
			OnIrisOpen(sender, e);
		}
		#endregion

		#region Event handler IrisStop
		public event GCore_Action_IrisStopEventHandler OnIrisStop;
		public void raise_OnIrisStop(object sender, GCore_Action_IrisStopEventArgs e)
		{
			OnIrisStop(sender, e);
		}
		#endregion

		#region Event handler KeepAliveSignal
		public event GCore_Action_KeepAliveSignalEventHandler OnKeepAliveSignal;
		/// <summary>
		/// This is invoked synchronously, so a slow handler delays the caller for every keep-alive.
		/// </summary>
		public void raise_OnKeepAliveSignal(object sender, GCore_Action_KeepAliveSignalEventArgs e)
		{
			OnKeepAliveSignal(sender, e);
		}
		#endregion

		#region Event handler KeyPressed
		public event GCore_Action_KeyPressedEventHandler OnKeyPressed;
		/// <summary>
		/// Pressed and released are separate events. This class does not match a release to an
		/// earlier press.
		/// </summary>
		public void raise_OnKeyPressed(object sender, GCore_Action_KeyPressedEventArgs e)
		{
			OnKeyPressed(sender, e);
		}
		#endregion

		#region Event handler KeyReleased
		public event GCore_Action_KeyReleasedEventHandler OnKeyReleased;
		public void raise_OnKeyReleased(object sender, GCore_Action_KeyReleasedEventArgs e)
		{
			OnKeyReleased(sender, e);
		}
		#endregion

		#region Event handler KillAllEvents
		public event GCore_Action_KillAllEventsEventHandler OnKillAllEvents;
		/// <summary>
		/// This only notifies subscribers. It does not remove any subscriptions from this
		/// dispatcher.
		/// </summary>
		public void raise_OnKillAllEvents(object sender, GCore_Action_KillAllEventsEventArgs e)
		{
			OnKillAllEvents(sender, e);
		}
		#endregion

		#region Event handler KillEvent
		public event GCore_Action_KillEventEventHandler OnKillEvent;
		public void raise_OnKillEvent(object sender, GCore_Action_KillEventEventArgs e)
		{
			OnKillEvent(sender, e);
		}
		#endregion

		#region Event handler KillEventByID
		public event GCore_Action_KillEventByIDEventHandler OnKillEventByID;
		/// <summary>
		/// Any ID carried in e reaches the handlers unvalidated.
		/// </summary>
		public void raise_OnKillEventByID(object sender, GCore_Action_KillEventByIDEventArgs e)
		{
			OnKillEventByID(sender, e);
		}
		#endregion

		#region Event handler LeaveField
		public event GCore_Action_LeaveFieldEventHandler OnLeaveField;
		public void raise_OnLeaveField(object sender, GCore_Action_LeaveFieldEventArgs e)
		{
			OnLeaveField(sender, e);
		}
		#endregion

		#endregion

	}
}
