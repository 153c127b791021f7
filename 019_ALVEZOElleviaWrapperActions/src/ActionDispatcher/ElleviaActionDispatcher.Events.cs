/*
 * Publishes a set of independent events on the dispatcher. Each event has add and remove accessors
 * that fold handlers into its own delegate field through Delegate.Combine and Delegate.Remove, and
 * a public raise_ method that invokes that field with the sender and args it is given. Subscribers
 * attach through the On... event, and whatever code holds the dispatcher calls the matching raise_
 * method to fire it. Handlers then run synchronously on the caller's thread, in the order they
 * were added. No event shares a field with another, and raising one before any handler is attached
 * does nothing, because its field is still null.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher
	{
		#region Event handlers 

		#region Event handler GTectVMDAlarm
		/// <summary>
		/// Delegate.Combine treats a null field as an empty list, so the first handler added
		/// becomes the field's whole value. Combine returns a plain Delegate, which has to be cast
		/// back to the handler type before it can be stored. Adding null leaves the field as it
		/// was.
		/// </summary>
		public event GCore_Action_GTectVMDAlarmEventHandler OnGTectVMDAlarm { add { _OnGTectVMDAlarm = (GCore_Action_GTectVMDAlarmEventHandler)System.Delegate.Combine(_OnGTectVMDAlarm, value); } remove { _OnGTectVMDAlarm = (GCore_Action_GTectVMDAlarmEventHandler)System.Delegate.Remove(_OnGTectVMDAlarm, value); } }
		/// <summary>
		/// With no handler attached to OnGTectVMDAlarm the field is null, and this call does
		/// nothing.
		/// </summary>
		public void raise_OnGTectVMDAlarm(object sender, GCore_Action_GTectVMDAlarmEventArgs e)
		{
			// Handlers run one after another on the thread that called this method, and the call
			// returns only after the last one finishes. If one throws, the handlers after it are
			// skipped. For example, with A then B subscribed and A throwing, B never runs and the
			// exception reaches the caller of raise_OnGTectVMDAlarm.
			_OnGTectVMDAlarm?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMDAlarmFinished
		/// <summary>
		/// Delegate.Remove drops the last matching occurrence from the invocation list, not every
		/// occurrence. For example, after adding A, B, A the list is A, B, A; removing A once
		/// leaves A, B, so A still runs once per raise. Removing a handler that was never added
		/// changes nothing and throws nothing.
		/// </summary>
		public event GCore_Action_GTectVMDAlarmFinishedEventHandler OnGTectVMDAlarmFinished { add { _OnGTectVMDAlarmFinished = (GCore_Action_GTectVMDAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectVMDAlarmFinished, value); } remove { _OnGTectVMDAlarmFinished = (GCore_Action_GTectVMDAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectVMDAlarmFinished, value); } }
		/// <summary>
		/// The sender reaches every handler exactly as given. This method does not put the
		/// dispatcher in its place, so handlers see whatever object the caller passed, null
		/// included.
		/// </summary>
		public void raise_OnGTectVMDAlarmFinished(object sender, GCore_Action_GTectVMDAlarmFinishedEventArgs e)
		{
			_OnGTectVMDAlarmFinished?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMDInhibitAlarm
		/// <summary>
		/// This inhibit event keeps its own delegate field, so subscribing here has no effect on
		/// the alarm events above. A listener that wants both must attach to each one.
		/// </summary>
		public event GCore_Action_GTectVMDInhibitAlarmEventHandler OnGTectVMDInhibitAlarm { add { _OnGTectVMDInhibitAlarm = (GCore_Action_GTectVMDInhibitAlarmEventHandler)System.Delegate.Combine(_OnGTectVMDInhibitAlarm, value); } remove { _OnGTectVMDInhibitAlarm = (GCore_Action_GTectVMDInhibitAlarmEventHandler)System.Delegate.Remove(_OnGTectVMDInhibitAlarm, value); } }
		/// <summary>
		/// As with the alarm events, an unsubscribed inhibit event is skipped.
		/// </summary>
		public void raise_OnGTectVMDInhibitAlarm(object sender, GCore_Action_GTectVMDInhibitAlarmEventArgs e)
		{
			// The same args object goes to every handler in turn. Any change one handler makes to
			// e, where its type allows changes, is seen by the handlers that run after it.
			_OnGTectVMDInhibitAlarm?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMDInhibitAlarmFinished
		/// <summary>
		/// Removing the last remaining handler sets the field back to null. That returns the event
		/// to its state before any subscription, and raising it then does nothing.
		/// </summary>
		public event GCore_Action_GTectVMDInhibitAlarmFinishedEventHandler OnGTectVMDInhibitAlarmFinished { add { _OnGTectVMDInhibitAlarmFinished = (GCore_Action_GTectVMDInhibitAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectVMDInhibitAlarmFinished, value); } remove { _OnGTectVMDInhibitAlarmFinished = (GCore_Action_GTectVMDInhibitAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectVMDInhibitAlarmFinished, value); } }
		public void raise_OnGTectVMDInhibitAlarmFinished(object sender, GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs e)
		{
			// The invocation list is fixed when the field is read, because a delegate never
			// changes after it is created. A handler that unsubscribes, or a new one that
			// subscribes, while this raise is running affects only later raises.
			_OnGTectVMDInhibitAlarmFinished?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMDReport
		/// <summary>
		/// Adding the same handler twice puts it in the list twice. It then runs twice for each
		/// raise until it has been removed twice.
		/// </summary>
		public event GCore_Action_GTectVMDReportEventHandler OnGTectVMDReport { add { _OnGTectVMDReport = (GCore_Action_GTectVMDReportEventHandler)System.Delegate.Combine(_OnGTectVMDReport, value); } remove { _OnGTectVMDReport = (GCore_Action_GTectVMDReportEventHandler)System.Delegate.Remove(_OnGTectVMDReport, value); } }
		public void raise_OnGTectVMDReport(object sender, GCore_Action_GTectVMDReportEventArgs e)
		{
			// Nothing checks e before the handlers get it. A null args value is passed straight
			// through, and each handler has to cope with it.
			_OnGTectVMDReport?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMXAlarm
		/// <summary>
		/// When value is itself a combination of several handlers, Combine appends all of them, in
		/// their own order, after the handlers already in the field.
		/// </summary>
		public event GCore_Action_GTectVMXAlarmEventHandler OnGTectVMXAlarm { add { _OnGTectVMXAlarm = (GCore_Action_GTectVMXAlarmEventHandler)System.Delegate.Combine(_OnGTectVMXAlarm, value); } remove { _OnGTectVMXAlarm = (GCore_Action_GTectVMXAlarmEventHandler)System.Delegate.Remove(_OnGTectVMXAlarm, value); } }
		public void raise_OnGTectVMXAlarm(object sender, GCore_Action_GTectVMXAlarmEventArgs e)
		{
			_OnGTectVMXAlarm?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMXAlarmFinished
		/// <summary>
		/// Passing a combined delegate to remove takes out only a matching run of consecutive
		/// handlers. For example, with A, B, C attached, removing A+B leaves C. Removing A+C leaves
		/// all three attached, because A and C are not next to each other in the list.
		/// </summary>
		public event GCore_Action_GTectVMXAlarmFinishedEventHandler OnGTectVMXAlarmFinished { add { _OnGTectVMXAlarmFinished = (GCore_Action_GTectVMXAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectVMXAlarmFinished, value); } remove { _OnGTectVMXAlarmFinished = (GCore_Action_GTectVMXAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectVMXAlarmFinished, value); } }
		public void raise_OnGTectVMXAlarmFinished(object sender, GCore_Action_GTectVMXAlarmFinishedEventArgs e)
		{
			_OnGTectVMXAlarmFinished?.Invoke(sender, e);
		}
		#endregion

		#region Event handler GTectVMXReport
		/// <summary>
		/// Handlers match by target object and method, so unsubscribing needs the same method on
		/// the same instance. A second lambda with an identical body is a different method, and
		/// passing it to remove takes nothing out.
		/// </summary>
		public event GCore_Action_GTectVMXReportEventHandler OnGTectVMXReport { add { _OnGTectVMXReport = (GCore_Action_GTectVMXReportEventHandler)System.Delegate.Combine(_OnGTectVMXReport, value); } remove { _OnGTectVMXReport = (GCore_Action_GTectVMXReportEventHandler)System.Delegate.Remove(_OnGTectVMXReport, value); } }
		public void raise_OnGTectVMXReport(object sender, GCore_Action_GTectVMXReportEventArgs e)
		{
			_OnGTectVMXReport?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IASSettingsChanged
		/// <summary>
		/// A handler that is an instance method holds a reference to its object. That object
		/// therefore stays reachable for as long as it remains subscribed to this dispatcher.
		/// </summary>
		public event GCore_Action_IASSettingsChangedEventHandler OnIASSettingsChanged { add { _OnIASSettingsChanged = (GCore_Action_IASSettingsChangedEventHandler)System.Delegate.Combine(_OnIASSettingsChanged, value); } remove { _OnIASSettingsChanged = (GCore_Action_IASSettingsChangedEventHandler)System.Delegate.Remove(_OnIASSettingsChanged, value); } }
		public void raise_OnIASSettingsChanged(object sender, GCore_Action_IASSettingsChangedEventArgs e)
		{
			_OnIASSettingsChanged?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IdleObject
		public event GCore_Action_IdleObjectEventHandler OnIdleObject { add { _OnIdleObject = (GCore_Action_IdleObjectEventHandler)System.Delegate.Combine(_OnIdleObject, value); } remove { _OnIdleObject = (GCore_Action_IdleObjectEventHandler)System.Delegate.Remove(_OnIdleObject, value); } }
		/// <summary>
		/// Because this raise method is public, any code holding the dispatcher can fire the event,
		/// not only the dispatcher itself.
		/// </summary>
		public void raise_OnIdleObject(object sender, GCore_Action_IdleObjectEventArgs e)
		{
			_OnIdleObject?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImageExportNotification
		/// <summary>
		/// Nothing is queued or buffered between raise and subscribe. A raise made while no handler
		/// is attached is simply lost; it is not delivered to handlers that attach later.
		/// </summary>
		public event GCore_Action_ImageExportNotificationEventHandler OnImageExportNotification { add { _OnImageExportNotification = (GCore_Action_ImageExportNotificationEventHandler)System.Delegate.Combine(_OnImageExportNotification, value); } remove { _OnImageExportNotification = (GCore_Action_ImageExportNotificationEventHandler)System.Delegate.Remove(_OnImageExportNotification, value); } }
		public void raise_OnImageExportNotification(object sender, GCore_Action_ImageExportNotificationEventArgs e)
		{
			_OnImageExportNotification?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImexCapacityFileAutoDeleted
		public event GCore_Action_ImexCapacityFileAutoDeletedEventHandler OnImexCapacityFileAutoDeleted { add { _OnImexCapacityFileAutoDeleted = (GCore_Action_ImexCapacityFileAutoDeletedEventHandler)System.Delegate.Combine(_OnImexCapacityFileAutoDeleted, value); } remove { _OnImexCapacityFileAutoDeleted = (GCore_Action_ImexCapacityFileAutoDeletedEventHandler)System.Delegate.Remove(_OnImexCapacityFileAutoDeleted, value); } }
		public void raise_OnImexCapacityFileAutoDeleted(object sender, GCore_Action_ImexCapacityFileAutoDeletedEventArgs e)
		{
			_OnImexCapacityFileAutoDeleted?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImexCapacityOutOfDiskSpace
		public event GCore_Action_ImexCapacityOutOfDiskSpaceEventHandler OnImexCapacityOutOfDiskSpace { add { _OnImexCapacityOutOfDiskSpace = (GCore_Action_ImexCapacityOutOfDiskSpaceEventHandler)System.Delegate.Combine(_OnImexCapacityOutOfDiskSpace, value); } remove { _OnImexCapacityOutOfDiskSpace = (GCore_Action_ImexCapacityOutOfDiskSpaceEventHandler)System.Delegate.Remove(_OnImexCapacityOutOfDiskSpace, value); } }
		public void raise_OnImexCapacityOutOfDiskSpace(object sender, GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs e)
		{
			// With one handler subscribed, the field is that handler itself and the raise is a
			// single direct call. With several subscribed, the call walks the list in order.
			_OnImexCapacityOutOfDiskSpace?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImexCapacityWarning
		public event GCore_Action_ImexCapacityWarningEventHandler OnImexCapacityWarning { add { _OnImexCapacityWarning = (GCore_Action_ImexCapacityWarningEventHandler)System.Delegate.Combine(_OnImexCapacityWarning, value); } remove { _OnImexCapacityWarning = (GCore_Action_ImexCapacityWarningEventHandler)System.Delegate.Remove(_OnImexCapacityWarning, value); } }
		public void raise_OnImexCapacityWarning(object sender, GCore_Action_ImexCapacityWarningEventArgs e)
		{
			_OnImexCapacityWarning?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImexExportEventImage
		/// <summary>
		/// The cast cannot fail here: both arguments to Combine are of this handler type. Combine
		/// requires matching types and throws ArgumentException only when they differ.
		/// </summary>
		public event GCore_Action_ImexExportEventImageEventHandler OnImexExportEventImage { add { _OnImexExportEventImage = (GCore_Action_ImexExportEventImageEventHandler)System.Delegate.Combine(_OnImexExportEventImage, value); } remove { _OnImexExportEventImage = (GCore_Action_ImexExportEventImageEventHandler)System.Delegate.Remove(_OnImexExportEventImage, value); } }
		public void raise_OnImexExportEventImage(object sender, GCore_Action_ImexExportEventImageEventArgs e)
		{
			_OnImexExportEventImage?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImexExportImageFromDB
		/// <summary>
		/// No exception is caught in the raise method, so a failure inside a handler surfaces at
		/// the raise_OnImexExportImageFromDB call site, after whatever handlers ran before it.
		/// </summary>
		public event GCore_Action_ImexExportImageFromDBEventHandler OnImexExportImageFromDB { add { _OnImexExportImageFromDB = (GCore_Action_ImexExportImageFromDBEventHandler)System.Delegate.Combine(_OnImexExportImageFromDB, value); } remove { _OnImexExportImageFromDB = (GCore_Action_ImexExportImageFromDBEventHandler)System.Delegate.Remove(_OnImexExportImageFromDB, value); } }
		public void raise_OnImexExportImageFromDB(object sender, GCore_Action_ImexExportImageFromDBEventArgs e)
		{
			_OnImexExportImageFromDB?.Invoke(sender, e);
		}
		#endregion

		#region Event handler ImexExportImageFromLiveStream
		public event GCore_Action_ImexExportImageFromLiveStreamEventHandler OnImexExportImageFromLiveStream { add { _OnImexExportImageFromLiveStream = (GCore_Action_ImexExportImageFromLiveStreamEventHandler)System.Delegate.Combine(_OnImexExportImageFromLiveStream, value); } remove { _OnImexExportImageFromLiveStream = (GCore_Action_ImexExportImageFromLiveStreamEventHandler)System.Delegate.Remove(_OnImexExportImageFromLiveStream, value); } }
		public void raise_OnImexExportImageFromLiveStream(object sender, GCore_Action_ImexExportImageFromLiveStreamEventArgs e)
		{
			_OnImexExportImageFromLiveStream?.Invoke(sender, e);
		}
		#endregion

		#region Event handler InfoEvent
		public event GCore_Action_InfoEventEventHandler OnInfoEvent { add { _OnInfoEvent = (GCore_Action_InfoEventEventHandler)System.Delegate.Combine(_OnInfoEvent, value); } remove { _OnInfoEvent = (GCore_Action_InfoEventEventHandler)System.Delegate.Remove(_OnInfoEvent, value); } }
		/// <summary>
		/// The delegate field is read once, so a handler removed on another thread at the same
		/// moment cannot leave it null between the check and the call.
		/// </summary>
		public void raise_OnInfoEvent(object sender, GCore_Action_InfoEventEventArgs e)
		{
			_OnInfoEvent?.Invoke(sender, e);
		}
		#endregion

		#region Event handler InitializeRemoteExport
		public event GCore_Action_InitializeRemoteExportEventHandler OnInitializeRemoteExport { add { _OnInitializeRemoteExport = (GCore_Action_InitializeRemoteExportEventHandler)System.Delegate.Combine(_OnInitializeRemoteExport, value); } remove { _OnInitializeRemoteExport = (GCore_Action_InitializeRemoteExportEventHandler)System.Delegate.Remove(_OnInitializeRemoteExport, value); } }
		/// <summary>
		/// From here on, the args types are written without the ALVEZO.Ellevia.Wrapper prefix.
		/// They resolve through the enclosing namespace, so the signature matches the earlier
		/// entries.
		/// </summary>
		public void raise_OnInitializeRemoteExport(object sender, GCore_Action_InitializeRemoteExportEventArgs e)
		{
			_OnInitializeRemoteExport?.Invoke(sender, e);
		}
		#endregion

		#region Event handler InterfaceRawAnswer
		/// <summary>
		/// The raw answer and raw data events use separate fields. Handlers attached to one never
		/// receive raises of the other, even though the two sit side by side.
		/// </summary>
		public event GCore_Action_InterfaceRawAnswerEventHandler OnInterfaceRawAnswer { add { _OnInterfaceRawAnswer = (GCore_Action_InterfaceRawAnswerEventHandler)System.Delegate.Combine(_OnInterfaceRawAnswer, value); } remove { _OnInterfaceRawAnswer = (GCore_Action_InterfaceRawAnswerEventHandler)System.Delegate.Remove(_OnInterfaceRawAnswer, value); } }
		public void raise_OnInterfaceRawAnswer(object sender, GCore_Action_InterfaceRawAnswerEventArgs e)
		{
			_OnInterfaceRawAnswer?.Invoke(sender, e);
		}
		#endregion

		#region Event handler InterfaceRawData
		public event GCore_Action_InterfaceRawDataEventHandler OnInterfaceRawData { add { _OnInterfaceRawData = (GCore_Action_InterfaceRawDataEventHandler)System.Delegate.Combine(_OnInterfaceRawData, value); } remove { _OnInterfaceRawData = (GCore_Action_InterfaceRawDataEventHandler)System.Delegate.Remove(_OnInterfaceRawData, value); } }
		public void raise_OnInterfaceRawData(object sender, GCore_Action_InterfaceRawDataEventArgs e)
		{
			_OnInterfaceRawData?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IOI43ResetMainboard
		public event GCore_Action_IOI43ResetMainboardEventHandler OnIOI43ResetMainboard { add { _OnIOI43ResetMainboard = (GCore_Action_IOI43ResetMainboardEventHandler)System.Delegate.Combine(_OnIOI43ResetMainboard, value); } remove { _OnIOI43ResetMainboard = (GCore_Action_IOI43ResetMainboardEventHandler)System.Delegate.Remove(_OnIOI43ResetMainboard, value); } }
		public void raise_OnIOI43ResetMainboard(object sender, GCore_Action_IOI43ResetMainboardEventArgs e)
		{
			_OnIOI43ResetMainboard?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IOI43Temperature
		public event GCore_Action_IOI43TemperatureEventHandler OnIOI43Temperature { add { _OnIOI43Temperature = (GCore_Action_IOI43TemperatureEventHandler)System.Delegate.Combine(_OnIOI43Temperature, value); } remove { _OnIOI43Temperature = (GCore_Action_IOI43TemperatureEventHandler)System.Delegate.Remove(_OnIOI43Temperature, value); } }
		public void raise_OnIOI43Temperature(object sender, GCore_Action_IOI43TemperatureEventArgs e)
		{
			_OnIOI43Temperature?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IOI43WDActivate
		/// <summary>
		/// Each of these IOI43 events is raised on its own. Nothing here ties a raise of one to the
		/// others or enforces any order between activate, trigger and deactivate.
		/// </summary>
		public event GCore_Action_IOI43WDActivateEventHandler OnIOI43WDActivate { add { _OnIOI43WDActivate = (GCore_Action_IOI43WDActivateEventHandler)System.Delegate.Combine(_OnIOI43WDActivate, value); } remove { _OnIOI43WDActivate = (GCore_Action_IOI43WDActivateEventHandler)System.Delegate.Remove(_OnIOI43WDActivate, value); } }
		public void raise_OnIOI43WDActivate(object sender, GCore_Action_IOI43WDActivateEventArgs e)
		{
			_OnIOI43WDActivate?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IOI43WDDeactivate
		public event GCore_Action_IOI43WDDeactivateEventHandler OnIOI43WDDeactivate { add { _OnIOI43WDDeactivate = (GCore_Action_IOI43WDDeactivateEventHandler)System.Delegate.Combine(_OnIOI43WDDeactivate, value); } remove { _OnIOI43WDDeactivate = (GCore_Action_IOI43WDDeactivateEventHandler)System.Delegate.Remove(_OnIOI43WDDeactivate, value); } }
		public void raise_OnIOI43WDDeactivate(object sender, GCore_Action_IOI43WDDeactivateEventArgs e)
		{
			_OnIOI43WDDeactivate?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IOI43WDTrigger
		public event GCore_Action_IOI43WDTriggerEventHandler OnIOI43WDTrigger { add { _OnIOI43WDTrigger = (GCore_Action_IOI43WDTriggerEventHandler)System.Delegate.Combine(_OnIOI43WDTrigger, value); } remove { _OnIOI43WDTrigger = (GCore_Action_IOI43WDTriggerEventHandler)System.Delegate.Remove(_OnIOI43WDTrigger, value); } }
		public void raise_OnIOI43WDTrigger(object sender, GCore_Action_IOI43WDTriggerEventArgs e)
		{
			_OnIOI43WDTrigger?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IPCameraRawCommand
		public event GCore_Action_IPCameraRawCommandEventHandler OnIPCameraRawCommand { add { _OnIPCameraRawCommand = (GCore_Action_IPCameraRawCommandEventHandler)System.Delegate.Combine(_OnIPCameraRawCommand, value); } remove { _OnIPCameraRawCommand = (GCore_Action_IPCameraRawCommandEventHandler)System.Delegate.Remove(_OnIPCameraRawCommand, value); } }
		public void raise_OnIPCameraRawCommand(object sender, GCore_Action_IPCameraRawCommandEventArgs e)
		{
			_OnIPCameraRawCommand?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IPCameraRawCommandEx
		/// <summary>
		/// The Ex variant has its own handler and args types, so a delegate of one handler type
		/// cannot be attached to the other event.
		/// </summary>
		public event GCore_Action_IPCameraRawCommandExEventHandler OnIPCameraRawCommandEx { add { _OnIPCameraRawCommandEx = (GCore_Action_IPCameraRawCommandExEventHandler)System.Delegate.Combine(_OnIPCameraRawCommandEx, value); } remove { _OnIPCameraRawCommandEx = (GCore_Action_IPCameraRawCommandExEventHandler)System.Delegate.Remove(_OnIPCameraRawCommandEx, value); } }
		public void raise_OnIPCameraRawCommandEx(object sender, GCore_Action_IPCameraRawCommandExEventArgs e)
		{
			_OnIPCameraRawCommandEx?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IPCamFailoverNotification
		public event GCore_Action_IPCamFailoverNotificationEventHandler OnIPCamFailoverNotification { add { _OnIPCamFailoverNotification = (GCore_Action_IPCamFailoverNotificationEventHandler)System.Delegate.Combine(_OnIPCamFailoverNotification, value); } remove { _OnIPCamFailoverNotification = (GCore_Action_IPCamFailoverNotificationEventHandler)System.Delegate.Remove(_OnIPCamFailoverNotification, value); } }
		public void raise_OnIPCamFailoverNotification(object sender, GCore_Action_IPCamFailoverNotificationEventArgs e)
		{
			_OnIPCamFailoverNotification?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IPCamFailoverRestore
		/// <summary>
		/// Nothing ties a restore raise to an earlier failover notification. Each of the two
		/// methods fires its own handlers whether or not the other was ever raised.
		/// </summary>
		public event GCore_Action_IPCamFailoverRestoreEventHandler OnIPCamFailoverRestore { add { _OnIPCamFailoverRestore = (GCore_Action_IPCamFailoverRestoreEventHandler)System.Delegate.Combine(_OnIPCamFailoverRestore, value); } remove { _OnIPCamFailoverRestore = (GCore_Action_IPCamFailoverRestoreEventHandler)System.Delegate.Remove(_OnIPCamFailoverRestore, value); } }
		public void raise_OnIPCamFailoverRestore(object sender, GCore_Action_IPCamFailoverRestoreEventArgs e)
		{
			_OnIPCamFailoverRestore?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IPSwitchOperation
		public event GCore_Action_IPSwitchOperationEventHandler OnIPSwitchOperation { add { _OnIPSwitchOperation = (GCore_Action_IPSwitchOperationEventHandler)System.Delegate.Combine(_OnIPSwitchOperation, value); } remove { _OnIPSwitchOperation = (GCore_Action_IPSwitchOperationEventHandler)System.Delegate.Remove(_OnIPSwitchOperation, value); } }
		public void raise_OnIPSwitchOperation(object sender, GCore_Action_IPSwitchOperationEventArgs e)
		{
			_OnIPSwitchOperation?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IrisClose
		public event GCore_Action_IrisCloseEventHandler OnIrisClose { add { _OnIrisClose = (GCore_Action_IrisCloseEventHandler)System.Delegate.Combine(_OnIrisClose, value); } remove { _OnIrisClose = (GCore_Action_IrisCloseEventHandler)System.Delegate.Remove(_OnIrisClose, value); } }
		public void raise_OnIrisClose(object sender, GCore_Action_IrisCloseEventArgs e)
		{
			_OnIrisClose?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IrisOpen
		/// <summary>
		/// Open, close and stop each keep a separate subscriber list, so a handler interested in
		/// all three has to be attached three times, once per event.
		/// </summary>
		public event GCore_Action_IrisOpenEventHandler OnIrisOpen { add { _OnIrisOpen = (GCore_Action_IrisOpenEventHandler)System.Delegate.Combine(_OnIrisOpen, value); } remove { _OnIrisOpen = (GCore_Action_IrisOpenEventHandler)System.Delegate.Remove(_OnIrisOpen, value); } }
		public void raise_OnIrisOpen(object sender, GCore_Action_IrisOpenEventArgs e)
		{
			_OnIrisOpen?.Invoke(sender, e);
		}
		#endregion

		#region Event handler IrisStop
		public event GCore_Action_IrisStopEventHandler OnIrisStop { add { _OnIrisStop = (GCore_Action_IrisStopEventHandler)System.Delegate.Combine(_OnIrisStop, value); } remove { _OnIrisStop = (GCore_Action_IrisStopEventHandler)System.Delegate.Remove(_OnIrisStop, value); } }
		public void raise_OnIrisStop(object sender, GCore_Action_IrisStopEventArgs e)
		{
			_OnIrisStop?.Invoke(sender, e);
		}
		#endregion

		#region Event handler KeepAliveSignal
		/// <summary>
		/// The raise method keeps no count, timer or timestamp. How often this event fires depends
		/// entirely on how often callers invoke raise_OnKeepAliveSignal.
		/// </summary>
		public event GCore_Action_KeepAliveSignalEventHandler OnKeepAliveSignal { add { _OnKeepAliveSignal = (GCore_Action_KeepAliveSignalEventHandler)System.Delegate.Combine(_OnKeepAliveSignal, value); } remove { _OnKeepAliveSignal = (GCore_Action_KeepAliveSignalEventHandler)System.Delegate.Remove(_OnKeepAliveSignal, value); } }
		public void raise_OnKeepAliveSignal(object sender, GCore_Action_KeepAliveSignalEventArgs e)
		{
			_OnKeepAliveSignal?.Invoke(sender, e);
		}
		#endregion

		#region Event handler KeyPressed
		public event GCore_Action_KeyPressedEventHandler OnKeyPressed { add { _OnKeyPressed = (GCore_Action_KeyPressedEventHandler)System.Delegate.Combine(_OnKeyPressed, value); } remove { _OnKeyPressed = (GCore_Action_KeyPressedEventHandler)System.Delegate.Remove(_OnKeyPressed, value); } }
		public void raise_OnKeyPressed(object sender, GCore_Action_KeyPressedEventArgs e)
		{
			_OnKeyPressed?.Invoke(sender, e);
		}
		#endregion

		#region Event handler KeyReleased
		/// <summary>
		/// No pairing is kept between pressed and released. A released raise goes out to its
		/// handlers even when no pressed raise came before it.
		/// </summary>
		public event GCore_Action_KeyReleasedEventHandler OnKeyReleased { add { _OnKeyReleased = (GCore_Action_KeyReleasedEventHandler)System.Delegate.Combine(_OnKeyReleased, value); } remove { _OnKeyReleased = (GCore_Action_KeyReleasedEventHandler)System.Delegate.Remove(_OnKeyReleased, value); } }
		public void raise_OnKeyReleased(object sender, GCore_Action_KeyReleasedEventArgs e)
		{
			_OnKeyReleased?.Invoke(sender, e);
		}
		#endregion

		#region Event handler KillAllEvents
		public event GCore_Action_KillAllEventsEventHandler OnKillAllEvents { add { _OnKillAllEvents = (GCore_Action_KillAllEventsEventHandler)System.Delegate.Combine(_OnKillAllEvents, value); } remove { _OnKillAllEvents = (GCore_Action_KillAllEventsEventHandler)System.Delegate.Remove(_OnKillAllEvents, value); } }
		/// <summary>
		/// raise_OnKillAllEvents invokes only the handlers of this one event. It does not clear or
		/// touch the delegate fields of any other event in this class.
		/// </summary>
		public void raise_OnKillAllEvents(object sender, GCore_Action_KillAllEventsEventArgs e)
		{
			_OnKillAllEvents?.Invoke(sender, e);
		}
		#endregion

		#region Event handler KillEvent
		public event GCore_Action_KillEventEventHandler OnKillEvent { add { _OnKillEvent = (GCore_Action_KillEventEventHandler)System.Delegate.Combine(_OnKillEvent, value); } remove { _OnKillEvent = (GCore_Action_KillEventEventHandler)System.Delegate.Remove(_OnKillEvent, value); } }
		public void raise_OnKillEvent(object sender, GCore_Action_KillEventEventArgs e)
		{
			_OnKillEvent?.Invoke(sender, e);
		}
		#endregion

		#region Event handler KillEventByID
		public event GCore_Action_KillEventByIDEventHandler OnKillEventByID { add { _OnKillEventByID = (GCore_Action_KillEventByIDEventHandler)System.Delegate.Combine(_OnKillEventByID, value); } remove { _OnKillEventByID = (GCore_Action_KillEventByIDEventHandler)System.Delegate.Remove(_OnKillEventByID, value); } }
		public void raise_OnKillEventByID(object sender, GCore_Action_KillEventByIDEventArgs e)
		{
			// The kill events share nothing but their naming. Each has its own field, so removing
			// a handler from OnKillEvent leaves OnKillEventByID and OnKillAllEvents unchanged.
			_OnKillEventByID?.Invoke(sender, e);
		}
		#endregion

		#region Event handler LeaveField
		public event GCore_Action_LeaveFieldEventHandler OnLeaveField { add { _OnLeaveField = (GCore_Action_LeaveFieldEventHandler)System.Delegate.Combine(_OnLeaveField, value); } remove { _OnLeaveField = (GCore_Action_LeaveFieldEventHandler)System.Delegate.Remove(_OnLeaveField, value); } }
		/// <summary>
		/// raise_OnLeaveField, like every raise_ method in this class, returns void. Handlers
		/// therefore cannot hand a result back to the caller through it.
		/// </summary>
		public void raise_OnLeaveField(object sender, GCore_Action_LeaveFieldEventArgs e)
		{
			_OnLeaveField?.Invoke(sender, e);
		}
		#endregion

		#endregion

	}
}
