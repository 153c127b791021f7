#pragma warning disable

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Each raise_ method calls its event's delegate directly, so at least one handler must be
        /// subscribed first; with no subscribers the field is null and the call throws
        /// NullReferenceException to the caller.
        /// </summary>
        public event GCore_Action_StartEventExEventHandler OnStartEventEx;
        /// <summary>
        /// The handlers run synchronously on the caller's thread, in the order they were
        /// subscribed, and this method returns only after the last one finishes.
        /// </summary>
        public void raise_OnStartEventEx(object sender, GCore_Action_StartEventExEventArgs e)
        {
            // If a handler throws, the handlers subscribed after it are not called for this
            // notice, and the exception reaches whoever called raise_OnStartEventEx.
            OnStartEventEx(sender, e);
        }

        /// <summary>
        /// The same rules apply to every event below: a subscriber is required before raising,
        /// handlers run synchronously in subscription order, and the first exception stops the
        /// rest.
        /// </summary>
        public event GCore_Action_StartRemoteExportEventHandler OnStartRemoteExport;
        public void raise_OnStartRemoteExport(object sender, GCore_Action_StartRemoteExportEventArgs e)
        {
            // The sender and the event arguments are passed through unchanged, so every handler
            // receives the same argument instance.
            OnStartRemoteExport(sender, e);
        }

        public event GCore_Action_StartSceneStoreEventHandler OnStartSceneStore;
        public void raise_OnStartSceneStore(object sender, GCore_Action_StartSceneStoreEventArgs e)
        {
            OnStartSceneStore(sender, e);
        }

        public event GCore_Action_StopAllEventsEventHandler OnStopAllEvents;
        public void raise_OnStopAllEvents(object sender, GCore_Action_StopAllEventsEventArgs e)
        {
            // Like every other raise_ method here, this has no null check. A notice raised before
            // anything subscribes throws instead of being dropped.
            OnStopAllEvents(sender, e);
        }

        public event GCore_Action_StopEventEventHandler OnStopEvent;
        public void raise_OnStopEvent(object sender, GCore_Action_StopEventEventArgs e)
        {
            OnStopEvent(sender, e);
        }

        public event GCore_Action_StopEventByIDEventHandler OnStopEventByID;
        public void raise_OnStopEventByID(object sender, GCore_Action_StopEventByIDEventArgs e)
        {
            OnStopEventByID(sender, e);
        }

        /// <summary>
        /// The error, warning and info notices are separate events, so a subscriber to one of them
        /// receives nothing from the other two.
        /// </summary>
        public event GCore_Action_SystemErrorEventHandler OnSystemError;
        public void raise_OnSystemError(object sender, GCore_Action_SystemErrorEventArgs e)
        {
            OnSystemError(sender, e);
        }

        public event GCore_Action_SystemInfoEventHandler OnSystemInfo;
        public void raise_OnSystemInfo(object sender, GCore_Action_SystemInfoEventArgs e)
        {
            OnSystemInfo(sender, e);
        }

        public event GCore_Action_SystemSettingsChangedEventHandler OnSystemSettingsChanged;
        public void raise_OnSystemSettingsChanged(object sender, GCore_Action_SystemSettingsChangedEventArgs e)
        {
            OnSystemSettingsChanged(sender, e);
        }

        public event GCore_Action_SystemStartedEventHandler OnSystemStarted;
        public void raise_OnSystemStarted(object sender, GCore_Action_SystemStartedEventArgs e)
        {
            // Handlers are called only during this raise. A handler added after the system has
            // started never sees this notice.
            OnSystemStarted(sender, e);
        }

        public event GCore_Action_SystemTerminatingEventHandler OnSystemTerminating;
        public void raise_OnSystemTerminating(object sender, GCore_Action_SystemTerminatingEventArgs e)
        {
            // A handler that blocks here delays the caller for as long as it blocks, because the
            // raise does not return until every handler has finished.
            OnSystemTerminating(sender, e);
        }

        public event GCore_Action_SystemTimerStartEventHandler OnSystemTimerStart;
        public void raise_OnSystemTimerStart(object sender, GCore_Action_SystemTimerStartEventArgs e)
        {
            OnSystemTimerStart(sender, e);
        }

        public event GCore_Action_SystemTimerStopEventHandler OnSystemTimerStop;
        public void raise_OnSystemTimerStop(object sender, GCore_Action_SystemTimerStopEventArgs e)
        {
            OnSystemTimerStop(sender, e);
        }

        public event GCore_Action_SystemWarningEventHandler OnSystemWarning;
        public void raise_OnSystemWarning(object sender, GCore_Action_SystemWarningEventArgs e)
        {
            OnSystemWarning(sender, e);
        }

        public event GCore_Action_TemperatureEventHandler OnTemperature;
        public void raise_OnTemperature(object sender, GCore_Action_TemperatureEventArgs e)
        {
            // The temperature notice and the temperature detection notice below are separate
            // events, and each needs its own subscription.
            OnTemperature(sender, e);
        }

        public event GCore_Action_TemperatureDetectionEventHandler OnTemperatureDetection;
        public void raise_OnTemperatureDetection(object sender, GCore_Action_TemperatureDetectionEventArgs e)
        {
            OnTemperatureDetection(sender, e);
        }

        public event GCore_Action_TerminalArticleDataEventHandler OnTerminalArticleData;
        public void raise_OnTerminalArticleData(object sender, GCore_Action_TerminalArticleDataEventArgs e)
        {
            OnTerminalArticleData(sender, e);
        }

        public event GCore_Action_TerminalPaymentDataEventHandler OnTerminalPaymentData;
        public void raise_OnTerminalPaymentData(object sender, GCore_Action_TerminalPaymentDataEventArgs e)
        {
            // The payment arguments go to every subscriber of this event as the same instance, so
            // a change one handler makes to them is visible to the handlers after it.
            OnTerminalPaymentData(sender, e);
        }

        public event GCore_Action_TiltDownEventHandler OnTiltDown;
        public void raise_OnTiltDown(object sender, GCore_Action_TiltDownEventArgs e)
        {
            // Tilt down, tilt stop and tilt up are raised independently. Nothing in this class
            // pairs a start with a stop or orders them.
            OnTiltDown(sender, e);
        }

        public event GCore_Action_TiltStopEventHandler OnTiltStop;
        public void raise_OnTiltStop(object sender, GCore_Action_TiltStopEventArgs e)
        {
            OnTiltStop(sender, e);
        }

        public event GCore_Action_TiltUpEventHandler OnTiltUp;
        public void raise_OnTiltUp(object sender, GCore_Action_TiltUpEventArgs e)
        {
            OnTiltUp(sender, e);
        }

        public event GCore_Action_TransferBinaryBufferEventHandler OnTransferBinaryBuffer;
        public void raise_OnTransferBinaryBuffer(object sender, GCore_Action_TransferBinaryBufferEventArgs e)
        {
            // The buffer inside the arguments is shared by all handlers of this event, because the
            // arguments are passed as one object.
            OnTransferBinaryBuffer(sender, e);
        }

        public event GCore_Action_TransferBinaryChannelBufferEventHandler OnTransferBinaryChannelBuffer;
        public void raise_OnTransferBinaryChannelBuffer(object sender, GCore_Action_TransferBinaryChannelBufferEventArgs e)
        {
            OnTransferBinaryChannelBuffer(sender, e);
        }

        public event GCore_Action_UserLoginEventHandler OnUserLogin;
        public void raise_OnUserLogin(object sender, GCore_Action_UserLoginEventArgs e)
        {
            OnUserLogin(sender, e);
        }

        public event GCore_Action_UserLoginFailedEventHandler OnUserLoginFailed;
        public void raise_OnUserLoginFailed(object sender, GCore_Action_UserLoginFailedEventArgs e)
        {
            // A failed login is a separate event from a successful login, so code that watches
            // logins must subscribe to both.
            OnUserLoginFailed(sender, e);
        }

        public event GCore_Action_UserLogoutEventHandler OnUserLogout;
        public void raise_OnUserLogout(object sender, GCore_Action_UserLogoutEventArgs e)
        {
            OnUserLogout(sender, e);
        }

        public event GCore_Action_VCAAlarmEventHandler OnVCAAlarm;
        public void raise_OnVCAAlarm(object sender, GCore_Action_VCAAlarmEventArgs e)
        {
            // The general video analysis alarm and each specific alarm kind below are separate
            // events, and raising one does not raise the others.
            OnVCAAlarm(sender, e);
        }

        public event GCore_Action_VCAAlarmCounterEventHandler OnVCAAlarmCounter;
        public void raise_OnVCAAlarmCounter(object sender, GCore_Action_VCAAlarmCounterEventArgs e)
        {
            OnVCAAlarmCounter(sender, e);
        }

        public event GCore_Action_VCAAlarmCrowdDetectedEventHandler OnVCAAlarmCrowdDetected;
        public void raise_OnVCAAlarmCrowdDetected(object sender, GCore_Action_VCAAlarmCrowdDetectedEventArgs e)
        {
            OnVCAAlarmCrowdDetected(sender, e);
        }

        public event GCore_Action_VCAAlarmFireEventHandler OnVCAAlarmFire;
        public void raise_OnVCAAlarmFire(object sender, GCore_Action_VCAAlarmFireEventArgs e)
        {
            OnVCAAlarmFire(sender, e);
        }

        public event GCore_Action_VCAAlarmLoiteringEventHandler OnVCAAlarmLoitering;
        public void raise_OnVCAAlarmLoitering(object sender, GCore_Action_VCAAlarmLoiteringEventArgs e)
        {
            OnVCAAlarmLoitering(sender, e);
        }

        public event GCore_Action_VCAAlarmObjectInFieldEventHandler OnVCAAlarmObjectInField;
        public void raise_OnVCAAlarmObjectInField(object sender, GCore_Action_VCAAlarmObjectInFieldEventArgs e)
        {
            OnVCAAlarmObjectInField(sender, e);
        }

        public event GCore_Action_VCAAlarmSmokeEventHandler OnVCAAlarmSmoke;
        public void raise_OnVCAAlarmSmoke(object sender, GCore_Action_VCAAlarmSmokeEventArgs e)
        {
            OnVCAAlarmSmoke(sender, e);
        }

        public event GCore_Action_VCAAlarmTamperingEventHandler OnVCAAlarmTampering;
        public void raise_OnVCAAlarmTampering(object sender, GCore_Action_VCAAlarmTamperingEventArgs e)
        {
            OnVCAAlarmTampering(sender, e);
        }

        public event GCore_Action_VCAlarmQueueConfirmEventHandler OnVCAlarmQueueConfirm;
        public void raise_OnVCAlarmQueueConfirm(object sender, GCore_Action_VCAlarmQueueConfirmEventArgs e)
        {
            // Confirm, confirm by instance and confirm by type are three separate events, and this
            // class does nothing to keep them consistent with each other.
            OnVCAlarmQueueConfirm(sender, e);
        }

        public event GCore_Action_VCAlarmQueueConfirmByInstanceEventHandler OnVCAlarmQueueConfirmByInstance;
        public void raise_OnVCAlarmQueueConfirmByInstance(object sender, GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs e)
        {
            OnVCAlarmQueueConfirmByInstance(sender, e);
        }

        public event GCore_Action_VCAlarmQueueConfirmByTypeEventHandler OnVCAlarmQueueConfirmByType;
        public void raise_OnVCAlarmQueueConfirmByType(object sender, GCore_Action_VCAlarmQueueConfirmByTypeEventArgs e)
        {
            OnVCAlarmQueueConfirmByType(sender, e);
        }

        public event GCore_Action_VCAlarmQueueNotificationEventHandler OnVCAlarmQueueNotification;
        public void raise_OnVCAlarmQueueNotification(object sender, GCore_Action_VCAlarmQueueNotificationEventArgs e)
        {
            OnVCAlarmQueueNotification(sender, e);
        }

        /// <summary>
        /// The remove events are separate from the confirm events, and each needs its own
        /// subscriber before it is raised.
        /// </summary>
        public event GCore_Action_VCAlarmQueueRemoveEventHandler OnVCAlarmQueueRemove;
        public void raise_OnVCAlarmQueueRemove(object sender, GCore_Action_VCAlarmQueueRemoveEventArgs e)
        {
            OnVCAlarmQueueRemove(sender, e);
        }

        public event GCore_Action_VCAlarmQueueRemoveByInstanceEventHandler OnVCAlarmQueueRemoveByInstance;
        public void raise_OnVCAlarmQueueRemoveByInstance(object sender, GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs e)
        {
            OnVCAlarmQueueRemoveByInstance(sender, e);
        }

        public event GCore_Action_VCAlarmQueueRemoveByTypeEventHandler OnVCAlarmQueueRemoveByType;
        public void raise_OnVCAlarmQueueRemoveByType(object sender, GCore_Action_VCAlarmQueueRemoveByTypeEventArgs e)
        {
            OnVCAlarmQueueRemoveByType(sender, e);
        }
    }
}
