/*
 * Relays viewer, watchdog and zoom actions to subscribers: each action has a public event whose
 * add and remove accessors update its own delegate field, and a public raise_ method that calls
 * whatever handlers that field holds at that moment. A caller that detects an action calls the
 * matching raise_ method, and subscribers attach through the event; nothing sits between the two,
 * so no filtering, queuing or state checks happen here. The events share no state with one
 * another, so raising one never raises another. The class also carries the usual
 * Dispose()/Dispose(bool) pair for IDisposable.
 */
using System;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public partial class ElleviaActionDispatcher: IDisposable
  {
    /// <summary>
    /// Each event keeps its handlers in one multicast delegate field, and the accessors below
    /// replace that field with a new delegate rather than changing it in place, because delegates
    /// are immutable.
    /// </summary>
    public event GCore_Action_ViewerPlayFromTimeEventHandler OnViewerPlayFromTime
    {
      // Delegate.Combine returns the base Delegate type, hence the cast. It appends value to the
      // end of the invocation list and returns the other operand when either one is null. A
      // handler added twice therefore runs twice per raise.
      add { _OnViewerPlayFromTime = (GCore_Action_ViewerPlayFromTimeEventHandler)Delegate.Combine(_OnViewerPlayFromTime, value); }
      // Delegate.Remove takes out only the last matching occurrence and leaves the list unchanged
      // when value is absent. When the last handler goes it returns null, which is why every
      // raise_ method uses ?.Invoke.
      remove { _OnViewerPlayFromTime = (GCore_Action_ViewerPlayFromTimeEventHandler)Delegate.Remove(_OnViewerPlayFromTime, value); }
    }
    /// <summary>
    /// Handlers run synchronously on the caller's thread, in subscription order. An exception from
    /// one handler skips the rest and reaches the caller. The field is null until something
    /// subscribes, so raising with no subscriber does nothing.
    /// </summary>
    public void raise_OnViewerPlayFromTime(object sender, GCore_Action_ViewerPlayFromTimeEventArgs e)
    {
      _OnViewerPlayFromTime?.Invoke(sender, e);
    }

    public event GCore_Action_ViewerPlayModeChangedEventHandler OnViewerPlayModeChanged
    {
      add { _OnViewerPlayModeChanged = (GCore_Action_ViewerPlayModeChangedEventHandler)Delegate.Combine(_OnViewerPlayModeChanged, value); }
      remove { _OnViewerPlayModeChanged = (GCore_Action_ViewerPlayModeChangedEventHandler)Delegate.Remove(_OnViewerPlayModeChanged, value); }
    }
    /// <summary>
    /// Same rules as raise_OnViewerPlayFromTime: with no subscriber this does nothing.
    /// </summary>
    public void raise_OnViewerPlayModeChanged(object sender, GCore_Action_ViewerPlayModeChangedEventArgs e)
    {
      _OnViewerPlayModeChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// This event and every one after it follow the OnViewerPlayFromTime pattern: a Combine/Remove
    /// accessor pair over its own field, and a raise_ method that passes sender and e unchanged to
    /// each handler.
    /// </summary>
    public event GCore_Action_ViewerPrintPictureEventHandler OnViewerPrintPicture
    {
      add { _OnViewerPrintPicture = (GCore_Action_ViewerPrintPictureEventHandler)Delegate.Combine(_OnViewerPrintPicture, value); }
      remove { _OnViewerPrintPicture = (GCore_Action_ViewerPrintPictureEventHandler)Delegate.Remove(_OnViewerPrintPicture, value); }
    }
    public void raise_OnViewerPrintPicture(object sender, GCore_Action_ViewerPrintPictureEventArgs e)
    {
      // Every handler receives the same sender and e. When e is an object, a change one handler
      // makes to it is visible to the handlers that run after it.
      _OnViewerPrintPicture?.Invoke(sender, e);
    }

    public event GCore_Action_ViewerSelectEventHandler OnViewerSelect
    {
      add { _OnViewerSelect = (GCore_Action_ViewerSelectEventHandler)Delegate.Combine(_OnViewerSelect, value); }
      remove { _OnViewerSelect = (GCore_Action_ViewerSelectEventHandler)Delegate.Remove(_OnViewerSelect, value); }
    }
    public void raise_OnViewerSelect(object sender, GCore_Action_ViewerSelectEventArgs e)
    {
      _OnViewerSelect?.Invoke(sender, e);
    }

    /// <summary>
    /// OnViewerSelectionChanged and OnViewerSelect use separate fields, so raising either one does
    /// not reach subscribers of the other.
    /// </summary>
    public event GCore_Action_ViewerSelectionChangedEventHandler OnViewerSelectionChanged
    {
      add { _OnViewerSelectionChanged = (GCore_Action_ViewerSelectionChangedEventHandler)Delegate.Combine(_OnViewerSelectionChanged, value); }
      remove { _OnViewerSelectionChanged = (GCore_Action_ViewerSelectionChangedEventHandler)Delegate.Remove(_OnViewerSelectionChanged, value); }
    }
    public void raise_OnViewerSelectionChanged(object sender, GCore_Action_ViewerSelectionChangedEventArgs e)
    {
      _OnViewerSelectionChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// OnViewerSetPlayMode does not raise OnViewerPlayModeChanged by itself. A caller that wants
    /// both notifications must call both raise_ methods.
    /// </summary>
    public event GCore_Action_ViewerSetPlayModeEventHandler OnViewerSetPlayMode
    {
      add { _OnViewerSetPlayMode = (GCore_Action_ViewerSetPlayModeEventHandler)Delegate.Combine(_OnViewerSetPlayMode, value); }
      remove { _OnViewerSetPlayMode = (GCore_Action_ViewerSetPlayModeEventHandler)Delegate.Remove(_OnViewerSetPlayMode, value); }
    }
    public void raise_OnViewerSetPlayMode(object sender, GCore_Action_ViewerSetPlayModeEventArgs e)
    {
      _OnViewerSetPlayMode?.Invoke(sender, e);
    }

    /// <summary>
    /// The ByInstance, ByKey and ByType alarm events are independent, each with its own field, so a
    /// subscriber must attach to every variant it needs to hear about.
    /// </summary>
    public event GCore_Action_ViewerShowAlarmByInstanceEventHandler OnViewerShowAlarmByInstance
    {
      add { _OnViewerShowAlarmByInstance = (GCore_Action_ViewerShowAlarmByInstanceEventHandler)Delegate.Combine(_OnViewerShowAlarmByInstance, value); }
      remove { _OnViewerShowAlarmByInstance = (GCore_Action_ViewerShowAlarmByInstanceEventHandler)Delegate.Remove(_OnViewerShowAlarmByInstance, value); }
    }
    public void raise_OnViewerShowAlarmByInstance(object sender, GCore_Action_ViewerShowAlarmByInstanceEventArgs e)
    {
      _OnViewerShowAlarmByInstance?.Invoke(sender, e);
    }

    public event GCore_Action_ViewerShowAlarmByKeyEventHandler OnViewerShowAlarmByKey
    {
      add { _OnViewerShowAlarmByKey = (GCore_Action_ViewerShowAlarmByKeyEventHandler)Delegate.Combine(_OnViewerShowAlarmByKey, value); }
      remove { _OnViewerShowAlarmByKey = (GCore_Action_ViewerShowAlarmByKeyEventHandler)Delegate.Remove(_OnViewerShowAlarmByKey, value); }
    }
    public void raise_OnViewerShowAlarmByKey(object sender, GCore_Action_ViewerShowAlarmByKeyEventArgs e)
    {
      _OnViewerShowAlarmByKey?.Invoke(sender, e);
    }

    public event GCore_Action_ViewerShowAlarmByTypeEventHandler OnViewerShowAlarmByType
    {
      add { _OnViewerShowAlarmByType = (GCore_Action_ViewerShowAlarmByTypeEventHandler)Delegate.Combine(_OnViewerShowAlarmByType, value); }
      remove { _OnViewerShowAlarmByType = (GCore_Action_ViewerShowAlarmByTypeEventHandler)Delegate.Remove(_OnViewerShowAlarmByType, value); }
    }
    public void raise_OnViewerShowAlarmByType(object sender, GCore_Action_ViewerShowAlarmByTypeEventArgs e)
    {
      _OnViewerShowAlarmByType?.Invoke(sender, e);
    }

    public event GCore_Action_ViewerSyncAudioAndVideoEventHandler OnViewerSyncAudioAndVideo
    {
      add { _OnViewerSyncAudioAndVideo = (GCore_Action_ViewerSyncAudioAndVideoEventHandler)Delegate.Combine(_OnViewerSyncAudioAndVideo, value); }
      remove { _OnViewerSyncAudioAndVideo = (GCore_Action_ViewerSyncAudioAndVideoEventHandler)Delegate.Remove(_OnViewerSyncAudioAndVideo, value); }
    }
    public void raise_OnViewerSyncAudioAndVideo(object sender, GCore_Action_ViewerSyncAudioAndVideoEventArgs e)
    {
      _OnViewerSyncAudioAndVideo?.Invoke(sender, e);
    }

    public event GCore_Action_ViewerTextOutputEventHandler OnViewerTextOutput
    {
      add { _OnViewerTextOutput = (GCore_Action_ViewerTextOutputEventHandler)Delegate.Combine(_OnViewerTextOutput, value); }
      remove { _OnViewerTextOutput = (GCore_Action_ViewerTextOutputEventHandler)Delegate.Remove(_OnViewerTextOutput, value); }
    }
    public void raise_OnViewerTextOutput(object sender, GCore_Action_ViewerTextOutputEventArgs e)
    {
      _OnViewerTextOutput?.Invoke(sender, e);
    }

    /// <summary>
    /// Activate, Deactivate and Trigger are relayed independently. Nothing here records whether a
    /// watchdog is active, so Trigger reaches its handlers even with no prior Activate.
    /// </summary>
    public event GCore_Action_WatchdogActivateEventHandler OnWatchdogActivate
    {
      add { _OnWatchdogActivate = (GCore_Action_WatchdogActivateEventHandler)Delegate.Combine(_OnWatchdogActivate, value); }
      remove { _OnWatchdogActivate = (GCore_Action_WatchdogActivateEventHandler)Delegate.Remove(_OnWatchdogActivate, value); }
    }
    public void raise_OnWatchdogActivate(object sender, GCore_Action_WatchdogActivateEventArgs e)
    {
      _OnWatchdogActivate?.Invoke(sender, e);
    }

    public event GCore_Action_WatchdogDeactivateEventHandler OnWatchdogDeactivate
    {
      add { _OnWatchdogDeactivate = (GCore_Action_WatchdogDeactivateEventHandler)Delegate.Combine(_OnWatchdogDeactivate, value); }
      remove { _OnWatchdogDeactivate = (GCore_Action_WatchdogDeactivateEventHandler)Delegate.Remove(_OnWatchdogDeactivate, value); }
    }
    public void raise_OnWatchdogDeactivate(object sender, GCore_Action_WatchdogDeactivateEventArgs e)
    {
      _OnWatchdogDeactivate?.Invoke(sender, e);
    }

    public event GCore_Action_WatchdogTriggerEventHandler OnWatchdogTrigger
    {
      add { _OnWatchdogTrigger = (GCore_Action_WatchdogTriggerEventHandler)Delegate.Combine(_OnWatchdogTrigger, value); }
      remove { _OnWatchdogTrigger = (GCore_Action_WatchdogTriggerEventHandler)Delegate.Remove(_OnWatchdogTrigger, value); }
    }
    public void raise_OnWatchdogTrigger(object sender, GCore_Action_WatchdogTriggerEventArgs e)
    {
      _OnWatchdogTrigger?.Invoke(sender, e);
    }

    /// <summary>
    /// OnZoomStop is never raised automatically after OnZoomIn or OnZoomOut. Each of the three
    /// fires only when its own raise_ method is called.
    /// </summary>
    public event GCore_Action_ZoomInEventHandler OnZoomIn
    {
      add { _OnZoomIn = (GCore_Action_ZoomInEventHandler)Delegate.Combine(_OnZoomIn, value); }
      remove { _OnZoomIn = (GCore_Action_ZoomInEventHandler)Delegate.Remove(_OnZoomIn, value); }
    }
    public void raise_OnZoomIn(object sender, GCore_Action_ZoomInEventArgs e)
    {
      _OnZoomIn?.Invoke(sender, e);
    }

    public event GCore_Action_ZoomOutEventHandler OnZoomOut
    {
      add { _OnZoomOut = (GCore_Action_ZoomOutEventHandler)Delegate.Combine(_OnZoomOut, value); }
      remove { _OnZoomOut = (GCore_Action_ZoomOutEventHandler)Delegate.Remove(_OnZoomOut, value); }
    }
    public void raise_OnZoomOut(object sender, GCore_Action_ZoomOutEventArgs e)
    {
      _OnZoomOut?.Invoke(sender, e);
    }

    public event GCore_Action_ZoomStopEventHandler OnZoomStop
    {
      add { _OnZoomStop = (GCore_Action_ZoomStopEventHandler)Delegate.Combine(_OnZoomStop, value); }
      remove { _OnZoomStop = (GCore_Action_ZoomStopEventHandler)Delegate.Remove(_OnZoomStop, value); }
    }
    public void raise_OnZoomStop(object sender, GCore_Action_ZoomStopEventArgs e)
    {
      _OnZoomStop?.Invoke(sender, e);
    }

    /// <summary>
    /// The flag is true when this is reached through Dispose(). With the body empty, disposing
    /// releases nothing and leaves every subscribed handler attached; an override in a derived
    /// class can release resources. On .NET Framework the attribute lets the method catch
    /// corrupted-state exceptions.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(System.Boolean A_0)
    {
    }

    /// <summary>
    /// This can be called more than once here, since the base Dispose(bool) has no effect and keeps
    /// no disposed flag.
    /// </summary>
    public void Dispose()
    {
      // This runs before SuppressFinalize, so if an override throws, finalization is not
      // suppressed and any finalizer still runs later.
      Dispose(true);
      // This tells the runtime to skip a finalizer, if this type or a subclass defines one, once
      // the object has been disposed explicitly.
      GC.SuppressFinalize(this);
    }
  }
}
