using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Auto generated partial class  for a EventHandler for use of ELLEVIA Action events. Do not edit!
    /// </summary>
    public partial class ElleviaActionDispatcher : IDisposable
    {
        // Action event handler for action GCore_Action_ReplicationStoppedEventHandler
        public event GCore_Action_ReplicationStoppedEventHandler OnReplicationStopped
        {
            add
            {
                _OnReplicationStopped = (GCore_Action_ReplicationStoppedEventHandler)System.Delegate.Combine(_OnReplicationStopped, value);
            }
            remove
            {
                _OnReplicationStopped = (GCore_Action_ReplicationStoppedEventHandler)System.Delegate.Remove(_OnReplicationStopped, value);
            }
        }

        public void raise_OnReplicationStopped(object sender, GCore_Action_ReplicationStoppedEventArgs e)
        {
            _OnReplicationStopped?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_ResetMainboardEventHandler
        public event GCore_Action_ResetMainboardEventHandler OnResetMainboard
        {
            add
            {
                _OnResetMainboard = (GCore_Action_ResetMainboardEventHandler)System.Delegate.Combine(_OnResetMainboard, value);
            }
            remove
            {
                _OnResetMainboard = (GCore_Action_ResetMainboardEventHandler)System.Delegate.Remove(_OnResetMainboard, value);
            }
        }

        public void raise_OnResetMainboard(object sender, GCore_Action_ResetMainboardEventArgs e)
        {
            _OnResetMainboard?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SafebagCloseEventHandler
        public event GCore_Action_SafebagCloseEventHandler OnSafebagClose
        {
            add
            {
                _OnSafebagClose = (GCore_Action_SafebagCloseEventHandler)System.Delegate.Combine(_OnSafebagClose, value);
            }
            remove
            {
                _OnSafebagClose = (GCore_Action_SafebagCloseEventHandler)System.Delegate.Remove(_OnSafebagClose, value);
            }
        }

        public void raise_OnSafebagClose(object sender, GCore_Action_SafebagCloseEventArgs e)
        {
            _OnSafebagClose?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SafebagDataEventHandler
        public event GCore_Action_SafebagDataEventHandler OnSafebagData
        {
            add
            {
                _OnSafebagData = (GCore_Action_SafebagDataEventHandler)System.Delegate.Combine(_OnSafebagData, value);
            }
            remove
            {
                _OnSafebagData = (GCore_Action_SafebagDataEventHandler)System.Delegate.Remove(_OnSafebagData, value);
            }
        }

        public void raise_OnSafebagData(object sender, GCore_Action_SafebagDataEventArgs e)
        {
            _OnSafebagData?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SafebagOpenEventHandler
        public event GCore_Action_SafebagOpenEventHandler OnSafebagOpen
        {
            add
            {
                _OnSafebagOpen = (GCore_Action_SafebagOpenEventHandler)System.Delegate.Combine(_OnSafebagOpen, value);
            }
            remove
            {
                _OnSafebagOpen = (GCore_Action_SafebagOpenEventHandler)System.Delegate.Remove(_OnSafebagOpen, value);
            }
        }

        public void raise_OnSafebagOpen(object sender, GCore_Action_SafebagOpenEventArgs e)
        {
            _OnSafebagOpen?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SafebagPassingOfRiskDataEventHandler
        public event GCore_Action_SafebagPassingOfRiskDataEventHandler OnSafebagPassingOfRiskData
        {
            add
            {
                _OnSafebagPassingOfRiskData = (GCore_Action_SafebagPassingOfRiskDataEventHandler)System.Delegate.Combine(_OnSafebagPassingOfRiskData, value);
            }
            remove
            {
                _OnSafebagPassingOfRiskData = (GCore_Action_SafebagPassingOfRiskDataEventHandler)System.Delegate.Remove(_OnSafebagPassingOfRiskData, value);
            }
        }

        public void raise_OnSafebagPassingOfRiskData(object sender, GCore_Action_SafebagPassingOfRiskDataEventArgs e)
        {
            _OnSafebagPassingOfRiskData?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SafebagPassingOfRiskStartEventHandler
        public event GCore_Action_SafebagPassingOfRiskStartEventHandler OnSafebagPassingOfRiskStart
        {
            add
            {
                _OnSafebagPassingOfRiskStart = (GCore_Action_SafebagPassingOfRiskStartEventHandler)System.Delegate.Combine(_OnSafebagPassingOfRiskStart, value);
            }
            remove
            {
                _OnSafebagPassingOfRiskStart = (GCore_Action_SafebagPassingOfRiskStartEventHandler)System.Delegate.Remove(_OnSafebagPassingOfRiskStart, value);
            }
        }

        public void raise_OnSafebagPassingOfRiskStart(object sender, GCore_Action_SafebagPassingOfRiskStartEventArgs e)
        {
            _OnSafebagPassingOfRiskStart?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SafebagPassingOfRiskStopEventHandler
        public event GCore_Action_SafebagPassingOfRiskStopEventHandler OnSafebagPassingOfRiskStop
        {
            add
            {
                _OnSafebagPassingOfRiskStop = (GCore_Action_SafebagPassingOfRiskStopEventHandler)System.Delegate.Combine(_OnSafebagPassingOfRiskStop, value);
            }
            remove
            {
                _OnSafebagPassingOfRiskStop = (GCore_Action_SafebagPassingOfRiskStopEventHandler)System.Delegate.Remove(_OnSafebagPassingOfRiskStop, value);
            }
        }

        public void raise_OnSafebagPassingOfRiskStop(object sender, GCore_Action_SafebagPassingOfRiskStopEventArgs e)
        {
            _OnSafebagPassingOfRiskStop?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SceneStoreModificationEventHandler
        public event GCore_Action_SceneStoreModificationEventHandler OnSceneStoreModification
        {
            add
            {
                _OnSceneStoreModification = (GCore_Action_SceneStoreModificationEventHandler)System.Delegate.Combine(_OnSceneStoreModification, value);
            }
            remove
            {
                _OnSceneStoreModification = (GCore_Action_SceneStoreModificationEventHandler)System.Delegate.Remove(_OnSceneStoreModification, value);
            }
        }

        public void raise_OnSceneStoreModification(object sender, GCore_Action_SceneStoreModificationEventArgs e)
        {
            _OnSceneStoreModification?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SensorAlarmFinishedEventHandler
        public event GCore_Action_SensorAlarmFinishedEventHandler OnSensorAlarmFinished
        {
            add
            {
                _OnSensorAlarmFinished = (GCore_Action_SensorAlarmFinishedEventHandler)System.Delegate.Combine(_OnSensorAlarmFinished, value);
            }
            remove
            {
                _OnSensorAlarmFinished = (GCore_Action_SensorAlarmFinishedEventHandler)System.Delegate.Remove(_OnSensorAlarmFinished, value);
            }
        }

        public void raise_OnSensorAlarmFinished(object sender, GCore_Action_SensorAlarmFinishedEventArgs e)
        {
            _OnSensorAlarmFinished?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SensorAudioAlarmEventHandler
        public event GCore_Action_SensorAudioAlarmEventHandler OnSensorAudioAlarm
        {
            add
            {
                _OnSensorAudioAlarm = (GCore_Action_SensorAudioAlarmEventHandler)System.Delegate.Combine(_OnSensorAudioAlarm, value);
            }
            remove
            {
                _OnSensorAudioAlarm = (GCore_Action_SensorAudioAlarmEventHandler)System.Delegate.Remove(_OnSensorAudioAlarm, value);
            }
        }

        public void raise_OnSensorAudioAlarm(object sender, GCore_Action_SensorAudioAlarmEventArgs e)
        {
            _OnSensorAudioAlarm?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SensorInhibitAlarmFinishedEventHandler
        public event GCore_Action_SensorInhibitAlarmFinishedEventHandler OnSensorInhibitAlarmFinished
        {
            add
            {
                _OnSensorInhibitAlarmFinished = (GCore_Action_SensorInhibitAlarmFinishedEventHandler)System.Delegate.Combine(_OnSensorInhibitAlarmFinished, value);
            }
            remove
            {
                _OnSensorInhibitAlarmFinished = (GCore_Action_SensorInhibitAlarmFinishedEventHandler)System.Delegate.Remove(_OnSensorInhibitAlarmFinished, value);
            }
        }

        public void raise_OnSensorInhibitAlarmFinished(object sender, GCore_Action_SensorInhibitAlarmFinishedEventArgs e)
        {
            _OnSensorInhibitAlarmFinished?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SensorInhibitVideoAlarmExEventHandler
        public event GCore_Action_SensorInhibitVideoAlarmExEventHandler OnSensorInhibitVideoAlarmEx
        {
            add
            {
                _OnSensorInhibitVideoAlarmEx = (GCore_Action_SensorInhibitVideoAlarmExEventHandler)System.Delegate.Combine(_OnSensorInhibitVideoAlarmEx, value);
            }
            remove
            {
                _OnSensorInhibitVideoAlarmEx = (GCore_Action_SensorInhibitVideoAlarmExEventHandler)System.Delegate.Remove(_OnSensorInhibitVideoAlarmEx, value);
            }
        }

        public void raise_OnSensorInhibitVideoAlarmEx(object sender, GCore_Action_SensorInhibitVideoAlarmExEventArgs e)
        {
            _OnSensorInhibitVideoAlarmEx?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SensorVideoAlarmExEventHandler
        public event GCore_Action_SensorVideoAlarmExEventHandler OnSensorVideoAlarmEx
        {
            add
            {
                _OnSensorVideoAlarmEx = (GCore_Action_SensorVideoAlarmExEventHandler)System.Delegate.Combine(_OnSensorVideoAlarmEx, value);
            }
            remove
            {
                _OnSensorVideoAlarmEx = (GCore_Action_SensorVideoAlarmExEventHandler)System.Delegate.Remove(_OnSensorVideoAlarmEx, value);
            }
        }

        public void raise_OnSensorVideoAlarmEx(object sender, GCore_Action_SensorVideoAlarmExEventArgs e)
        {
            _OnSensorVideoAlarmEx?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetCameraTextEventHandler
        public event GCore_Action_SetCameraTextEventHandler OnSetCameraText
        {
            add
            {
                _OnSetCameraText = (GCore_Action_SetCameraTextEventHandler)System.Delegate.Combine(_OnSetCameraText, value);
            }
            remove
            {
                _OnSetCameraText = (GCore_Action_SetCameraTextEventHandler)System.Delegate.Remove(_OnSetCameraText, value);
            }
        }

        public void raise_OnSetCameraText(object sender, GCore_Action_SetCameraTextEventArgs e)
        {
            _OnSetCameraText?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetChannelParameterEventHandler
        public event GCore_Action_SetChannelParameterEventHandler OnSetChannelParameter
        {
            add
            {
                _OnSetChannelParameter = (GCore_Action_SetChannelParameterEventHandler)System.Delegate.Combine(_OnSetChannelParameter, value);
            }
            remove
            {
                _OnSetChannelParameter = (GCore_Action_SetChannelParameterEventHandler)System.Delegate.Remove(_OnSetChannelParameter, value);
            }
        }

        public void raise_OnSetChannelParameter(object sender, GCore_Action_SetChannelParameterEventArgs e)
        {
            _OnSetChannelParameter?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetClientVCAEventHandler
        public event GCore_Action_SetClientVCAEventHandler OnSetClientVCA
        {
            add
            {
                _OnSetClientVCA = (GCore_Action_SetClientVCAEventHandler)System.Delegate.Combine(_OnSetClientVCA, value);
            }
            remove
            {
                _OnSetClientVCA = (GCore_Action_SetClientVCAEventHandler)System.Delegate.Remove(_OnSetClientVCA, value);
            }
        }

        public void raise_OnSetClientVCA(object sender, GCore_Action_SetClientVCAEventArgs e)
        {
            _OnSetClientVCA?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetClockEventHandler
        public event GCore_Action_SetClockEventHandler OnSetClock
        {
            add
            {
                _OnSetClock = (GCore_Action_SetClockEventHandler)System.Delegate.Combine(_OnSetClock, value);
            }
            remove
            {
                _OnSetClock = (GCore_Action_SetClockEventHandler)System.Delegate.Remove(_OnSetClock, value);
            }
        }

        public void raise_OnSetClock(object sender, GCore_Action_SetClockEventArgs e)
        {
            _OnSetClock?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetDigitalOutputEventHandler
        public event GCore_Action_SetDigitalOutputEventHandler OnSetDigitalOutput
        {
            add
            {
                _OnSetDigitalOutput = (GCore_Action_SetDigitalOutputEventHandler)System.Delegate.Combine(_OnSetDigitalOutput, value);
            }
            remove
            {
                _OnSetDigitalOutput = (GCore_Action_SetDigitalOutputEventHandler)System.Delegate.Remove(_OnSetDigitalOutput, value);
            }
        }

        public void raise_OnSetDigitalOutput(object sender, GCore_Action_SetDigitalOutputEventArgs e)
        {
            _OnSetDigitalOutput?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetExportMarkerEventHandler
        public event GCore_Action_SetExportMarkerEventHandler OnSetExportMarker
        {
            add
            {
                _OnSetExportMarker = (GCore_Action_SetExportMarkerEventHandler)System.Delegate.Combine(_OnSetExportMarker, value);
            }
            remove
            {
                _OnSetExportMarker = (GCore_Action_SetExportMarkerEventHandler)System.Delegate.Remove(_OnSetExportMarker, value);
            }
        }

        public void raise_OnSetExportMarker(object sender, GCore_Action_SetExportMarkerEventArgs e)
        {
            _OnSetExportMarker?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetLEDEventHandler
        public event GCore_Action_SetLEDEventHandler OnSetLED
        {
            add
            {
                _OnSetLED = (GCore_Action_SetLEDEventHandler)System.Delegate.Combine(_OnSetLED, value);
            }
            remove
            {
                _OnSetLED = (GCore_Action_SetLEDEventHandler)System.Delegate.Remove(_OnSetLED, value);
            }
        }

        public void raise_OnSetLED(object sender, GCore_Action_SetLEDEventArgs e)
        {
            _OnSetLED?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetLEDBlinkEventHandler
        public event GCore_Action_SetLEDBlinkEventHandler OnSetLEDBlink
        {
            add
            {
                _OnSetLEDBlink = (GCore_Action_SetLEDBlinkEventHandler)System.Delegate.Combine(_OnSetLEDBlink, value);
            }
            remove
            {
                _OnSetLEDBlink = (GCore_Action_SetLEDBlinkEventHandler)System.Delegate.Remove(_OnSetLEDBlink, value);
            }
        }

        public void raise_OnSetLEDBlink(object sender, GCore_Action_SetLEDBlinkEventArgs e)
        {
            _OnSetLEDBlink?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetSystemTimeEventHandler
        public event GCore_Action_SetSystemTimeEventHandler OnSetSystemTime
        {
            add
            {
                _OnSetSystemTime = (GCore_Action_SetSystemTimeEventHandler)System.Delegate.Combine(_OnSetSystemTime, value);
            }
            remove
            {
                _OnSetSystemTime = (GCore_Action_SetSystemTimeEventHandler)System.Delegate.Remove(_OnSetSystemTime, value);
            }
        }

        public void raise_OnSetSystemTime(object sender, GCore_Action_SetSystemTimeEventArgs e)
        {
            _OnSetSystemTime?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetTestPictureModeEventHandler
        public event GCore_Action_SetTestPictureModeEventHandler OnSetTestPictureMode
        {
            add
            {
                _OnSetTestPictureMode = (GCore_Action_SetTestPictureModeEventHandler)System.Delegate.Combine(_OnSetTestPictureMode, value);
            }
            remove
            {
                _OnSetTestPictureMode = (GCore_Action_SetTestPictureModeEventHandler)System.Delegate.Remove(_OnSetTestPictureMode, value);
            }
        }

        public void raise_OnSetTestPictureMode(object sender, GCore_Action_SetTestPictureModeEventArgs e)
        {
            _OnSetTestPictureMode?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetupChangedEventHandler
        public event GCore_Action_SetupChangedEventHandler OnSetupChanged
        {
            add
            {
                _OnSetupChanged = (GCore_Action_SetupChangedEventHandler)System.Delegate.Combine(_OnSetupChanged, value);
            }
            remove
            {
                _OnSetupChanged = (GCore_Action_SetupChangedEventHandler)System.Delegate.Remove(_OnSetupChanged, value);
            }
        }

        public void raise_OnSetupChanged(object sender, GCore_Action_SetupChangedEventArgs e)
        {
            _OnSetupChanged?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetupUploadProgressEventHandler
        public event GCore_Action_SetupUploadProgressEventHandler OnSetupUploadProgress
        {
            add
            {
                _OnSetupUploadProgress = (GCore_Action_SetupUploadProgressEventHandler)System.Delegate.Combine(_OnSetupUploadProgress, value);
            }
            remove
            {
                _OnSetupUploadProgress = (GCore_Action_SetupUploadProgressEventHandler)System.Delegate.Remove(_OnSetupUploadProgress, value);
            }
        }

        public void raise_OnSetupUploadProgress(object sender, GCore_Action_SetupUploadProgressEventArgs e)
        {
            _OnSetupUploadProgress?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SetWatchdogEventHandler
        public event GCore_Action_SetWatchdogEventHandler OnSetWatchdog
        {
            add
            {
                _OnSetWatchdog = (GCore_Action_SetWatchdogEventHandler)System.Delegate.Combine(_OnSetWatchdog, value);
            }
            remove
            {
                _OnSetWatchdog = (GCore_Action_SetWatchdogEventHandler)System.Delegate.Remove(_OnSetWatchdog, value);
            }
        }

        public void raise_OnSetWatchdog(object sender, GCore_Action_SetWatchdogEventArgs e)
        {
            _OnSetWatchdog?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_TorvozoControlEventHandler
        public event GCore_Action_TorvozoControlEventHandler OnTorvozoControl
        {
            add
            {
                _OnTorvozoControl = (GCore_Action_TorvozoControlEventHandler)System.Delegate.Combine(_OnTorvozoControl, value);
            }
            remove
            {
                _OnTorvozoControl = (GCore_Action_TorvozoControlEventHandler)System.Delegate.Remove(_OnTorvozoControl, value);
            }
        }

        public void raise_OnTorvozoControl(object sender, GCore_Action_TorvozoControlEventArgs e)
        {
            _OnTorvozoControl?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_TorvozoDeviceEventEventHandler
        public event GCore_Action_TorvozoDeviceEventEventHandler OnTorvozoDeviceEvent
        {
            add
            {
                _OnTorvozoDeviceEvent = (GCore_Action_TorvozoDeviceEventEventHandler)System.Delegate.Combine(_OnTorvozoDeviceEvent, value);
            }
            remove
            {
                _OnTorvozoDeviceEvent = (GCore_Action_TorvozoDeviceEventEventHandler)System.Delegate.Remove(_OnTorvozoDeviceEvent, value);
            }
        }

        public void raise_OnTorvozoDeviceEvent(object sender, GCore_Action_TorvozoDeviceEventEventArgs e)
        {
            _OnTorvozoDeviceEvent?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_TorvozoEntryEventHandler
        public event GCore_Action_TorvozoEntryEventHandler OnTorvozoEntry
        {
            add
            {
                _OnTorvozoEntry = (GCore_Action_TorvozoEntryEventHandler)System.Delegate.Combine(_OnTorvozoEntry, value);
            }
            remove
            {
                _OnTorvozoEntry = (GCore_Action_TorvozoEntryEventHandler)System.Delegate.Remove(_OnTorvozoEntry, value);
            }
        }

        public void raise_OnTorvozoEntry(object sender, GCore_Action_TorvozoEntryEventArgs e)
        {
            _OnTorvozoEntry?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_TorvozoExitEventHandler
        public event GCore_Action_TorvozoExitEventHandler OnTorvozoExit
        {
            add
            {
                _OnTorvozoExit = (GCore_Action_TorvozoExitEventHandler)System.Delegate.Combine(_OnTorvozoExit, value);
            }
            remove
            {
                _OnTorvozoExit = (GCore_Action_TorvozoExitEventHandler)System.Delegate.Remove(_OnTorvozoExit, value);
            }
        }

        public void raise_OnTorvozoExit(object sender, GCore_Action_TorvozoExitEventArgs e)
        {
            _OnTorvozoExit?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_TorvozoTransactionEventHandler
        public event GCore_Action_TorvozoTransactionEventHandler OnTorvozoTransaction
        {
            add
            {
                _OnTorvozoTransaction = (GCore_Action_TorvozoTransactionEventHandler)System.Delegate.Combine(_OnTorvozoTransaction, value);
            }
            remove
            {
                _OnTorvozoTransaction = (GCore_Action_TorvozoTransactionEventHandler)System.Delegate.Remove(_OnTorvozoTransaction, value);
            }
        }

        public void raise_OnTorvozoTransaction(object sender, GCore_Action_TorvozoTransactionEventArgs e)
        {
            _OnTorvozoTransaction?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMRPViewerClearedEventHandler
        public event GCore_Action_SMRPViewerClearedEventHandler OnSMRPViewerCleared
        {
            add
            {
                _OnSMRPViewerCleared = (GCore_Action_SMRPViewerClearedEventHandler)System.Delegate.Combine(_OnSMRPViewerCleared, value);
            }
            remove
            {
                _OnSMRPViewerCleared = (GCore_Action_SMRPViewerClearedEventHandler)System.Delegate.Remove(_OnSMRPViewerCleared, value);
            }
        }

        public void raise_OnSMRPViewerCleared(object sender, GCore_Action_SMRPViewerClearedEventArgs e)
        {
            _OnSMRPViewerCleared?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMRPViewerConnectedEventHandler
        public event GCore_Action_SMRPViewerConnectedEventHandler OnSMRPViewerConnected
        {
            add
            {
                _OnSMRPViewerConnected = (GCore_Action_SMRPViewerConnectedEventHandler)System.Delegate.Combine(_OnSMRPViewerConnected, value);
            }
            remove
            {
                _OnSMRPViewerConnected = (GCore_Action_SMRPViewerConnectedEventHandler)System.Delegate.Remove(_OnSMRPViewerConnected, value);
            }
        }

        public void raise_OnSMRPViewerConnected(object sender, GCore_Action_SMRPViewerConnectedEventArgs e)
        {
            _OnSMRPViewerConnected?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMSCardReaderNotificationEventHandler
        public event GCore_Action_SMSCardReaderNotificationEventHandler OnSMSCardReaderNotification
        {
            add
            {
                _OnSMSCardReaderNotification = (GCore_Action_SMSCardReaderNotificationEventHandler)System.Delegate.Combine(_OnSMSCardReaderNotification, value);
            }
            remove
            {
                _OnSMSCardReaderNotification = (GCore_Action_SMSCardReaderNotificationEventHandler)System.Delegate.Remove(_OnSMSCardReaderNotification, value);
            }
        }

        public void raise_OnSMSCardReaderNotification(object sender, GCore_Action_SMSCardReaderNotificationEventArgs e)
        {
            _OnSMSCardReaderNotification?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMSDoorEventEventHandler
        public event GCore_Action_SMSDoorEventEventHandler OnSMSDoorEvent
        {
            add
            {
                _OnSMSDoorEvent = (GCore_Action_SMSDoorEventEventHandler)System.Delegate.Combine(_OnSMSDoorEvent, value);
            }
            remove
            {
                _OnSMSDoorEvent = (GCore_Action_SMSDoorEventEventHandler)System.Delegate.Remove(_OnSMSDoorEvent, value);
            }
        }

        public void raise_OnSMSDoorEvent(object sender, GCore_Action_SMSDoorEventEventArgs e)
        {
            _OnSMSDoorEvent?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMSIntercomNotificationEventHandler
        public event GCore_Action_SMSIntercomNotificationEventHandler OnSMSIntercomNotification
        {
            add
            {
                _OnSMSIntercomNotification = (GCore_Action_SMSIntercomNotificationEventHandler)System.Delegate.Combine(_OnSMSIntercomNotification, value);
            }
            remove
            {
                _OnSMSIntercomNotification = (GCore_Action_SMSIntercomNotificationEventHandler)System.Delegate.Remove(_OnSMSIntercomNotification, value);
            }
        }

        public void raise_OnSMSIntercomNotification(object sender, GCore_Action_SMSIntercomNotificationEventArgs e)
        {
            _OnSMSIntercomNotification?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMSIONotificationEventHandler
        public event GCore_Action_SMSIONotificationEventHandler OnSMSIONotification
        {
            add
            {
                _OnSMSIONotification = (GCore_Action_SMSIONotificationEventHandler)System.Delegate.Combine(_OnSMSIONotification, value);
            }
            remove
            {
                _OnSMSIONotification = (GCore_Action_SMSIONotificationEventHandler)System.Delegate.Remove(_OnSMSIONotification, value);
            }
        }

        public void raise_OnSMSIONotification(object sender, GCore_Action_SMSIONotificationEventArgs e)
        {
            _OnSMSIONotification?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMSOperatorNotificationEventHandler
        public event GCore_Action_SMSOperatorNotificationEventHandler OnSMSOperatorNotification
        {
            add
            {
                _OnSMSOperatorNotification = (GCore_Action_SMSOperatorNotificationEventHandler)System.Delegate.Combine(_OnSMSOperatorNotification, value);
            }
            remove
            {
                _OnSMSOperatorNotification = (GCore_Action_SMSOperatorNotificationEventHandler)System.Delegate.Remove(_OnSMSOperatorNotification, value);
            }
        }

        public void raise_OnSMSOperatorNotification(object sender, GCore_Action_SMSOperatorNotificationEventArgs e)
        {
            _OnSMSOperatorNotification?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMSSystemInformationEventHandler
        public event GCore_Action_SMSSystemInformationEventHandler OnSMSSystemInformation
        {
            add
            {
                _OnSMSSystemInformation = (GCore_Action_SMSSystemInformationEventHandler)System.Delegate.Combine(_OnSMSSystemInformation, value);
            }
            remove
            {
                _OnSMSSystemInformation = (GCore_Action_SMSSystemInformationEventHandler)System.Delegate.Remove(_OnSMSSystemInformation, value);
            }
        }

        public void raise_OnSMSSystemInformation(object sender, GCore_Action_SMSSystemInformationEventArgs e)
        {
            _OnSMSSystemInformation?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_SMTPMailSendEventHandler
        public event GCore_Action_SMTPMailSendEventHandler OnSMTPMailSend
        {
            add
            {
                _OnSMTPMailSend = (GCore_Action_SMTPMailSendEventHandler)System.Delegate.Combine(_OnSMTPMailSend, value);
            }
            remove
            {
                _OnSMTPMailSend = (GCore_Action_SMTPMailSendEventHandler)System.Delegate.Remove(_OnSMTPMailSend, value);
            }
        }

        public void raise_OnSMTPMailSend(object sender, GCore_Action_SMTPMailSendEventArgs e)
        {
            _OnSMTPMailSend?.Invoke(sender, e);
        }

        // Action event handler for action GCore_Action_StartAutoBackupEventHandler
        public event GCore_Action_StartAutoBackupEventHandler OnStartAutoBackup
        {
            add
            {
                _OnStartAutoBackup = (GCore_Action_StartAutoBackupEventHandler)System.Delegate.Combine(_OnStartAutoBackup, value);
            }
            remove
            {
                _OnStartAutoBackup = (GCore_Action_StartAutoBackupEventHandler)System.Delegate.Remove(_OnStartAutoBackup, value);
            }
        }

        public void raise_OnStartAutoBackup(object sender, GCore_Action_StartAutoBackupEventArgs e)
        {
            _OnStartAutoBackup?.Invoke(sender, e);
        }
    }
}
