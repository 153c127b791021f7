using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Each raise_ method below calls Invoke on its event field directly. With no subscriber
        /// that field is null, so raising an event nobody has subscribed to throws
        /// NullReferenceException. Subscribe at least one handler before calling any raise_ method.
        /// </summary>
        public event GCore_Action_VCAlarmQueueSelectEventHandler OnVCAlarmQueueSelect;
        /// <summary>
        /// Handlers run synchronously on the caller's thread, in the order they were added. If one
        /// handler throws, the later handlers do not run and the exception reaches the caller of
        /// this method.
        /// </summary>
        public void raise_OnVCAlarmQueueSelect(object sender, GCore_Action_VCAlarmQueueSelectEventArgs e)
        {
            // The sender and event args go to every handler unchanged. Any change a handler makes
            // to a mutable args object is seen by the handlers after it.
            OnVCAlarmQueueSelect.Invoke(sender, e);
        }

        /// <summary>
        /// This event has its own subscriber list. Raising OnVCAlarmQueueSelect does not reach
        /// these handlers, and raising this one does not reach that list either.
        /// </summary>
        public event GCore_Action_VCAlarmQueueSelectByInstanceEventHandler OnVCAlarmQueueSelectByInstance;
        public void raise_OnVCAlarmQueueSelectByInstance(object sender, GCore_Action_VCAlarmQueueSelectByInstanceEventArgs e)
        {
            OnVCAlarmQueueSelectByInstance.Invoke(sender, e);
        }

        /// <summary>
        /// This is a separate event from OnVCAlarmQueueSelect and OnVCAlarmQueueSelectByInstance.
        /// Each raise_ method fires only its own event.
        /// </summary>
        public event GCore_Action_VCAlarmQueueSelectByTypeEventHandler OnVCAlarmQueueSelectByType;
        public void raise_OnVCAlarmQueueSelectByType(object sender, GCore_Action_VCAlarmQueueSelectByTypeEventArgs e)
        {
            OnVCAlarmQueueSelectByType.Invoke(sender, e);
        }

        public event GCore_Action_VCAObjectCountEventHandler OnVCAObjectCount;
        public void raise_OnVCAObjectCount(object sender, GCore_Action_VCAObjectCountEventArgs e)
        {
            OnVCAObjectCount.Invoke(sender, e);
        }
        
        public event GCore_Action_VCASetArmedEventHandler OnVCASetArmed;
        public void raise_OnVCASetArmed(object sender, GCore_Action_VCASetArmedEventArgs e)
        {
            OnVCASetArmed.Invoke(sender, e);
        }
        
        /// <summary>
        /// This event is not tied to OnVCAStatusRequest. Raising the request never raises this
        /// answer. Code that expects an answer must call raise_OnVCAStatusAnswer itself.
        /// </summary>
        public event GCore_Action_VCAStatusAnswerEventHandler OnVCAStatusAnswer;
        public void raise_OnVCAStatusAnswer(object sender, GCore_Action_VCAStatusAnswerEventArgs e)
        {
            OnVCAStatusAnswer.Invoke(sender, e);
        }
        
        /// <summary>
        /// This method only notifies the subscribers of this event. It returns once they have all
        /// run and produces no answer of its own.
        /// </summary>
        public event GCore_Action_VCAStatusRequestEventHandler OnVCAStatusRequest;
        public void raise_OnVCAStatusRequest(object sender, GCore_Action_VCAStatusRequestEventArgs e)
        {
            OnVCAStatusRequest.Invoke(sender, e);
        }
        
        public event GCore_Action_VCAStoppedVehicleEventHandler OnVCAStoppedVehicle;
        public void raise_OnVCAStoppedVehicle(object sender, GCore_Action_VCAStoppedVehicleEventArgs e)
        {
            OnVCAStoppedVehicle.Invoke(sender, e);
        }
        
        public event GCore_Action_VCAWrongDirectionEventHandler OnVCAWrongDirection;
        public void raise_OnVCAWrongDirection(object sender, GCore_Action_VCAWrongDirectionEventArgs e)
        {
            OnVCAWrongDirection.Invoke(sender, e);
        }
        
        public event GCore_Action_VCChangeMapByNameEventHandler OnVCChangeMapByName;
        public void raise_OnVCChangeMapByName(object sender, GCore_Action_VCChangeMapByNameEventArgs e)
        {
            OnVCChangeMapByName.Invoke(sender, e);
        }
        
        public event GCore_Action_VCChangeSceneByNameEventHandler OnVCChangeSceneByName;
        public void raise_OnVCChangeSceneByName(object sender, GCore_Action_VCChangeSceneByNameEventArgs e)
        {
            OnVCChangeSceneByName.Invoke(sender, e);
        }
        
        public event GCore_Action_VCClearSceneByNameEventHandler OnVCClearSceneByName;
        public void raise_OnVCClearSceneByName(object sender, GCore_Action_VCClearSceneByNameEventArgs e)
        {
            OnVCClearSceneByName.Invoke(sender, e);
        }
        
        public event GCore_Action_VCFullModeEventHandler OnVCFullMode;
        public void raise_OnVCFullMode(object sender, GCore_Action_VCFullModeEventArgs e)
        {
            OnVCFullMode.Invoke(sender, e);
        }
        
        public event GCore_Action_VCMapChangedEventHandler OnVCMapChanged;
        public void raise_OnVCMapChanged(object sender, GCore_Action_VCMapChangedEventArgs e)
        {
            OnVCMapChanged.Invoke(sender, e);
        }
        
        public event GCore_Action_VCSceneChangedEventHandler OnVCSceneChanged;
        public void raise_OnVCSceneChanged(object sender, GCore_Action_VCSceneChangedEventArgs e)
        {
            OnVCSceneChanged.Invoke(sender, e);
        }
        
        public event GCore_Action_VCSetAudioLevelEventHandler OnVCSetAudioLevel;
        public void raise_OnVCSetAudioLevel(object sender, GCore_Action_VCSetAudioLevelEventArgs e)
        {
            OnVCSetAudioLevel.Invoke(sender, e);
        }

        public event GCore_Action_VCShowViewerTextEventHandler OnVCShowViewerText;
        public void raise_OnVCShowViewerText(object sender, GCore_Action_VCShowViewerTextEventArgs e)
        {
            OnVCShowViewerText.Invoke(sender, e);
        }
        
        public event GCore_Action_VCStretchModeEventHandler OnVCStretchMode;
        public void raise_OnVCStretchMode(object sender, GCore_Action_VCStretchModeEventArgs e)
        {
            OnVCStretchMode.Invoke(sender, e);
        }
        
        /// <summary>
        /// OnVehicleMoving and OnVehicleStop are independent events. Nothing here enforces an order
        /// between them or pairs one with the other.
        /// </summary>
        public event GCore_Action_VehicleMovingEventHandler OnVehicleMoving;
        public void raise_OnVehicleMoving(object sender, GCore_Action_VehicleMovingEventArgs e)
        {
            OnVehicleMoving.Invoke(sender, e);
        }
        
        public event GCore_Action_VehicleStopEventHandler OnVehicleStop;
        public void raise_OnVehicleStop(object sender, GCore_Action_VehicleStopEventArgs e)
        {
            OnVehicleStop.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoContrastDetectedEventHandler OnVideoContrastDetected;
        public void raise_OnVideoContrastDetected(object sender, GCore_Action_VideoContrastDetectedEventArgs e)
        {
            OnVideoContrastDetected.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoContrastFailedEventHandler OnVideoContrastFailed;
        public void raise_OnVideoContrastFailed(object sender, GCore_Action_VideoContrastFailedEventArgs e)
        {
            OnVideoContrastFailed.Invoke(sender, e);
        }
        
        /// <summary>
        /// This event and OnVideoRestored are raised separately. A subscriber that tracks signal
        /// state must handle both, because nothing here raises one after the other.
        /// </summary>
        public event GCore_Action_VideoInterruptedEventHandler OnVideoInterrupted;
        public void raise_OnVideoInterrupted(object sender, GCore_Action_VideoInterruptedEventArgs e)
        {
            OnVideoInterrupted.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoRestoredEventHandler OnVideoRestored;
        public void raise_OnVideoRestored(object sender, GCore_Action_VideoRestoredEventArgs e)
        {
            OnVideoRestored.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoResultEventHandler OnVideoResult;
        public void raise_OnVideoResult(object sender, GCore_Action_VideoResultEventArgs e)
        {
            OnVideoResult.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSetImageBrightnessEventHandler OnVideoSetImageBrightness;
        public void raise_OnVideoSetImageBrightness(object sender, GCore_Action_VideoSetImageBrightnessEventArgs e)
        {
            OnVideoSetImageBrightness.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSetImageContrastEventHandler OnVideoSetImageContrast;
        public void raise_OnVideoSetImageContrast(object sender, GCore_Action_VideoSetImageContrastEventArgs e)
        {
            OnVideoSetImageContrast.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSetImageSaturationEventHandler OnVideoSetImageSaturation;
        public void raise_OnVideoSetImageSaturation(object sender, GCore_Action_VideoSetImageSaturationEventArgs e)
        {
            OnVideoSetImageSaturation.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSourceChangedEventHandler OnVideoSourceChanged;
        public void raise_OnVideoSourceChanged(object sender, GCore_Action_VideoSourceChangedEventArgs e)
        {
            OnVideoSourceChanged.Invoke(sender, e);
        }
        
        /// <summary>
        /// The same applies to OnVideoSyncDetected and OnVideoSyncFailed, and to
        /// OnVideoContrastDetected and OnVideoContrastFailed. Each is its own event.
        /// </summary>
        public event GCore_Action_VideoSyncDetectedEventHandler OnVideoSyncDetected;
        public void raise_OnVideoSyncDetected(object sender, GCore_Action_VideoSyncDetectedEventArgs e)
        {
            OnVideoSyncDetected.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSyncFailedEventHandler OnVideoSyncFailed;
        public void raise_OnVideoSyncFailed(object sender, GCore_Action_VideoSyncFailedEventArgs e)
        {
            OnVideoSyncFailed.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerChangeSceneEventHandler OnViewerChangeScene;
        public void raise_OnViewerChangeScene(object sender, GCore_Action_ViewerChangeSceneEventArgs e)
        {
            OnViewerChangeScene.Invoke(sender, e);
        }

        /// <summary>
        /// OnViewerClear and OnViewerCleared are separate events. Raising OnViewerClear does not
        /// raise OnViewerCleared afterwards.
        /// </summary>
        public event GCore_Action_ViewerClearEventHandler OnViewerClear;
        public void raise_OnViewerClear(object sender, GCore_Action_ViewerClearEventArgs e)
        {
            OnViewerClear.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerClearedEventHandler OnViewerCleared;
        public void raise_OnViewerCleared(object sender, GCore_Action_ViewerClearedEventArgs e)
        {
            OnViewerCleared.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerClearSceneEventHandler OnViewerClearScene;
        public void raise_OnViewerClearScene(object sender, GCore_Action_ViewerClearSceneEventArgs e)
        {
            OnViewerClearScene.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerClearTextOutputEventHandler OnViewerClearTextOutput;
        public void raise_OnViewerClearTextOutput(object sender, GCore_Action_ViewerClearTextOutputEventArgs e)
        {
            OnViewerClearTextOutput.Invoke(sender, e);
        }
        
        /// <summary>
        /// OnViewerConnect, OnViewerConnected and OnViewerConnectLive each keep their own handlers.
        /// A call to one raise_ method reaches only that event's subscribers.
        /// </summary>
        public event GCore_Action_ViewerConnectEventHandler OnViewerConnect;
        public void raise_OnViewerConnect(object sender, GCore_Action_ViewerConnectEventArgs e)
        {
            OnViewerConnect.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerConnectedEventHandler OnViewerConnected;
        public void raise_OnViewerConnected(object sender, GCore_Action_ViewerConnectedEventArgs e)
        {
            OnViewerConnected.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerConnectLiveEventHandler OnViewerConnectLive;
        public void raise_OnViewerConnectLive(object sender, GCore_Action_ViewerConnectLiveEventArgs e)
        {
            OnViewerConnectLive.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerExportPictureEventHandler OnViewerExportPicture;
        public void raise_OnViewerExportPicture(object sender, GCore_Action_ViewerExportPictureEventArgs e)
        {
            OnViewerExportPicture.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerJumpByTimeEventHandler OnViewerJumpByTime;
        public void raise_OnViewerJumpByTime(object sender, GCore_Action_ViewerJumpByTimeEventArgs e)
        {
            OnViewerJumpByTime.Invoke(sender, e);
        }
        
        /// <summary>
        /// The class is partial, so other events can be declared in other files. Every event that
        /// uses this pattern needs at least one subscriber before it is raised.
        /// </summary>
        public event GCore_Action_ViewerMaximizeEventHandler OnViewerMaximize;
        public void raise_OnViewerMaximize(object sender, GCore_Action_ViewerMaximizeEventArgs e)
        {
            OnViewerMaximize.Invoke(sender, e);
        } 

    }
}
