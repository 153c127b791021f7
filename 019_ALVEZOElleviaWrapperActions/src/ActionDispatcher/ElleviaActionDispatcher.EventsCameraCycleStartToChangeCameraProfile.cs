/*
 * Continues the dispatcher's per-action events with the same three-part scheme: a private delegate
 * field, a public event, and a one-line raise_ method. The event's add and remove accessors
 * rebuild the field with Delegate.Combine and Delegate.Remove. The raise_ method invokes the field
 * through the null-conditional operator. Each action is written as one event declaration followed
 * by its raise_ method. No event here reads or writes another's field, so actions such as on and
 * off, start and stop, or set and clear are linked only by the code that calls them.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public partial class ElleviaActionDispatcher : System.IDisposable
  {
    /// <summary>
    /// Each action is its own event, kept in the _OnX field that Dispatch reads; it stays null
    /// until a handler is added, and raise_OnX then does nothing.
    /// </summary>
    public event GCore_Action_CameraCycleStartEventHandler OnCameraCycleStart { add { _OnCameraCycleStart = (GCore_Action_CameraCycleStartEventHandler)System.Delegate.Combine(_OnCameraCycleStart, value); } remove { _OnCameraCycleStart = (GCore_Action_CameraCycleStartEventHandler)System.Delegate.Remove(_OnCameraCycleStart, value); } }
    /// <summary>
    /// The whole body is the null-conditional invoke. An exception from a handler leaves this
    /// method, and the handlers after it in the list are skipped for that raise.
    /// </summary>
    public void raise_OnCameraCycleStart(object sender, GCore_Action_CameraCycleStartEventArgs e) { _OnCameraCycleStart?.Invoke(sender, e); }

    /// <summary>
    /// Start and stop for the camera cycle use two fields. Raising stop when no cycle was started
    /// still notifies stop subscribers, since no running flag exists here.
    /// </summary>
    public event GCore_Action_CameraCycleStopEventHandler OnCameraCycleStop { add { _OnCameraCycleStop = (GCore_Action_CameraCycleStopEventHandler)System.Delegate.Combine(_OnCameraCycleStop, value); } remove { _OnCameraCycleStop = (GCore_Action_CameraCycleStopEventHandler)System.Delegate.Remove(_OnCameraCycleStop, value); } }
    public void raise_OnCameraCycleStop(object sender, GCore_Action_CameraCycleStopEventArgs e) { _OnCameraCycleStop?.Invoke(sender, e); }

    /// <summary>
    /// Unlike the on and off pairs, day/night mode is a single event, and the dispatcher reads
    /// nothing from e before handing it on.
    /// </summary>
    public event GCore_Action_CameraDayNightModeEventHandler OnCameraDayNightMode { add { _OnCameraDayNightMode = (GCore_Action_CameraDayNightModeEventHandler)System.Delegate.Combine(_OnCameraDayNightMode, value); } remove { _OnCameraDayNightMode = (GCore_Action_CameraDayNightModeEventHandler)System.Delegate.Remove(_OnCameraDayNightMode, value); } }
    public void raise_OnCameraDayNightMode(object sender, GCore_Action_CameraDayNightModeEventArgs e) { _OnCameraDayNightMode?.Invoke(sender, e); }

    /// <summary>
    /// Light on and off are separate events. A subscriber that tracks the light's state has to
    /// handle both, because neither event carries the other state.
    /// </summary>
    public event GCore_Action_CameraLightOffEventHandler OnCameraLightOff { add { _OnCameraLightOff = (GCore_Action_CameraLightOffEventHandler)System.Delegate.Combine(_OnCameraLightOff, value); } remove { _OnCameraLightOff = (GCore_Action_CameraLightOffEventHandler)System.Delegate.Remove(_OnCameraLightOff, value); } }
    /// <summary>
    /// Raising light off twice in a row calls the off handlers twice, because nothing records that
    /// the light is already off.
    /// </summary>
    public void raise_OnCameraLightOff(object sender, GCore_Action_CameraLightOffEventArgs e) { _OnCameraLightOff?.Invoke(sender, e); }

    public event GCore_Action_CameraLightOnEventHandler OnCameraLightOn { add { _OnCameraLightOn = (GCore_Action_CameraLightOnEventHandler)System.Delegate.Combine(_OnCameraLightOn, value); } remove { _OnCameraLightOn = (GCore_Action_CameraLightOnEventHandler)System.Delegate.Remove(_OnCameraLightOn, value); } }
    public void raise_OnCameraLightOn(object sender, GCore_Action_CameraLightOnEventArgs e) { _OnCameraLightOn?.Invoke(sender, e); }

    /// <summary>
    /// The manual iris events follow the same split. A handler attached only to
    /// OnCameraManualIrisOn is never called when off is raised.
    /// </summary>
    public event GCore_Action_CameraManualIrisOffEventHandler OnCameraManualIrisOff { add { _OnCameraManualIrisOff = (GCore_Action_CameraManualIrisOffEventHandler)System.Delegate.Combine(_OnCameraManualIrisOff, value); } remove { _OnCameraManualIrisOff = (GCore_Action_CameraManualIrisOffEventHandler)System.Delegate.Remove(_OnCameraManualIrisOff, value); } }
    /// <summary>
    /// Raising an event nobody has subscribed to is allowed and silent. No return value or
    /// exception shows that the call reached no one.
    /// </summary>
    public void raise_OnCameraManualIrisOff(object sender, GCore_Action_CameraManualIrisOffEventArgs e) { _OnCameraManualIrisOff?.Invoke(sender, e); }

    public event GCore_Action_CameraManualIrisOnEventHandler OnCameraManualIrisOn { add { _OnCameraManualIrisOn = (GCore_Action_CameraManualIrisOnEventHandler)System.Delegate.Combine(_OnCameraManualIrisOn, value); } remove { _OnCameraManualIrisOn = (GCore_Action_CameraManualIrisOnEventHandler)System.Delegate.Remove(_OnCameraManualIrisOn, value); } }
    public void raise_OnCameraManualIrisOn(object sender, GCore_Action_CameraManualIrisOnEventArgs e) { _OnCameraManualIrisOn?.Invoke(sender, e); }

    /// <summary>
    /// Camera off and on have separate fields, so unsubscribing from one leaves the other's
    /// handlers in place.
    /// </summary>
    public event GCore_Action_CameraOffEventHandler OnCameraOff { add { _OnCameraOff = (GCore_Action_CameraOffEventHandler)System.Delegate.Combine(_OnCameraOff, value); } remove { _OnCameraOff = (GCore_Action_CameraOffEventHandler)System.Delegate.Remove(_OnCameraOff, value); } }
    public void raise_OnCameraOff(object sender, GCore_Action_CameraOffEventArgs e) { _OnCameraOff?.Invoke(sender, e); }

    /// <summary>
    /// Camera on handlers run in subscription order, so a handler that needs another's effects has
    /// to be added after it.
    /// </summary>
    public event GCore_Action_CameraOnEventHandler OnCameraOn { add { _OnCameraOn = (GCore_Action_CameraOnEventHandler)System.Delegate.Combine(_OnCameraOn, value); } remove { _OnCameraOn = (GCore_Action_CameraOnEventHandler)System.Delegate.Remove(_OnCameraOn, value); } }
    public void raise_OnCameraOn(object sender, GCore_Action_CameraOnEventArgs e) { _OnCameraOn?.Invoke(sender, e); }

    /// <summary>
    /// Pump, wash, text and version each have their own off and on events in this same shape. A
    /// change to the subscribe or raise steps has to be repeated for every one of them.
    /// </summary>
    public event GCore_Action_CameraPumpOffEventHandler OnCameraPumpOff { add { _OnCameraPumpOff = (GCore_Action_CameraPumpOffEventHandler)System.Delegate.Combine(_OnCameraPumpOff, value); } remove { _OnCameraPumpOff = (GCore_Action_CameraPumpOffEventHandler)System.Delegate.Remove(_OnCameraPumpOff, value); } }
    public void raise_OnCameraPumpOff(object sender, GCore_Action_CameraPumpOffEventArgs e) { _OnCameraPumpOff?.Invoke(sender, e); }

    public event GCore_Action_CameraPumpOnEventHandler OnCameraPumpOn { add { _OnCameraPumpOn = (GCore_Action_CameraPumpOnEventHandler)System.Delegate.Combine(_OnCameraPumpOn, value); } remove { _OnCameraPumpOn = (GCore_Action_CameraPumpOnEventHandler)System.Delegate.Remove(_OnCameraPumpOn, value); } }
    public void raise_OnCameraPumpOn(object sender, GCore_Action_CameraPumpOnEventArgs e) { _OnCameraPumpOn?.Invoke(sender, e); }

    /// <summary>
    /// Push AF has no off counterpart. Each raise is a separate notification, and nothing is stored
    /// between calls.
    /// </summary>
    public event GCore_Action_CameraPushAFEventHandler OnCameraPushAF { add { _OnCameraPushAF = (GCore_Action_CameraPushAFEventHandler)System.Delegate.Combine(_OnCameraPushAF, value); } remove { _OnCameraPushAF = (GCore_Action_CameraPushAFEventHandler)System.Delegate.Remove(_OnCameraPushAF, value); } }
    public void raise_OnCameraPushAF(object sender, GCore_Action_CameraPushAFEventArgs e) { _OnCameraPushAF?.Invoke(sender, e); }

    public event GCore_Action_CameraRAWOutputEventHandler OnCameraRAWOutput { add { _OnCameraRAWOutput = (GCore_Action_CameraRAWOutputEventHandler)System.Delegate.Combine(_OnCameraRAWOutput, value); } remove { _OnCameraRAWOutput = (GCore_Action_CameraRAWOutputEventHandler)System.Delegate.Remove(_OnCameraRAWOutput, value); } }
    public void raise_OnCameraRAWOutput(object sender, GCore_Action_CameraRAWOutputEventArgs e) { _OnCameraRAWOutput?.Invoke(sender, e); }

    /// <summary>
    /// Subscribing the same method twice makes it run twice per raise. Adding H twice and then
    /// removing it once leaves one H in the list.
    /// </summary>
    public event GCore_Action_CameraSelectCharModeEventHandler OnCameraSelectCharMode { add { _OnCameraSelectCharMode = (GCore_Action_CameraSelectCharModeEventHandler)System.Delegate.Combine(_OnCameraSelectCharMode, value); } remove { _OnCameraSelectCharMode = (GCore_Action_CameraSelectCharModeEventHandler)System.Delegate.Remove(_OnCameraSelectCharMode, value); } }
    public void raise_OnCameraSelectCharMode(object sender, GCore_Action_CameraSelectCharModeEventArgs e) { _OnCameraSelectCharMode?.Invoke(sender, e); }

    /// <summary>
    /// Setting the preposition text and clearing it are independent events, so a subscriber that
    /// caches the text also needs OnCameraClearPrePosText.
    /// </summary>
    public event GCore_Action_CameraSetPrePosTextEventHandler OnCameraSetPrePosText { add { _OnCameraSetPrePosText = (GCore_Action_CameraSetPrePosTextEventHandler)System.Delegate.Combine(_OnCameraSetPrePosText, value); } remove { _OnCameraSetPrePosText = (GCore_Action_CameraSetPrePosTextEventHandler)System.Delegate.Remove(_OnCameraSetPrePosText, value); } }
    public void raise_OnCameraSetPrePosText(object sender, GCore_Action_CameraSetPrePosTextEventArgs e) { _OnCameraSetPrePosText?.Invoke(sender, e); }

    /// <summary>
    /// The U, V, X and Y special functions each have their own on and off event. Handlers must be
    /// attached per letter, since there is no shared event for all of them.
    /// </summary>
    public event GCore_Action_CameraSpecFuncUOffEventHandler OnCameraSpecFuncUOff { add { _OnCameraSpecFuncUOff = (GCore_Action_CameraSpecFuncUOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncUOff, value); } remove { _OnCameraSpecFuncUOff = (GCore_Action_CameraSpecFuncUOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncUOff, value); } }
    public void raise_OnCameraSpecFuncUOff(object sender, GCore_Action_CameraSpecFuncUOffEventArgs e) { _OnCameraSpecFuncUOff?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncUOnEventHandler OnCameraSpecFuncUOn { add { _OnCameraSpecFuncUOn = (GCore_Action_CameraSpecFuncUOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncUOn, value); } remove { _OnCameraSpecFuncUOn = (GCore_Action_CameraSpecFuncUOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncUOn, value); } }
    /// <summary>
    /// No single subscription covers every special function. A client that wants all eight on and
    /// off events for U, V, X and Y attaches eight handlers.
    /// </summary>
    public void raise_OnCameraSpecFuncUOn(object sender, GCore_Action_CameraSpecFuncUOnEventArgs e) { _OnCameraSpecFuncUOn?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncVOffEventHandler OnCameraSpecFuncVOff { add { _OnCameraSpecFuncVOff = (GCore_Action_CameraSpecFuncVOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncVOff, value); } remove { _OnCameraSpecFuncVOff = (GCore_Action_CameraSpecFuncVOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncVOff, value); } }
    public void raise_OnCameraSpecFuncVOff(object sender, GCore_Action_CameraSpecFuncVOffEventArgs e) { _OnCameraSpecFuncVOff?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncVOnEventHandler OnCameraSpecFuncVOn { add { _OnCameraSpecFuncVOn = (GCore_Action_CameraSpecFuncVOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncVOn, value); } remove { _OnCameraSpecFuncVOn = (GCore_Action_CameraSpecFuncVOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncVOn, value); } }
    public void raise_OnCameraSpecFuncVOn(object sender, GCore_Action_CameraSpecFuncVOnEventArgs e) { _OnCameraSpecFuncVOn?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncXOffEventHandler OnCameraSpecFuncXOff { add { _OnCameraSpecFuncXOff = (GCore_Action_CameraSpecFuncXOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncXOff, value); } remove { _OnCameraSpecFuncXOff = (GCore_Action_CameraSpecFuncXOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncXOff, value); } }
    public void raise_OnCameraSpecFuncXOff(object sender, GCore_Action_CameraSpecFuncXOffEventArgs e) { _OnCameraSpecFuncXOff?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncXOnEventHandler OnCameraSpecFuncXOn { add { _OnCameraSpecFuncXOn = (GCore_Action_CameraSpecFuncXOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncXOn, value); } remove { _OnCameraSpecFuncXOn = (GCore_Action_CameraSpecFuncXOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncXOn, value); } }
    public void raise_OnCameraSpecFuncXOn(object sender, GCore_Action_CameraSpecFuncXOnEventArgs e) { _OnCameraSpecFuncXOn?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncYOffEventHandler OnCameraSpecFuncYOff { add { _OnCameraSpecFuncYOff = (GCore_Action_CameraSpecFuncYOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncYOff, value); } remove { _OnCameraSpecFuncYOff = (GCore_Action_CameraSpecFuncYOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncYOff, value); } }
    public void raise_OnCameraSpecFuncYOff(object sender, GCore_Action_CameraSpecFuncYOffEventArgs e) { _OnCameraSpecFuncYOff?.Invoke(sender, e); }

    public event GCore_Action_CameraSpecFuncYOnEventHandler OnCameraSpecFuncYOn { add { _OnCameraSpecFuncYOn = (GCore_Action_CameraSpecFuncYOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncYOn, value); } remove { _OnCameraSpecFuncYOn = (GCore_Action_CameraSpecFuncYOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncYOn, value); } }
    public void raise_OnCameraSpecFuncYOn(object sender, GCore_Action_CameraSpecFuncYOnEventArgs e) { _OnCameraSpecFuncYOn?.Invoke(sender, e); }

    /// <summary>
    /// Stop all is its own event. Raising it does not raise tour stop, cycle stop or any other stop
    /// event, so their subscribers are not called.
    /// </summary>
    public event GCore_Action_CameraStopAllEventHandler OnCameraStopAll { add { _OnCameraStopAll = (GCore_Action_CameraStopAllEventHandler)System.Delegate.Combine(_OnCameraStopAll, value); } remove { _OnCameraStopAll = (GCore_Action_CameraStopAllEventHandler)System.Delegate.Remove(_OnCameraStopAll, value); } }
    public void raise_OnCameraStopAll(object sender, GCore_Action_CameraStopAllEventArgs e) { _OnCameraStopAll?.Invoke(sender, e); }

    /// <summary>
    /// Text off and text on share no flag, so subscribers see each raise even when it repeats the
    /// previous state.
    /// </summary>
    public event GCore_Action_CameraTextOffEventHandler OnCameraTextOff { add { _OnCameraTextOff = (GCore_Action_CameraTextOffEventHandler)System.Delegate.Combine(_OnCameraTextOff, value); } remove { _OnCameraTextOff = (GCore_Action_CameraTextOffEventHandler)System.Delegate.Remove(_OnCameraTextOff, value); } }
    public void raise_OnCameraTextOff(object sender, GCore_Action_CameraTextOffEventArgs e) { _OnCameraTextOff?.Invoke(sender, e); }

    public event GCore_Action_CameraTextOnEventHandler OnCameraTextOn { add { _OnCameraTextOn = (GCore_Action_CameraTextOnEventHandler)System.Delegate.Combine(_OnCameraTextOn, value); } remove { _OnCameraTextOn = (GCore_Action_CameraTextOnEventHandler)System.Delegate.Remove(_OnCameraTextOn, value); } }
    public void raise_OnCameraTextOn(object sender, GCore_Action_CameraTextOnEventArgs e) { _OnCameraTextOn?.Invoke(sender, e); }

    /// <summary>
    /// Tour control is split into six events: start, stop, pause, resume, next and previous. A
    /// subscriber that follows tour position or pause state needs all of them.
    /// </summary>
    public event GCore_Action_CameraTourNextEventHandler OnCameraTourNext { add { _OnCameraTourNext = (GCore_Action_CameraTourNextEventHandler)System.Delegate.Combine(_OnCameraTourNext, value); } remove { _OnCameraTourNext = (GCore_Action_CameraTourNextEventHandler)System.Delegate.Remove(_OnCameraTourNext, value); } }
    /// <summary>
    /// The dispatcher stores no tour position. Any step count a subscriber keeps for next and
    /// previous is its own bookkeeping.
    /// </summary>
    public void raise_OnCameraTourNext(object sender, GCore_Action_CameraTourNextEventArgs e) { _OnCameraTourNext?.Invoke(sender, e); }

    public event GCore_Action_CameraTourPauseEventHandler OnCameraTourPause { add { _OnCameraTourPause = (GCore_Action_CameraTourPauseEventHandler)System.Delegate.Combine(_OnCameraTourPause, value); } remove { _OnCameraTourPause = (GCore_Action_CameraTourPauseEventHandler)System.Delegate.Remove(_OnCameraTourPause, value); } }
    /// <summary>
    /// Pause raises reach only pause subscribers. Next and previous raised afterwards still run
    /// their handlers, since nothing records a paused tour.
    /// </summary>
    public void raise_OnCameraTourPause(object sender, GCore_Action_CameraTourPauseEventArgs e) { _OnCameraTourPause?.Invoke(sender, e); }

    public event GCore_Action_CameraTourPrevEventHandler OnCameraTourPrev { add { _OnCameraTourPrev = (GCore_Action_CameraTourPrevEventHandler)System.Delegate.Combine(_OnCameraTourPrev, value); } remove { _OnCameraTourPrev = (GCore_Action_CameraTourPrevEventHandler)System.Delegate.Remove(_OnCameraTourPrev, value); } }
    public void raise_OnCameraTourPrev(object sender, GCore_Action_CameraTourPrevEventArgs e) { _OnCameraTourPrev?.Invoke(sender, e); }

    public event GCore_Action_CameraTourResumeEventHandler OnCameraTourResume { add { _OnCameraTourResume = (GCore_Action_CameraTourResumeEventHandler)System.Delegate.Combine(_OnCameraTourResume, value); } remove { _OnCameraTourResume = (GCore_Action_CameraTourResumeEventHandler)System.Delegate.Remove(_OnCameraTourResume, value); } }
    /// <summary>
    /// Resume without an earlier pause is passed on like any other raise, because the dispatcher
    /// does not compare it with past events.
    /// </summary>
    public void raise_OnCameraTourResume(object sender, GCore_Action_CameraTourResumeEventArgs e) { _OnCameraTourResume?.Invoke(sender, e); }

    public event GCore_Action_CameraTourStartEventHandler OnCameraTourStart { add { _OnCameraTourStart = (GCore_Action_CameraTourStartEventHandler)System.Delegate.Combine(_OnCameraTourStart, value); } remove { _OnCameraTourStart = (GCore_Action_CameraTourStartEventHandler)System.Delegate.Remove(_OnCameraTourStart, value); } }
    public void raise_OnCameraTourStart(object sender, GCore_Action_CameraTourStartEventArgs e) { _OnCameraTourStart?.Invoke(sender, e); }

    /// <summary>
    /// Stopping a tour resets nothing in the dispatcher, and a later tour start simply calls the
    /// start handlers again.
    /// </summary>
    public event GCore_Action_CameraTourStopEventHandler OnCameraTourStop { add { _OnCameraTourStop = (GCore_Action_CameraTourStopEventHandler)System.Delegate.Combine(_OnCameraTourStop, value); } remove { _OnCameraTourStop = (GCore_Action_CameraTourStopEventHandler)System.Delegate.Remove(_OnCameraTourStop, value); } }
    public void raise_OnCameraTourStop(object sender, GCore_Action_CameraTourStopEventArgs e) { _OnCameraTourStop?.Invoke(sender, e); }

    public event GCore_Action_CameraVersionOffEventHandler OnCameraVersionOff { add { _OnCameraVersionOff = (GCore_Action_CameraVersionOffEventHandler)System.Delegate.Combine(_OnCameraVersionOff, value); } remove { _OnCameraVersionOff = (GCore_Action_CameraVersionOffEventHandler)System.Delegate.Remove(_OnCameraVersionOff, value); } }
    public void raise_OnCameraVersionOff(object sender, GCore_Action_CameraVersionOffEventArgs e) { _OnCameraVersionOff?.Invoke(sender, e); }

    /// <summary>
    /// Version on and off follow the same rules: one field each, no shared state, and a raise that
    /// calls only its own list.
    /// </summary>
    public event GCore_Action_CameraVersionOnEventHandler OnCameraVersionOn { add { _OnCameraVersionOn = (GCore_Action_CameraVersionOnEventHandler)System.Delegate.Combine(_OnCameraVersionOn, value); } remove { _OnCameraVersionOn = (GCore_Action_CameraVersionOnEventHandler)System.Delegate.Remove(_OnCameraVersionOn, value); } }
    public void raise_OnCameraVersionOn(object sender, GCore_Action_CameraVersionOnEventArgs e) { _OnCameraVersionOn?.Invoke(sender, e); }

    public event GCore_Action_CameraWashOffEventHandler OnCameraWashOff { add { _OnCameraWashOff = (GCore_Action_CameraWashOffEventHandler)System.Delegate.Combine(_OnCameraWashOff, value); } remove { _OnCameraWashOff = (GCore_Action_CameraWashOffEventHandler)System.Delegate.Remove(_OnCameraWashOff, value); } }
    public void raise_OnCameraWashOff(object sender, GCore_Action_CameraWashOffEventArgs e) { _OnCameraWashOff?.Invoke(sender, e); }

    /// <summary>
    /// Wash on and off are the last camera pair. Like the rest, their raise_ methods do nothing
    /// until a handler is added.
    /// </summary>
    public event GCore_Action_CameraWashOnEventHandler OnCameraWashOn { add { _OnCameraWashOn = (GCore_Action_CameraWashOnEventHandler)System.Delegate.Combine(_OnCameraWashOn, value); } remove { _OnCameraWashOn = (GCore_Action_CameraWashOnEventHandler)System.Delegate.Remove(_OnCameraWashOn, value); } }
    public void raise_OnCameraWashOn(object sender, GCore_Action_CameraWashOnEventArgs e) { _OnCameraWashOn?.Invoke(sender, e); }

    /// <summary>
    /// This bus-data event sits beside the camera actions in the same dispatcher. Its handler type
    /// is separate from the camera ones.
    /// </summary>
    public event GCore_Action_CANBusDataEventHandler OnCANBusData { add { _OnCANBusData = (GCore_Action_CANBusDataEventHandler)System.Delegate.Combine(_OnCANBusData, value); } remove { _OnCANBusData = (GCore_Action_CANBusDataEventHandler)System.Delegate.Remove(_OnCANBusData, value); } }
    /// <summary>
    /// CAN bus data goes out one raise per call, with no buffering. If no handler is attached at
    /// that moment, the data is not kept.
    /// </summary>
    public void raise_OnCANBusData(object sender, GCore_Action_CANBusDataEventArgs e) { _OnCANBusData?.Invoke(sender, e); }

    /// <summary>
    /// Cancelling an export is only a notification here. The dispatcher cancels nothing itself, so
    /// any effect depends on the handlers.
    /// </summary>
    public event GCore_Action_CancelExportEventHandler OnCancelExport { add { _OnCancelExport = (GCore_Action_CancelExportEventHandler)System.Delegate.Combine(_OnCancelExport, value); } remove { _OnCancelExport = (GCore_Action_CancelExportEventHandler)System.Delegate.Remove(_OnCancelExport, value); } }
    public void raise_OnCancelExport(object sender, GCore_Action_CancelExportEventArgs e) { _OnCancelExport?.Invoke(sender, e); }

    /// <summary>
    /// Case closed and case opened are separate events, and the dispatcher keeps no record of open
    /// cases. Closing a case that was never opened still reaches the closed subscribers.
    /// </summary>
    public event GCore_Action_CaseClosedEventHandler OnCaseClosed { add { _OnCaseClosed = (GCore_Action_CaseClosedEventHandler)System.Delegate.Combine(_OnCaseClosed, value); } remove { _OnCaseClosed = (GCore_Action_CaseClosedEventHandler)System.Delegate.Remove(_OnCaseClosed, value); } }
    public void raise_OnCaseClosed(object sender, GCore_Action_CaseClosedEventArgs e) { _OnCaseClosed?.Invoke(sender, e); }

    public event GCore_Action_CaseOpenedEventHandler OnCaseOpened { add { _OnCaseOpened = (GCore_Action_CaseOpenedEventHandler)System.Delegate.Combine(_OnCaseOpened, value); } remove { _OnCaseOpened = (GCore_Action_CaseOpenedEventHandler)System.Delegate.Remove(_OnCaseOpened, value); } }
    public void raise_OnCaseOpened(object sender, GCore_Action_CaseOpenedEventArgs e) { _OnCaseOpened?.Invoke(sender, e); }

    /// <summary>
    /// The dispatcher does not look inside e, so selecting or checking the parameter set is left
    /// entirely to the handlers.
    /// </summary>
    public event GCore_Action_ChangeADParameterSetEventHandler OnChangeADParameterSet { add { _OnChangeADParameterSet = (GCore_Action_ChangeADParameterSetEventHandler)System.Delegate.Combine(_OnChangeADParameterSet, value); } remove { _OnChangeADParameterSet = (GCore_Action_ChangeADParameterSetEventHandler)System.Delegate.Remove(_OnChangeADParameterSet, value); } }
    public void raise_OnChangeADParameterSet(object sender, GCore_Action_ChangeADParameterSetEventArgs e) { _OnChangeADParameterSet?.Invoke(sender, e); }

    /// <summary>
    /// Changing a camera profile and applying one are different events with different handler
    /// types, so subscribers to OnCameraApplyProfile are not called here.
    /// </summary>
    public event GCore_Action_ChangeCameraProfileEventHandler OnChangeCameraProfile { add { _OnChangeCameraProfile = (GCore_Action_ChangeCameraProfileEventHandler)System.Delegate.Combine(_OnChangeCameraProfile, value); } remove { _OnChangeCameraProfile = (GCore_Action_ChangeCameraProfileEventHandler)System.Delegate.Remove(_OnChangeCameraProfile, value); } }
    /// <summary>
    /// Like every raise_ method in the class, this one is public, so any code with a reference to
    /// the dispatcher can raise this action.
    /// </summary>
    public void raise_OnChangeCameraProfile(object sender, GCore_Action_ChangeCameraProfileEventArgs e) { _OnChangeCameraProfile?.Invoke(sender, e); }
  }
}
