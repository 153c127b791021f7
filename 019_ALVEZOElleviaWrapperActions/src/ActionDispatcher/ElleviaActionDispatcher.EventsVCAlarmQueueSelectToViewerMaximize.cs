/*
 * Declares a long run of action notifications on the dispatcher. Each one is a public event with
 * explicit add and remove accessors over its own delegate field, plus a public raise_ method that
 * invokes that field with the sender and args it is given. Subscribers attach through the event,
 * and any code holding the dispatcher fires an action by calling the matching raise_ method. No
 * event shares a field with another and no raise_ method calls another. The only ordering the code
 * needs is that a handler is subscribed before the raise it should hear. The only state is the set
 * of delegate fields, each replaced with a new delegate on every add or remove.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Each raise_ method below calls Invoke on its event field. With no subscriber that field
        /// is null, so raising an event nobody has subscribed to does nothing.
        /// </summary>
        public event GCore_Action_VCAlarmQueueSelectEventHandler OnVCAlarmQueueSelect { add { _OnVCAlarmQueueSelect = (GCore_Action_VCAlarmQueueSelectEventHandler)System.Delegate.Combine(_OnVCAlarmQueueSelect, value); } remove { _OnVCAlarmQueueSelect = (GCore_Action_VCAlarmQueueSelectEventHandler)System.Delegate.Remove(_OnVCAlarmQueueSelect, value); } }
        /// <summary>
        /// Handlers run synchronously on the caller's thread, in the order they were added. If one
        /// handler throws, the later handlers do not run and the exception reaches the caller of
        /// this method.
        /// </summary>
        public void raise_OnVCAlarmQueueSelect(object sender, GCore_Action_VCAlarmQueueSelectEventArgs e)
        {
            // The sender and event args go to every handler unchanged. Any change a handler makes
            // to a mutable args object is seen by the handlers after it.
            _OnVCAlarmQueueSelect?.Invoke(sender, e);
        }

        /// <summary>
        /// This event has its own subscriber list. Raising OnVCAlarmQueueSelect does not reach
        /// these handlers, and raising this one does not reach that list either.
        /// </summary>
        public event GCore_Action_VCAlarmQueueSelectByInstanceEventHandler OnVCAlarmQueueSelectByInstance { add { _OnVCAlarmQueueSelectByInstance = (GCore_Action_VCAlarmQueueSelectByInstanceEventHandler)System.Delegate.Combine(_OnVCAlarmQueueSelectByInstance, value); } remove { _OnVCAlarmQueueSelectByInstance = (GCore_Action_VCAlarmQueueSelectByInstanceEventHandler)System.Delegate.Remove(_OnVCAlarmQueueSelectByInstance, value); } }
        /// <summary>
        /// raise_OnVCAlarmQueueSelectByInstance is public, so any code with a reference to the
        /// dispatcher can fire this action. Code outside the class can only add or remove handlers
        /// on the event itself.
        /// </summary>
        public void raise_OnVCAlarmQueueSelectByInstance(object sender, GCore_Action_VCAlarmQueueSelectByInstanceEventArgs e)
        {
            // The ?. operator reads the field once into a temporary, then tests and invokes that
            // same copy. If a handler unsubscribes during this call, the removal replaces the
            // field, but the copy already taken still runs every handler it held.
            _OnVCAlarmQueueSelectByInstance?.Invoke(sender, e);
        }

        /// <summary>
        /// This is a separate event from OnVCAlarmQueueSelect and OnVCAlarmQueueSelectByInstance.
        /// Each raise_ method fires only its own event.
        /// </summary>
        public event GCore_Action_VCAlarmQueueSelectByTypeEventHandler OnVCAlarmQueueSelectByType { add { _OnVCAlarmQueueSelectByType = (GCore_Action_VCAlarmQueueSelectByTypeEventHandler)System.Delegate.Combine(_OnVCAlarmQueueSelectByType, value); } remove { _OnVCAlarmQueueSelectByType = (GCore_Action_VCAlarmQueueSelectByTypeEventHandler)System.Delegate.Remove(_OnVCAlarmQueueSelectByType, value); } }
        /// <summary>
        /// Neither sender nor e is checked here. A null e reaches each handler as null, so this
        /// event's handlers must cope with that if callers can pass one.
        /// </summary>
        public void raise_OnVCAlarmQueueSelectByType(object sender, GCore_Action_VCAlarmQueueSelectByTypeEventArgs e)
        {
            // A handler that subscribes while this event is being raised does not run in this
            // raise, because a delegate never changes once built. It first runs on the next call.
            _OnVCAlarmQueueSelectByType?.Invoke(sender, e);
        }

        /// <summary>
        /// Delegate.Combine returns the base Delegate type, so the cast back to the handler type is
        /// needed to store the result. Combine with a null field returns the added delegate itself,
        /// so the first subscriber is stored as it is.
        /// </summary>
        public event GCore_Action_VCAObjectCountEventHandler OnVCAObjectCount { add { _OnVCAObjectCount = (GCore_Action_VCAObjectCountEventHandler)System.Delegate.Combine(_OnVCAObjectCount, value); } remove { _OnVCAObjectCount = (GCore_Action_VCAObjectCountEventHandler)System.Delegate.Remove(_OnVCAObjectCount, value); } }
        /// <summary>
        /// These events are instance members, so two dispatcher instances keep separate subscriber
        /// lists. Raising on one never reaches handlers attached to the other.
        /// </summary>
        public void raise_OnVCAObjectCount(object sender, GCore_Action_VCAObjectCountEventArgs e)
        {
            _OnVCAObjectCount?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Subscribing the same handler twice gives it two entries. For example, add A, add A, then
        /// raise, and A runs twice. One remove of A leaves a single entry, so A still runs once per
        /// raise.
        /// </summary>
        public event GCore_Action_VCASetArmedEventHandler OnVCASetArmed { add { _OnVCASetArmed = (GCore_Action_VCASetArmedEventHandler)System.Delegate.Combine(_OnVCASetArmed, value); } remove { _OnVCASetArmed = (GCore_Action_VCASetArmedEventHandler)System.Delegate.Remove(_OnVCASetArmed, value); } }
        public void raise_OnVCASetArmed(object sender, GCore_Action_VCASetArmedEventArgs e)
        {
            // The args parameter is typed per event, so the compiler rejects another event's args
            // here. That is the only check made on what gets dispatched.
            _OnVCASetArmed?.Invoke(sender, e);
        }
        
        /// <summary>
        /// This event is not tied to OnVCAStatusRequest. Raising the request never raises this
        /// answer. Code that expects an answer must call raise_OnVCAStatusAnswer itself.
        /// </summary>
        public event GCore_Action_VCAStatusAnswerEventHandler OnVCAStatusAnswer { add { _OnVCAStatusAnswer = (GCore_Action_VCAStatusAnswerEventHandler)System.Delegate.Combine(_OnVCAStatusAnswer, value); } remove { _OnVCAStatusAnswer = (GCore_Action_VCAStatusAnswerEventHandler)System.Delegate.Remove(_OnVCAStatusAnswer, value); } }
        /// <summary>
        /// This method hands nothing back to its caller. A caller that needs data from the handlers
        /// must read it from the args object after the call returns, if that type carries any.
        /// </summary>
        public void raise_OnVCAStatusAnswer(object sender, GCore_Action_VCAStatusAnswerEventArgs e)
        {
            _OnVCAStatusAnswer?.Invoke(sender, e);
        }
        
        /// <summary>
        /// This method only notifies the subscribers of this event. It returns once they have all
        /// run and produces no answer of its own.
        /// </summary>
        public event GCore_Action_VCAStatusRequestEventHandler OnVCAStatusRequest { add { _OnVCAStatusRequest = (GCore_Action_VCAStatusRequestEventHandler)System.Delegate.Combine(_OnVCAStatusRequest, value); } remove { _OnVCAStatusRequest = (GCore_Action_VCAStatusRequestEventHandler)System.Delegate.Remove(_OnVCAStatusRequest, value); } }
        public void raise_OnVCAStatusRequest(object sender, GCore_Action_VCAStatusRequestEventArgs e)
        {
            _OnVCAStatusRequest?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Remove finds the handler by delegate equality, which compares method and target. A
        /// lambda written out a second time is a different method, so removing it detaches nothing.
        /// Keep the subscribed delegate in a variable so it can be removed later.
        /// </summary>
        public event GCore_Action_VCAStoppedVehicleEventHandler OnVCAStoppedVehicle { add { _OnVCAStoppedVehicle = (GCore_Action_VCAStoppedVehicleEventHandler)System.Delegate.Combine(_OnVCAStoppedVehicle, value); } remove { _OnVCAStoppedVehicle = (GCore_Action_VCAStoppedVehicleEventHandler)System.Delegate.Remove(_OnVCAStoppedVehicle, value); } }
        public void raise_OnVCAStoppedVehicle(object sender, GCore_Action_VCAStoppedVehicleEventArgs e)
        {
            // The field holds a reference to each handler's target object, so a subscriber stays
            // reachable for as long as it is subscribed to this event.
            _OnVCAStoppedVehicle?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Remove takes out the last matching entry, not the first. With handlers [A, B, A],
        /// removing A leaves [A, B], so the remaining calls run A then B.
        /// </summary>
        public event GCore_Action_VCAWrongDirectionEventHandler OnVCAWrongDirection { add { _OnVCAWrongDirection = (GCore_Action_VCAWrongDirectionEventHandler)System.Delegate.Combine(_OnVCAWrongDirection, value); } remove { _OnVCAWrongDirection = (GCore_Action_VCAWrongDirectionEventHandler)System.Delegate.Remove(_OnVCAWrongDirection, value); } }
        public void raise_OnVCAWrongDirection(object sender, GCore_Action_VCAWrongDirectionEventArgs e)
        {
            // A handler may call any raise_ method, including this one. Nothing here blocks
            // re-entry, so a nested raise runs all of its handlers before this call moves on to
            // the next handler in its list.
            _OnVCAWrongDirection?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Removing a handler and adding it again moves it to the end of the list. With [A, B],
        /// removing A and then adding A gives [B, A], so B now runs first on each raise.
        /// </summary>
        public event GCore_Action_VCChangeMapByNameEventHandler OnVCChangeMapByName { add { _OnVCChangeMapByName = (GCore_Action_VCChangeMapByNameEventHandler)System.Delegate.Combine(_OnVCChangeMapByName, value); } remove { _OnVCChangeMapByName = (GCore_Action_VCChangeMapByNameEventHandler)System.Delegate.Remove(_OnVCChangeMapByName, value); } }
        public void raise_OnVCChangeMapByName(object sender, GCore_Action_VCChangeMapByNameEventArgs e)
        {
            _OnVCChangeMapByName?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Adding null through this event leaves the field unchanged, because Combine returns its
        /// first argument when the second is null. Removing null likewise changes nothing.
        /// </summary>
        public event GCore_Action_VCChangeSceneByNameEventHandler OnVCChangeSceneByName { add { _OnVCChangeSceneByName = (GCore_Action_VCChangeSceneByNameEventHandler)System.Delegate.Combine(_OnVCChangeSceneByName, value); } remove { _OnVCChangeSceneByName = (GCore_Action_VCChangeSceneByNameEventHandler)System.Delegate.Remove(_OnVCChangeSceneByName, value); } }
        public void raise_OnVCChangeSceneByName(object sender, GCore_Action_VCChangeSceneByNameEventArgs e)
        {
            _OnVCChangeSceneByName?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Remove also accepts a combined delegate and takes out a matching run of entries. With
        /// [A, B, C], removing A+B leaves [C]. Removing A+C leaves [A, B, C] unchanged, because A
        /// and C are not adjacent.
        /// </summary>
        public event GCore_Action_VCClearSceneByNameEventHandler OnVCClearSceneByName { add { _OnVCClearSceneByName = (GCore_Action_VCClearSceneByNameEventHandler)System.Delegate.Combine(_OnVCClearSceneByName, value); } remove { _OnVCClearSceneByName = (GCore_Action_VCClearSceneByNameEventHandler)System.Delegate.Remove(_OnVCClearSceneByName, value); } }
        public void raise_OnVCClearSceneByName(object sender, GCore_Action_VCClearSceneByNameEventArgs e)
        {
            _OnVCClearSceneByName?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Each add builds a new invocation list holding the old entries plus the new one, so
        /// subscribing costs more as the list grows. Raising only reads the field and does not copy
        /// the list.
        /// </summary>
        public event GCore_Action_VCFullModeEventHandler OnVCFullMode { add { _OnVCFullMode = (GCore_Action_VCFullModeEventHandler)System.Delegate.Combine(_OnVCFullMode, value); } remove { _OnVCFullMode = (GCore_Action_VCFullModeEventHandler)System.Delegate.Remove(_OnVCFullMode, value); } }
        public void raise_OnVCFullMode(object sender, GCore_Action_VCFullModeEventArgs e)
        {
            _OnVCFullMode?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Because the accessors are explicit, outside code gets only += and -=. It cannot read,
        /// reset or invoke the field directly and must go through raise_OnVCMapChanged to fire this
        /// action.
        /// </summary>
        public event GCore_Action_VCMapChangedEventHandler OnVCMapChanged { add { _OnVCMapChanged = (GCore_Action_VCMapChangedEventHandler)System.Delegate.Combine(_OnVCMapChanged, value); } remove { _OnVCMapChanged = (GCore_Action_VCMapChangedEventHandler)System.Delegate.Remove(_OnVCMapChanged, value); } }
        public void raise_OnVCMapChanged(object sender, GCore_Action_VCMapChangedEventArgs e)
        {
            _OnVCMapChanged?.Invoke(sender, e);
        }
        
        public event GCore_Action_VCSceneChangedEventHandler OnVCSceneChanged { add { _OnVCSceneChanged = (GCore_Action_VCSceneChangedEventHandler)System.Delegate.Combine(_OnVCSceneChanged, value); } remove { _OnVCSceneChanged = (GCore_Action_VCSceneChangedEventHandler)System.Delegate.Remove(_OnVCSceneChanged, value); } }
        public void raise_OnVCSceneChanged(object sender, GCore_Action_VCSceneChangedEventArgs e)
        {
            _OnVCSceneChanged?.Invoke(sender, e);
        }
        
        public event GCore_Action_VCSetAudioLevelEventHandler OnVCSetAudioLevel { add { _OnVCSetAudioLevel = (GCore_Action_VCSetAudioLevelEventHandler)System.Delegate.Combine(_OnVCSetAudioLevel, value); } remove { _OnVCSetAudioLevel = (GCore_Action_VCSetAudioLevelEventHandler)System.Delegate.Remove(_OnVCSetAudioLevel, value); } }
        public void raise_OnVCSetAudioLevel(object sender, GCore_Action_VCSetAudioLevelEventArgs e)
        {
            // The call returns only after the last handler has finished. Whatever the handlers set
            // on e or elsewhere is therefore in place when raise_OnVCSetAudioLevel returns.
            _OnVCSetAudioLevel?.Invoke(sender, e);
        }

        public event GCore_Action_VCShowViewerTextEventHandler OnVCShowViewerText { add { _OnVCShowViewerText = (GCore_Action_VCShowViewerTextEventHandler)System.Delegate.Combine(_OnVCShowViewerText, value); } remove { _OnVCShowViewerText = (GCore_Action_VCShowViewerTextEventHandler)System.Delegate.Remove(_OnVCShowViewerText, value); } }
        public void raise_OnVCShowViewerText(object sender, GCore_Action_VCShowViewerTextEventArgs e)
        {
            // An empty field and a list of handlers that do no work look the same to the caller.
            // In both cases this returns normally, with no sign of how many handlers ran.
            _OnVCShowViewerText?.Invoke(sender, e);
        }
        
        public event GCore_Action_VCStretchModeEventHandler OnVCStretchMode { add { _OnVCStretchMode = (GCore_Action_VCStretchModeEventHandler)System.Delegate.Combine(_OnVCStretchMode, value); } remove { _OnVCStretchMode = (GCore_Action_VCStretchModeEventHandler)System.Delegate.Remove(_OnVCStretchMode, value); } }
        public void raise_OnVCStretchMode(object sender, GCore_Action_VCStretchModeEventArgs e)
        {
            // OnVCFullMode and OnVCStretchMode are dispatched independently. Raising one neither
            // raises nor undoes the other, so any rule that the two exclude each other must live
            // in the handlers.
            _OnVCStretchMode?.Invoke(sender, e);
        }
        
        /// <summary>
        /// OnVehicleMoving and OnVehicleStop are independent events. Nothing here enforces an order
        /// between them or pairs one with the other.
        /// </summary>
        public event GCore_Action_VehicleMovingEventHandler OnVehicleMoving { add { _OnVehicleMoving = (GCore_Action_VehicleMovingEventHandler)System.Delegate.Combine(_OnVehicleMoving, value); } remove { _OnVehicleMoving = (GCore_Action_VehicleMovingEventHandler)System.Delegate.Remove(_OnVehicleMoving, value); } }
        /// <summary>
        /// Calling this twice runs each handler twice. Nothing here suppresses repeated or
        /// back-to-back raises of the same action.
        /// </summary>
        public void raise_OnVehicleMoving(object sender, GCore_Action_VehicleMovingEventArgs e)
        {
            _OnVehicleMoving?.Invoke(sender, e);
        }
        
        public event GCore_Action_VehicleStopEventHandler OnVehicleStop { add { _OnVehicleStop = (GCore_Action_VehicleStopEventHandler)System.Delegate.Combine(_OnVehicleStop, value); } remove { _OnVehicleStop = (GCore_Action_VehicleStopEventHandler)System.Delegate.Remove(_OnVehicleStop, value); } }
        public void raise_OnVehicleStop(object sender, GCore_Action_VehicleStopEventArgs e)
        {
            _OnVehicleStop?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Subscribing here does not subscribe to OnVideoContrastFailed. A component that wants
        /// both outcomes must attach a handler to each event.
        /// </summary>
        public event GCore_Action_VideoContrastDetectedEventHandler OnVideoContrastDetected { add { _OnVideoContrastDetected = (GCore_Action_VideoContrastDetectedEventHandler)System.Delegate.Combine(_OnVideoContrastDetected, value); } remove { _OnVideoContrastDetected = (GCore_Action_VideoContrastDetectedEventHandler)System.Delegate.Remove(_OnVideoContrastDetected, value); } }
        public void raise_OnVideoContrastDetected(object sender, GCore_Action_VideoContrastDetectedEventArgs e)
        {
            _OnVideoContrastDetected?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoContrastFailedEventHandler OnVideoContrastFailed { add { _OnVideoContrastFailed = (GCore_Action_VideoContrastFailedEventHandler)System.Delegate.Combine(_OnVideoContrastFailed, value); } remove { _OnVideoContrastFailed = (GCore_Action_VideoContrastFailedEventHandler)System.Delegate.Remove(_OnVideoContrastFailed, value); } }
        public void raise_OnVideoContrastFailed(object sender, GCore_Action_VideoContrastFailedEventArgs e)
        {
            _OnVideoContrastFailed?.Invoke(sender, e);
        }
        
        /// <summary>
        /// This event and OnVideoRestored are raised separately. A subscriber that tracks signal
        /// state must handle both, because nothing here raises one after the other.
        /// </summary>
        public event GCore_Action_VideoInterruptedEventHandler OnVideoInterrupted { add { _OnVideoInterrupted = (GCore_Action_VideoInterruptedEventHandler)System.Delegate.Combine(_OnVideoInterrupted, value); } remove { _OnVideoInterrupted = (GCore_Action_VideoInterruptedEventHandler)System.Delegate.Remove(_OnVideoInterrupted, value); } }
        public void raise_OnVideoInterrupted(object sender, GCore_Action_VideoInterruptedEventArgs e)
        {
            _OnVideoInterrupted?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoRestoredEventHandler OnVideoRestored { add { _OnVideoRestored = (GCore_Action_VideoRestoredEventHandler)System.Delegate.Combine(_OnVideoRestored, value); } remove { _OnVideoRestored = (GCore_Action_VideoRestoredEventHandler)System.Delegate.Remove(_OnVideoRestored, value); } }
        public void raise_OnVideoRestored(object sender, GCore_Action_VideoRestoredEventArgs e)
        {
            _OnVideoRestored?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Handlers run in the order of their += calls on this dispatcher, no matter which
        /// component added them. A handler that has to run first must subscribe first.
        /// </summary>
        public event GCore_Action_VideoResultEventHandler OnVideoResult { add { _OnVideoResult = (GCore_Action_VideoResultEventHandler)System.Delegate.Combine(_OnVideoResult, value); } remove { _OnVideoResult = (GCore_Action_VideoResultEventHandler)System.Delegate.Remove(_OnVideoResult, value); } }
        public void raise_OnVideoResult(object sender, GCore_Action_VideoResultEventArgs e)
        {
            _OnVideoResult?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSetImageBrightnessEventHandler OnVideoSetImageBrightness { add { _OnVideoSetImageBrightness = (GCore_Action_VideoSetImageBrightnessEventHandler)System.Delegate.Combine(_OnVideoSetImageBrightness, value); } remove { _OnVideoSetImageBrightness = (GCore_Action_VideoSetImageBrightnessEventHandler)System.Delegate.Remove(_OnVideoSetImageBrightness, value); } }
        public void raise_OnVideoSetImageBrightness(object sender, GCore_Action_VideoSetImageBrightnessEventArgs e)
        {
            // Whatever values e carries are not validated here. Any range check has to happen in
            // the handlers.
            _OnVideoSetImageBrightness?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSetImageContrastEventHandler OnVideoSetImageContrast { add { _OnVideoSetImageContrast = (GCore_Action_VideoSetImageContrastEventHandler)System.Delegate.Combine(_OnVideoSetImageContrast, value); } remove { _OnVideoSetImageContrast = (GCore_Action_VideoSetImageContrastEventHandler)System.Delegate.Remove(_OnVideoSetImageContrast, value); } }
        public void raise_OnVideoSetImageContrast(object sender, GCore_Action_VideoSetImageContrastEventArgs e)
        {
            _OnVideoSetImageContrast?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSetImageSaturationEventHandler OnVideoSetImageSaturation { add { _OnVideoSetImageSaturation = (GCore_Action_VideoSetImageSaturationEventHandler)System.Delegate.Combine(_OnVideoSetImageSaturation, value); } remove { _OnVideoSetImageSaturation = (GCore_Action_VideoSetImageSaturationEventHandler)System.Delegate.Remove(_OnVideoSetImageSaturation, value); } }
        public void raise_OnVideoSetImageSaturation(object sender, GCore_Action_VideoSetImageSaturationEventArgs e)
        {
            _OnVideoSetImageSaturation?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSourceChangedEventHandler OnVideoSourceChanged { add { _OnVideoSourceChanged = (GCore_Action_VideoSourceChangedEventHandler)System.Delegate.Combine(_OnVideoSourceChanged, value); } remove { _OnVideoSourceChanged = (GCore_Action_VideoSourceChangedEventHandler)System.Delegate.Remove(_OnVideoSourceChanged, value); } }
        public void raise_OnVideoSourceChanged(object sender, GCore_Action_VideoSourceChangedEventArgs e)
        {
            // When nobody has subscribed, this raise costs one field read and a null test.
            _OnVideoSourceChanged?.Invoke(sender, e);
        }
        
        /// <summary>
        /// The same applies to OnVideoSyncDetected and OnVideoSyncFailed, and to
        /// OnVideoContrastDetected and OnVideoContrastFailed. Each is its own event.
        /// </summary>
        public event GCore_Action_VideoSyncDetectedEventHandler OnVideoSyncDetected { add { _OnVideoSyncDetected = (GCore_Action_VideoSyncDetectedEventHandler)System.Delegate.Combine(_OnVideoSyncDetected, value); } remove { _OnVideoSyncDetected = (GCore_Action_VideoSyncDetectedEventHandler)System.Delegate.Remove(_OnVideoSyncDetected, value); } }
        public void raise_OnVideoSyncDetected(object sender, GCore_Action_VideoSyncDetectedEventArgs e)
        {
            // Raising a detected action and then a failed action runs both handler lists fully, in
            // the order of the calls. Nothing here makes the second cancel or skip the first.
            _OnVideoSyncDetected?.Invoke(sender, e);
        }
        
        public event GCore_Action_VideoSyncFailedEventHandler OnVideoSyncFailed { add { _OnVideoSyncFailed = (GCore_Action_VideoSyncFailedEventHandler)System.Delegate.Combine(_OnVideoSyncFailed, value); } remove { _OnVideoSyncFailed = (GCore_Action_VideoSyncFailedEventHandler)System.Delegate.Remove(_OnVideoSyncFailed, value); } }
        public void raise_OnVideoSyncFailed(object sender, GCore_Action_VideoSyncFailedEventArgs e)
        {
            _OnVideoSyncFailed?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerChangeSceneEventHandler OnViewerChangeScene { add { _OnViewerChangeScene = (GCore_Action_ViewerChangeSceneEventHandler)System.Delegate.Combine(_OnViewerChangeScene, value); } remove { _OnViewerChangeScene = (GCore_Action_ViewerChangeSceneEventHandler)System.Delegate.Remove(_OnViewerChangeScene, value); } }
        public void raise_OnViewerChangeScene(object sender, GCore_Action_ViewerChangeSceneEventArgs e)
        {
            // The sender is passed exactly as given and need not be the dispatcher. Handlers that
            // need to know which component raised the action should read it from sender.
            _OnViewerChangeScene?.Invoke(sender, e);
        }

        /// <summary>
        /// OnViewerClear and OnViewerCleared are separate events. Raising OnViewerClear does not
        /// raise OnViewerCleared afterwards.
        /// </summary>
        public event GCore_Action_ViewerClearEventHandler OnViewerClear { add { _OnViewerClear = (GCore_Action_ViewerClearEventHandler)System.Delegate.Combine(_OnViewerClear, value); } remove { _OnViewerClear = (GCore_Action_ViewerClearEventHandler)System.Delegate.Remove(_OnViewerClear, value); } }
        public void raise_OnViewerClear(object sender, GCore_Action_ViewerClearEventArgs e)
        {
            _OnViewerClear?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerClearedEventHandler OnViewerCleared { add { _OnViewerCleared = (GCore_Action_ViewerClearedEventHandler)System.Delegate.Combine(_OnViewerCleared, value); } remove { _OnViewerCleared = (GCore_Action_ViewerClearedEventHandler)System.Delegate.Remove(_OnViewerCleared, value); } }
        public void raise_OnViewerCleared(object sender, GCore_Action_ViewerClearedEventArgs e)
        {
            _OnViewerCleared?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerClearSceneEventHandler OnViewerClearScene { add { _OnViewerClearScene = (GCore_Action_ViewerClearSceneEventHandler)System.Delegate.Combine(_OnViewerClearScene, value); } remove { _OnViewerClearScene = (GCore_Action_ViewerClearSceneEventHandler)System.Delegate.Remove(_OnViewerClearScene, value); } }
        public void raise_OnViewerClearScene(object sender, GCore_Action_ViewerClearSceneEventArgs e)
        {
            // Raising this before any handler has subscribed loses the action. Nothing is queued
            // or replayed for handlers that subscribe later.
            _OnViewerClearScene?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerClearTextOutputEventHandler OnViewerClearTextOutput { add { _OnViewerClearTextOutput = (GCore_Action_ViewerClearTextOutputEventHandler)System.Delegate.Combine(_OnViewerClearTextOutput, value); } remove { _OnViewerClearTextOutput = (GCore_Action_ViewerClearTextOutputEventHandler)System.Delegate.Remove(_OnViewerClearTextOutput, value); } }
        public void raise_OnViewerClearTextOutput(object sender, GCore_Action_ViewerClearTextOutputEventArgs e)
        {
            _OnViewerClearTextOutput?.Invoke(sender, e);
        }
        
        /// <summary>
        /// OnViewerConnect, OnViewerConnected and OnViewerConnectLive each keep their own handlers.
        /// A call to one raise_ method reaches only that event's subscribers.
        /// </summary>
        public event GCore_Action_ViewerConnectEventHandler OnViewerConnect { add { _OnViewerConnect = (GCore_Action_ViewerConnectEventHandler)System.Delegate.Combine(_OnViewerConnect, value); } remove { _OnViewerConnect = (GCore_Action_ViewerConnectEventHandler)System.Delegate.Remove(_OnViewerConnect, value); } }
        public void raise_OnViewerConnect(object sender, GCore_Action_ViewerConnectEventArgs e)
        {
            _OnViewerConnect?.Invoke(sender, e);
        }
        
        /// <summary>
        /// One method can be attached to several of these events if its signature fits each handler
        /// type. It then holds a separate entry in each field and must be removed from each one.
        /// </summary>
        public event GCore_Action_ViewerConnectedEventHandler OnViewerConnected { add { _OnViewerConnected = (GCore_Action_ViewerConnectedEventHandler)System.Delegate.Combine(_OnViewerConnected, value); } remove { _OnViewerConnected = (GCore_Action_ViewerConnectedEventHandler)System.Delegate.Remove(_OnViewerConnected, value); } }
        public void raise_OnViewerConnected(object sender, GCore_Action_ViewerConnectedEventArgs e)
        {
            _OnViewerConnected?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerConnectLiveEventHandler OnViewerConnectLive { add { _OnViewerConnectLive = (GCore_Action_ViewerConnectLiveEventHandler)System.Delegate.Combine(_OnViewerConnectLive, value); } remove { _OnViewerConnectLive = (GCore_Action_ViewerConnectLiveEventHandler)System.Delegate.Remove(_OnViewerConnectLive, value); } }
        public void raise_OnViewerConnectLive(object sender, GCore_Action_ViewerConnectLiveEventArgs e)
        {
            // A handler that blocks holds up the thread that called this raise and every handler
            // after it in the list.
            _OnViewerConnectLive?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerExportPictureEventHandler OnViewerExportPicture { add { _OnViewerExportPicture = (GCore_Action_ViewerExportPictureEventHandler)System.Delegate.Combine(_OnViewerExportPicture, value); } remove { _OnViewerExportPicture = (GCore_Action_ViewerExportPictureEventHandler)System.Delegate.Remove(_OnViewerExportPicture, value); } }
        public void raise_OnViewerExportPicture(object sender, GCore_Action_ViewerExportPictureEventArgs e)
        {
            // This method does not export anything itself. It only calls whatever handlers were
            // attached to OnViewerExportPicture.
            _OnViewerExportPicture?.Invoke(sender, e);
        }
        
        public event GCore_Action_ViewerJumpByTimeEventHandler OnViewerJumpByTime { add { _OnViewerJumpByTime = (GCore_Action_ViewerJumpByTimeEventHandler)System.Delegate.Combine(_OnViewerJumpByTime, value); } remove { _OnViewerJumpByTime = (GCore_Action_ViewerJumpByTimeEventHandler)System.Delegate.Remove(_OnViewerJumpByTime, value); } }
        public void raise_OnViewerJumpByTime(object sender, GCore_Action_ViewerJumpByTimeEventArgs e)
        {
            _OnViewerJumpByTime?.Invoke(sender, e);
        }
        
        /// <summary>
        /// The class is partial, so other events can be declared in other files. Every event that
        /// uses this pattern does nothing when raised with no subscriber.
        /// </summary>
        public event GCore_Action_ViewerMaximizeEventHandler OnViewerMaximize { add { _OnViewerMaximize = (GCore_Action_ViewerMaximizeEventHandler)System.Delegate.Combine(_OnViewerMaximize, value); } remove { _OnViewerMaximize = (GCore_Action_ViewerMaximizeEventHandler)System.Delegate.Remove(_OnViewerMaximize, value); } }
        public void raise_OnViewerMaximize(object sender, GCore_Action_ViewerMaximizeEventArgs e)
        {
            // The raise reads the field and does not clear it, so the same handlers stay attached
            // for every later raise until each is removed with -=.
            _OnViewerMaximize?.Invoke(sender, e);
        } 

    }
}
