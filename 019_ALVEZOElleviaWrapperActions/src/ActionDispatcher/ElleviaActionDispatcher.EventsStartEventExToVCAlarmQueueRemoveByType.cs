#pragma warning disable

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Each raise_ method calls its event's delegate; with no subscribers the field is null
        /// and the call does nothing.
        /// </summary>
        public event GCore_Action_StartEventExEventHandler OnStartEventEx { add { _OnStartEventEx = (GCore_Action_StartEventExEventHandler)System.Delegate.Combine(_OnStartEventEx, value); } remove { _OnStartEventEx = (GCore_Action_StartEventExEventHandler)System.Delegate.Remove(_OnStartEventEx, value); } }
        /// <summary>
        /// The handlers run synchronously on the caller's thread, in the order they were
        /// subscribed, and this method returns only after the last one finishes.
        /// </summary>
        public void raise_OnStartEventEx(object sender, GCore_Action_StartEventExEventArgs e)
        {
            // If a handler throws, the handlers subscribed after it are not called for this
            // notice, and the exception reaches whoever called raise_OnStartEventEx.
            _OnStartEventEx?.Invoke(sender, e);
        }

        /// <summary>
        /// The same rules apply to every event below: a raise with no subscriber does nothing,
        /// handlers run synchronously in subscription order, and the first exception stops the
        /// rest.
        /// </summary>
        public event GCore_Action_StartRemoteExportEventHandler OnStartRemoteExport { add { _OnStartRemoteExport = (GCore_Action_StartRemoteExportEventHandler)System.Delegate.Combine(_OnStartRemoteExport, value); } remove { _OnStartRemoteExport = (GCore_Action_StartRemoteExportEventHandler)System.Delegate.Remove(_OnStartRemoteExport, value); } }
        /// <summary>
        /// Removal matches a handler by its target object and method, so keep the delegate instance
        /// you added; a second, separately written lambda with the same body is a different method
        /// and removes nothing.
        /// </summary>
        public void raise_OnStartRemoteExport(object sender, GCore_Action_StartRemoteExportEventArgs e)
        {
            // The sender and the event arguments are passed through unchanged, so every handler
            // receives the same argument instance.
            _OnStartRemoteExport?.Invoke(sender, e);
        }

        /// <summary>
        /// Delegate.Combine returns the existing delegate unchanged when the added value is null,
        /// so subscribing null leaves the handler list as it was and does not throw.
        /// </summary>
        public event GCore_Action_StartSceneStoreEventHandler OnStartSceneStore { add { _OnStartSceneStore = (GCore_Action_StartSceneStoreEventHandler)System.Delegate.Combine(_OnStartSceneStore, value); } remove { _OnStartSceneStore = (GCore_Action_StartSceneStoreEventHandler)System.Delegate.Remove(_OnStartSceneStore, value); } }
        /// <summary>
        /// The raise_ methods are public, so any code holding a reference to the dispatcher can
        /// deliver a notice, not only the dispatcher itself.
        /// </summary>
        public void raise_OnStartSceneStore(object sender, GCore_Action_StartSceneStoreEventArgs e)
        {
            // The null-conditional call reads the field once and invokes that delegate. Delegates
            // are immutable and the accessors assign a new instance, so a handler added or removed
            // while this raise is running does not change which handlers this raise calls.
            _OnStartSceneStore?.Invoke(sender, e);
        }

        /// <summary>
        /// Subscribing the same handler twice puts it in the list twice, so each raise of this
        /// event then calls it twice.
        /// </summary>
        public event GCore_Action_StopAllEventsEventHandler OnStopAllEvents { add { _OnStopAllEvents = (GCore_Action_StopAllEventsEventHandler)System.Delegate.Combine(_OnStopAllEvents, value); } remove { _OnStopAllEvents = (GCore_Action_StopAllEventsEventHandler)System.Delegate.Remove(_OnStopAllEvents, value); } }
        public void raise_OnStopAllEvents(object sender, GCore_Action_StopAllEventsEventArgs e)
        {
            // Like every other raise_ method here, a notice raised before anything subscribes is
            // dropped.
            _OnStopAllEvents?.Invoke(sender, e);
        }

        /// <summary>
        /// Delegate.Remove takes out only the last matching occurrence. With handlers A, B, A
        /// subscribed in that order, one removal of A leaves A, B, and a second removal leaves B.
        /// </summary>
        public event GCore_Action_StopEventEventHandler OnStopEvent { add { _OnStopEvent = (GCore_Action_StopEventEventHandler)System.Delegate.Combine(_OnStopEvent, value); } remove { _OnStopEvent = (GCore_Action_StopEventEventHandler)System.Delegate.Remove(_OnStopEvent, value); } }
        public void raise_OnStopEvent(object sender, GCore_Action_StopEventEventArgs e)
        {
            // Neither the sender nor e is checked, so if the caller passes null for e, every
            // handler receives null and must handle it.
            _OnStopEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Removing a handler that was never added, or was already removed, leaves the field
        /// unchanged and raises no error.
        /// </summary>
        public event GCore_Action_StopEventByIDEventHandler OnStopEventByID { add { _OnStopEventByID = (GCore_Action_StopEventByIDEventHandler)System.Delegate.Combine(_OnStopEventByID, value); } remove { _OnStopEventByID = (GCore_Action_StopEventByIDEventHandler)System.Delegate.Remove(_OnStopEventByID, value); } }
        public void raise_OnStopEventByID(object sender, GCore_Action_StopEventByIDEventArgs e)
        {
            // The sender is passed as given, so handlers may see an object other than this
            // dispatcher, or null, as the sender.
            _OnStopEventByID?.Invoke(sender, e);
        }

        /// <summary>
        /// The error, warning and info notices are separate events, so a subscriber to one of them
        /// receives nothing from the other two.
        /// </summary>
        public event GCore_Action_SystemErrorEventHandler OnSystemError { add { _OnSystemError = (GCore_Action_SystemErrorEventHandler)System.Delegate.Combine(_OnSystemError, value); } remove { _OnSystemError = (GCore_Action_SystemErrorEventHandler)System.Delegate.Remove(_OnSystemError, value); } }
        public void raise_OnSystemError(object sender, GCore_Action_SystemErrorEventArgs e)
        {
            // A handler that unsubscribes itself while running is still called for the rest of
            // this raise's list and is skipped only from the next raise on.
            _OnSystemError?.Invoke(sender, e);
        }

        /// <summary>
        /// Removing the last remaining handler makes Delegate.Remove return null, so the field goes
        /// back to null and later raises do nothing until someone subscribes again.
        /// </summary>
        public event GCore_Action_SystemInfoEventHandler OnSystemInfo { add { _OnSystemInfo = (GCore_Action_SystemInfoEventHandler)System.Delegate.Combine(_OnSystemInfo, value); } remove { _OnSystemInfo = (GCore_Action_SystemInfoEventHandler)System.Delegate.Remove(_OnSystemInfo, value); } }
        public void raise_OnSystemInfo(object sender, GCore_Action_SystemInfoEventArgs e)
        {
            // A handler that raises this same event from inside itself runs the whole handler list
            // again synchronously before the outer raise moves on to its next handler.
            _OnSystemInfo?.Invoke(sender, e);
        }

        /// <summary>
        /// The cast is needed because Delegate.Combine and Delegate.Remove return the base Delegate
        /// type. Both operands always have this event's delegate type, so the cast always matches.
        /// </summary>
        public event GCore_Action_SystemSettingsChangedEventHandler OnSystemSettingsChanged { add { _OnSystemSettingsChanged = (GCore_Action_SystemSettingsChangedEventHandler)System.Delegate.Combine(_OnSystemSettingsChanged, value); } remove { _OnSystemSettingsChanged = (GCore_Action_SystemSettingsChangedEventHandler)System.Delegate.Remove(_OnSystemSettingsChanged, value); } }
        public void raise_OnSystemSettingsChanged(object sender, GCore_Action_SystemSettingsChangedEventArgs e)
        {
            // Worked order: subscribe A, then B, then A again, and a raise calls A, B, A. After
            // one removal of A, the next raise calls A, then B.
            _OnSystemSettingsChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// While the field is null, the first subscription stores the handler itself, because
        /// combining null with a delegate returns that delegate.
        /// </summary>
        public event GCore_Action_SystemStartedEventHandler OnSystemStarted { add { _OnSystemStarted = (GCore_Action_SystemStartedEventHandler)System.Delegate.Combine(_OnSystemStarted, value); } remove { _OnSystemStarted = (GCore_Action_SystemStartedEventHandler)System.Delegate.Remove(_OnSystemStarted, value); } }
        public void raise_OnSystemStarted(object sender, GCore_Action_SystemStartedEventArgs e)
        {
            // Handlers are called only during this raise. A handler added after the system has
            // started never sees this notice.
            _OnSystemStarted?.Invoke(sender, e);
        }

        public event GCore_Action_SystemTerminatingEventHandler OnSystemTerminating { add { _OnSystemTerminating = (GCore_Action_SystemTerminatingEventHandler)System.Delegate.Combine(_OnSystemTerminating, value); } remove { _OnSystemTerminating = (GCore_Action_SystemTerminatingEventHandler)System.Delegate.Remove(_OnSystemTerminating, value); } }
        public void raise_OnSystemTerminating(object sender, GCore_Action_SystemTerminatingEventArgs e)
        {
            // A handler that blocks here delays the caller for as long as it blocks, because the
            // raise does not return until every handler has finished.
            _OnSystemTerminating?.Invoke(sender, e);
        }

        public event GCore_Action_SystemTimerStartEventHandler OnSystemTimerStart { add { _OnSystemTimerStart = (GCore_Action_SystemTimerStartEventHandler)System.Delegate.Combine(_OnSystemTimerStart, value); } remove { _OnSystemTimerStart = (GCore_Action_SystemTimerStartEventHandler)System.Delegate.Remove(_OnSystemTimerStart, value); } }
        /// <summary>
        /// Timer start and timer stop are separate events. This class keeps no count of starts and
        /// does not check that a stop follows a start.
        /// </summary>
        public void raise_OnSystemTimerStart(object sender, GCore_Action_SystemTimerStartEventArgs e)
        {
            _OnSystemTimerStart?.Invoke(sender, e);
        }

        public event GCore_Action_SystemTimerStopEventHandler OnSystemTimerStop { add { _OnSystemTimerStop = (GCore_Action_SystemTimerStopEventHandler)System.Delegate.Combine(_OnSystemTimerStop, value); } remove { _OnSystemTimerStop = (GCore_Action_SystemTimerStopEventHandler)System.Delegate.Remove(_OnSystemTimerStop, value); } }
        public void raise_OnSystemTimerStop(object sender, GCore_Action_SystemTimerStopEventArgs e)
        {
            // The dispatcher neither queues nor merges notices: two raises in a row call every
            // handler twice, in the order the raises were made.
            _OnSystemTimerStop?.Invoke(sender, e);
        }

        public event GCore_Action_SystemWarningEventHandler OnSystemWarning { add { _OnSystemWarning = (GCore_Action_SystemWarningEventHandler)System.Delegate.Combine(_OnSystemWarning, value); } remove { _OnSystemWarning = (GCore_Action_SystemWarningEventHandler)System.Delegate.Remove(_OnSystemWarning, value); } }
        public void raise_OnSystemWarning(object sender, GCore_Action_SystemWarningEventArgs e)
        {
            _OnSystemWarning?.Invoke(sender, e);
        }

        /// <summary>
        /// The field holds a reference to each handler and so to its target object, which stays
        /// reachable as long as its handler remains subscribed.
        /// </summary>
        public event GCore_Action_TemperatureEventHandler OnTemperature { add { _OnTemperature = (GCore_Action_TemperatureEventHandler)System.Delegate.Combine(_OnTemperature, value); } remove { _OnTemperature = (GCore_Action_TemperatureEventHandler)System.Delegate.Remove(_OnTemperature, value); } }
        public void raise_OnTemperature(object sender, GCore_Action_TemperatureEventArgs e)
        {
            // The temperature notice and the temperature detection notice below are separate
            // events, and each needs its own subscription.
            _OnTemperature?.Invoke(sender, e);
        }

        public event GCore_Action_TemperatureDetectionEventHandler OnTemperatureDetection { add { _OnTemperatureDetection = (GCore_Action_TemperatureDetectionEventHandler)System.Delegate.Combine(_OnTemperatureDetection, value); } remove { _OnTemperatureDetection = (GCore_Action_TemperatureDetectionEventHandler)System.Delegate.Remove(_OnTemperatureDetection, value); } }
        public void raise_OnTemperatureDetection(object sender, GCore_Action_TemperatureDetectionEventArgs e)
        {
            _OnTemperatureDetection?.Invoke(sender, e);
        }

        public event GCore_Action_TerminalArticleDataEventHandler OnTerminalArticleData { add { _OnTerminalArticleData = (GCore_Action_TerminalArticleDataEventHandler)System.Delegate.Combine(_OnTerminalArticleData, value); } remove { _OnTerminalArticleData = (GCore_Action_TerminalArticleDataEventHandler)System.Delegate.Remove(_OnTerminalArticleData, value); } }
        /// <summary>
        /// Article data and payment data are separate events, and subscribing to one delivers
        /// nothing from the other.
        /// </summary>
        public void raise_OnTerminalArticleData(object sender, GCore_Action_TerminalArticleDataEventArgs e)
        {
            _OnTerminalArticleData?.Invoke(sender, e);
        }

        public event GCore_Action_TerminalPaymentDataEventHandler OnTerminalPaymentData { add { _OnTerminalPaymentData = (GCore_Action_TerminalPaymentDataEventHandler)System.Delegate.Combine(_OnTerminalPaymentData, value); } remove { _OnTerminalPaymentData = (GCore_Action_TerminalPaymentDataEventHandler)System.Delegate.Remove(_OnTerminalPaymentData, value); } }
        public void raise_OnTerminalPaymentData(object sender, GCore_Action_TerminalPaymentDataEventArgs e)
        {
            // The payment arguments go to every subscriber of this event as the same instance, so
            // a change one handler makes to them is visible to the handlers after it.
            _OnTerminalPaymentData?.Invoke(sender, e);
        }

        public event GCore_Action_TiltDownEventHandler OnTiltDown { add { _OnTiltDown = (GCore_Action_TiltDownEventHandler)System.Delegate.Combine(_OnTiltDown, value); } remove { _OnTiltDown = (GCore_Action_TiltDownEventHandler)System.Delegate.Remove(_OnTiltDown, value); } }
        public void raise_OnTiltDown(object sender, GCore_Action_TiltDownEventArgs e)
        {
            // Tilt down, tilt stop and tilt up are raised independently. Nothing in this class
            // pairs a start with a stop or orders them.
            _OnTiltDown?.Invoke(sender, e);
        }

        public event GCore_Action_TiltStopEventHandler OnTiltStop { add { _OnTiltStop = (GCore_Action_TiltStopEventHandler)System.Delegate.Combine(_OnTiltStop, value); } remove { _OnTiltStop = (GCore_Action_TiltStopEventHandler)System.Delegate.Remove(_OnTiltStop, value); } }
        public void raise_OnTiltStop(object sender, GCore_Action_TiltStopEventArgs e)
        {
            _OnTiltStop?.Invoke(sender, e);
        }

        public event GCore_Action_TiltUpEventHandler OnTiltUp { add { _OnTiltUp = (GCore_Action_TiltUpEventHandler)System.Delegate.Combine(_OnTiltUp, value); } remove { _OnTiltUp = (GCore_Action_TiltUpEventHandler)System.Delegate.Remove(_OnTiltUp, value); } }
        public void raise_OnTiltUp(object sender, GCore_Action_TiltUpEventArgs e)
        {
            _OnTiltUp?.Invoke(sender, e);
        }

        public event GCore_Action_TransferBinaryBufferEventHandler OnTransferBinaryBuffer { add { _OnTransferBinaryBuffer = (GCore_Action_TransferBinaryBufferEventHandler)System.Delegate.Combine(_OnTransferBinaryBuffer, value); } remove { _OnTransferBinaryBuffer = (GCore_Action_TransferBinaryBufferEventHandler)System.Delegate.Remove(_OnTransferBinaryBuffer, value); } }
        public void raise_OnTransferBinaryBuffer(object sender, GCore_Action_TransferBinaryBufferEventArgs e)
        {
            // The buffer inside the arguments is shared by all handlers of this event, because the
            // arguments are passed as one object.
            _OnTransferBinaryBuffer?.Invoke(sender, e);
        }

        public event GCore_Action_TransferBinaryChannelBufferEventHandler OnTransferBinaryChannelBuffer { add { _OnTransferBinaryChannelBuffer = (GCore_Action_TransferBinaryChannelBufferEventHandler)System.Delegate.Combine(_OnTransferBinaryChannelBuffer, value); } remove { _OnTransferBinaryChannelBuffer = (GCore_Action_TransferBinaryChannelBufferEventHandler)System.Delegate.Remove(_OnTransferBinaryChannelBuffer, value); } }
        /// <summary>
        /// The channel buffer event is separate from the plain buffer event. Raising one does not
        /// raise the other, even when both carry a buffer.
        /// </summary>
        public void raise_OnTransferBinaryChannelBuffer(object sender, GCore_Action_TransferBinaryChannelBufferEventArgs e)
        {
            _OnTransferBinaryChannelBuffer?.Invoke(sender, e);
        }

        public event GCore_Action_UserLoginEventHandler OnUserLogin { add { _OnUserLogin = (GCore_Action_UserLoginEventHandler)System.Delegate.Combine(_OnUserLogin, value); } remove { _OnUserLogin = (GCore_Action_UserLoginEventHandler)System.Delegate.Remove(_OnUserLogin, value); } }
        public void raise_OnUserLogin(object sender, GCore_Action_UserLoginEventArgs e)
        {
            _OnUserLogin?.Invoke(sender, e);
        }

        public event GCore_Action_UserLoginFailedEventHandler OnUserLoginFailed { add { _OnUserLoginFailed = (GCore_Action_UserLoginFailedEventHandler)System.Delegate.Combine(_OnUserLoginFailed, value); } remove { _OnUserLoginFailed = (GCore_Action_UserLoginFailedEventHandler)System.Delegate.Remove(_OnUserLoginFailed, value); } }
        public void raise_OnUserLoginFailed(object sender, GCore_Action_UserLoginFailedEventArgs e)
        {
            // A failed login is a separate event from a successful login, so code that watches
            // logins must subscribe to both.
            _OnUserLoginFailed?.Invoke(sender, e);
        }

        public event GCore_Action_UserLogoutEventHandler OnUserLogout { add { _OnUserLogout = (GCore_Action_UserLogoutEventHandler)System.Delegate.Combine(_OnUserLogout, value); } remove { _OnUserLogout = (GCore_Action_UserLogoutEventHandler)System.Delegate.Remove(_OnUserLogout, value); } }
        /// <summary>
        /// The logout event is independent of the login events, and this class does not check that
        /// a login came before a logout.
        /// </summary>
        public void raise_OnUserLogout(object sender, GCore_Action_UserLogoutEventArgs e)
        {
            _OnUserLogout?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmEventHandler OnVCAAlarm { add { _OnVCAAlarm = (GCore_Action_VCAAlarmEventHandler)System.Delegate.Combine(_OnVCAAlarm, value); } remove { _OnVCAAlarm = (GCore_Action_VCAAlarmEventHandler)System.Delegate.Remove(_OnVCAAlarm, value); } }
        public void raise_OnVCAAlarm(object sender, GCore_Action_VCAAlarmEventArgs e)
        {
            // The general video analysis alarm and each specific alarm kind below are separate
            // events, and raising one does not raise the others.
            _OnVCAAlarm?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmCounterEventHandler OnVCAAlarmCounter { add { _OnVCAAlarmCounter = (GCore_Action_VCAAlarmCounterEventHandler)System.Delegate.Combine(_OnVCAAlarmCounter, value); } remove { _OnVCAAlarmCounter = (GCore_Action_VCAAlarmCounterEventHandler)System.Delegate.Remove(_OnVCAAlarmCounter, value); } }
        public void raise_OnVCAAlarmCounter(object sender, GCore_Action_VCAAlarmCounterEventArgs e)
        {
            _OnVCAAlarmCounter?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmCrowdDetectedEventHandler OnVCAAlarmCrowdDetected { add { _OnVCAAlarmCrowdDetected = (GCore_Action_VCAAlarmCrowdDetectedEventHandler)System.Delegate.Combine(_OnVCAAlarmCrowdDetected, value); } remove { _OnVCAAlarmCrowdDetected = (GCore_Action_VCAAlarmCrowdDetectedEventHandler)System.Delegate.Remove(_OnVCAAlarmCrowdDetected, value); } }
        public void raise_OnVCAAlarmCrowdDetected(object sender, GCore_Action_VCAAlarmCrowdDetectedEventArgs e)
        {
            _OnVCAAlarmCrowdDetected?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmFireEventHandler OnVCAAlarmFire { add { _OnVCAAlarmFire = (GCore_Action_VCAAlarmFireEventHandler)System.Delegate.Combine(_OnVCAAlarmFire, value); } remove { _OnVCAAlarmFire = (GCore_Action_VCAAlarmFireEventHandler)System.Delegate.Remove(_OnVCAAlarmFire, value); } }
        public void raise_OnVCAAlarmFire(object sender, GCore_Action_VCAAlarmFireEventArgs e)
        {
            _OnVCAAlarmFire?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmLoiteringEventHandler OnVCAAlarmLoitering { add { _OnVCAAlarmLoitering = (GCore_Action_VCAAlarmLoiteringEventHandler)System.Delegate.Combine(_OnVCAAlarmLoitering, value); } remove { _OnVCAAlarmLoitering = (GCore_Action_VCAAlarmLoiteringEventHandler)System.Delegate.Remove(_OnVCAAlarmLoitering, value); } }
        public void raise_OnVCAAlarmLoitering(object sender, GCore_Action_VCAAlarmLoiteringEventArgs e)
        {
            _OnVCAAlarmLoitering?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmObjectInFieldEventHandler OnVCAAlarmObjectInField { add { _OnVCAAlarmObjectInField = (GCore_Action_VCAAlarmObjectInFieldEventHandler)System.Delegate.Combine(_OnVCAAlarmObjectInField, value); } remove { _OnVCAAlarmObjectInField = (GCore_Action_VCAAlarmObjectInFieldEventHandler)System.Delegate.Remove(_OnVCAAlarmObjectInField, value); } }
        public void raise_OnVCAAlarmObjectInField(object sender, GCore_Action_VCAAlarmObjectInFieldEventArgs e)
        {
            _OnVCAAlarmObjectInField?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmSmokeEventHandler OnVCAAlarmSmoke { add { _OnVCAAlarmSmoke = (GCore_Action_VCAAlarmSmokeEventHandler)System.Delegate.Combine(_OnVCAAlarmSmoke, value); } remove { _OnVCAAlarmSmoke = (GCore_Action_VCAAlarmSmokeEventHandler)System.Delegate.Remove(_OnVCAAlarmSmoke, value); } }
        public void raise_OnVCAAlarmSmoke(object sender, GCore_Action_VCAAlarmSmokeEventArgs e)
        {
            _OnVCAAlarmSmoke?.Invoke(sender, e);
        }

        public event GCore_Action_VCAAlarmTamperingEventHandler OnVCAAlarmTampering { add { _OnVCAAlarmTampering = (GCore_Action_VCAAlarmTamperingEventHandler)System.Delegate.Combine(_OnVCAAlarmTampering, value); } remove { _OnVCAAlarmTampering = (GCore_Action_VCAAlarmTamperingEventHandler)System.Delegate.Remove(_OnVCAAlarmTampering, value); } }
        public void raise_OnVCAAlarmTampering(object sender, GCore_Action_VCAAlarmTamperingEventArgs e)
        {
            _OnVCAAlarmTampering?.Invoke(sender, e);
        }

        public event GCore_Action_VCAlarmQueueConfirmEventHandler OnVCAlarmQueueConfirm { add { _OnVCAlarmQueueConfirm = (GCore_Action_VCAlarmQueueConfirmEventHandler)System.Delegate.Combine(_OnVCAlarmQueueConfirm, value); } remove { _OnVCAlarmQueueConfirm = (GCore_Action_VCAlarmQueueConfirmEventHandler)System.Delegate.Remove(_OnVCAlarmQueueConfirm, value); } }
        public void raise_OnVCAlarmQueueConfirm(object sender, GCore_Action_VCAlarmQueueConfirmEventArgs e)
        {
            // Confirm, confirm by instance and confirm by type are three separate events, and this
            // class does nothing to keep them consistent with each other.
            _OnVCAlarmQueueConfirm?.Invoke(sender, e);
        }

        public event GCore_Action_VCAlarmQueueConfirmByInstanceEventHandler OnVCAlarmQueueConfirmByInstance { add { _OnVCAlarmQueueConfirmByInstance = (GCore_Action_VCAlarmQueueConfirmByInstanceEventHandler)System.Delegate.Combine(_OnVCAlarmQueueConfirmByInstance, value); } remove { _OnVCAlarmQueueConfirmByInstance = (GCore_Action_VCAlarmQueueConfirmByInstanceEventHandler)System.Delegate.Remove(_OnVCAlarmQueueConfirmByInstance, value); } }
        /// <summary>
        /// Confirming by instance is raised only through this method and does not also raise the
        /// plain confirm event.
        /// </summary>
        public void raise_OnVCAlarmQueueConfirmByInstance(object sender, GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs e)
        {
            _OnVCAlarmQueueConfirmByInstance?.Invoke(sender, e);
        }

        public event GCore_Action_VCAlarmQueueConfirmByTypeEventHandler OnVCAlarmQueueConfirmByType { add { _OnVCAlarmQueueConfirmByType = (GCore_Action_VCAlarmQueueConfirmByTypeEventHandler)System.Delegate.Combine(_OnVCAlarmQueueConfirmByType, value); } remove { _OnVCAlarmQueueConfirmByType = (GCore_Action_VCAlarmQueueConfirmByTypeEventHandler)System.Delegate.Remove(_OnVCAlarmQueueConfirmByType, value); } }
        /// <summary>
        /// The raise only calls handlers and does not confirm anything itself. Whatever a
        /// confirmation means is left entirely to the subscribers.
        /// </summary>
        public void raise_OnVCAlarmQueueConfirmByType(object sender, GCore_Action_VCAlarmQueueConfirmByTypeEventArgs e)
        {
            _OnVCAlarmQueueConfirmByType?.Invoke(sender, e);
        }

        public event GCore_Action_VCAlarmQueueNotificationEventHandler OnVCAlarmQueueNotification { add { _OnVCAlarmQueueNotification = (GCore_Action_VCAlarmQueueNotificationEventHandler)System.Delegate.Combine(_OnVCAlarmQueueNotification, value); } remove { _OnVCAlarmQueueNotification = (GCore_Action_VCAlarmQueueNotificationEventHandler)System.Delegate.Remove(_OnVCAlarmQueueNotification, value); } }
        public void raise_OnVCAlarmQueueNotification(object sender, GCore_Action_VCAlarmQueueNotificationEventArgs e)
        {
            // The queue notification event is separate from the confirm and remove events, so
            // subscribers to those events do not receive it.
            _OnVCAlarmQueueNotification?.Invoke(sender, e);
        }

        /// <summary>
        /// The remove events are separate from the confirm events, and each needs its own
        /// subscription.
        /// </summary>
        public event GCore_Action_VCAlarmQueueRemoveEventHandler OnVCAlarmQueueRemove { add { _OnVCAlarmQueueRemove = (GCore_Action_VCAlarmQueueRemoveEventHandler)System.Delegate.Combine(_OnVCAlarmQueueRemove, value); } remove { _OnVCAlarmQueueRemove = (GCore_Action_VCAlarmQueueRemoveEventHandler)System.Delegate.Remove(_OnVCAlarmQueueRemove, value); } }
        public void raise_OnVCAlarmQueueRemove(object sender, GCore_Action_VCAlarmQueueRemoveEventArgs e)
        {
            _OnVCAlarmQueueRemove?.Invoke(sender, e);
        }

        public event GCore_Action_VCAlarmQueueRemoveByInstanceEventHandler OnVCAlarmQueueRemoveByInstance { add { _OnVCAlarmQueueRemoveByInstance = (GCore_Action_VCAlarmQueueRemoveByInstanceEventHandler)System.Delegate.Combine(_OnVCAlarmQueueRemoveByInstance, value); } remove { _OnVCAlarmQueueRemoveByInstance = (GCore_Action_VCAlarmQueueRemoveByInstanceEventHandler)System.Delegate.Remove(_OnVCAlarmQueueRemoveByInstance, value); } }
        /// <summary>
        /// Removing by instance goes only to this event's handlers, and nothing in this class
        /// changes any alarm queue when it is raised.
        /// </summary>
        public void raise_OnVCAlarmQueueRemoveByInstance(object sender, GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs e)
        {
            _OnVCAlarmQueueRemoveByInstance?.Invoke(sender, e);
        }

        public event GCore_Action_VCAlarmQueueRemoveByTypeEventHandler OnVCAlarmQueueRemoveByType { add { _OnVCAlarmQueueRemoveByType = (GCore_Action_VCAlarmQueueRemoveByTypeEventHandler)System.Delegate.Combine(_OnVCAlarmQueueRemoveByType, value); } remove { _OnVCAlarmQueueRemoveByType = (GCore_Action_VCAlarmQueueRemoveByTypeEventHandler)System.Delegate.Remove(_OnVCAlarmQueueRemoveByType, value); } }
        /// <summary>
        /// Removing by type likewise only notifies this event's subscribers and changes no state in
        /// the dispatcher.
        /// </summary>
        public void raise_OnVCAlarmQueueRemoveByType(object sender, GCore_Action_VCAlarmQueueRemoveByTypeEventArgs e)
        {
            // Like every raise here, this returns nothing, so the caller cannot tell whether any
            // handler ran or whether the notice was dropped for lack of subscribers.
            _OnVCAlarmQueueRemoveByType?.Invoke(sender, e);
        }
    }
}
