/*
 * Routes each kind of action to its own subscribers. For every action type there is a public event
 * whose add and remove accessors rebuild a delegate field with Delegate.Combine and
 * Delegate.Remove, and a public raise_ method that invokes that field with the caller's sender and
 * args. Consumers attach handlers through the events. Whatever code produces an action calls the
 * matching raise_ method, which runs the handlers synchronously on the calling thread before it
 * returns. Each event owns a separate field and delegate type, so raising one never reaches
 * another event's handlers, and the class keeps no other state between calls.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        #region "Events"

        /// <summary>
        /// Delegate.Combine returns a new multicast delegate with value appended, so handlers run
        /// in the order they were attached. The cast back is needed because Combine returns the
        /// base Delegate type. Adding null leaves the field as it was. Adding the same handler
        /// twice puts it in the list twice, so it runs twice per raise.
        /// </summary>
        public event GCore_Action_ChangeGTectParameterSetEventHandler OnChangeGTectParameterSet { add { _OnChangeGTectParameterSet = (GCore_Action_ChangeGTectParameterSetEventHandler)System.Delegate.Combine(_OnChangeGTectParameterSet, value); } remove { _OnChangeGTectParameterSet = (GCore_Action_ChangeGTectParameterSetEventHandler)System.Delegate.Remove(_OnChangeGTectParameterSet, value); } }
        /// <summary>
        /// If a handler throws, the exception propagates to whoever called raise_, and handlers
        /// attached after it are not run for this action.
        /// </summary>
        public void raise_OnChangeGTectParameterSet(object sender, GCore_Action_ChangeGTectParameterSetEventArgs e)
        {
            // The event field is null until a handler is attached, so calling this with no
            // subscriber does nothing.
            _OnChangeGTectParameterSet?.Invoke(sender, e);
        }

        /// <summary>
        /// Delegate.Remove takes out only the last matching occurrence. For example, attaching A,
        /// B, A gives the list A, B, A, and one removal of A leaves A, B, so A still runs once per
        /// raise. Removing a handler that was never attached leaves the field unchanged and throws
        /// nothing.
        /// </summary>
        public event GCore_Action_ChangeSVParameterSetEventHandler OnChangeSVParameterSet { add { _OnChangeSVParameterSet = (GCore_Action_ChangeSVParameterSetEventHandler)System.Delegate.Combine(_OnChangeSVParameterSet, value); } remove { _OnChangeSVParameterSet = (GCore_Action_ChangeSVParameterSetEventHandler)System.Delegate.Remove(_OnChangeSVParameterSet, value); } }
        /// <summary>
        /// The ?. operator reads the field once, so the invocation list used here is a snapshot. A
        /// handler that detaches itself or another handler during this call does not change who
        /// runs in this call, only in later ones.
        /// </summary>
        public void raise_OnChangeSVParameterSet(object sender, GCore_Action_ChangeSVParameterSetEventArgs e)
        {
            // The same rule holds for every raise_ method in this region: with no subscriber the
            // call does nothing.
            _OnChangeSVParameterSet?.Invoke(sender, e);
        }

        /// <summary>
        /// When the only remaining handler is removed, Delegate.Remove returns null and the field
        /// goes back to its empty state. For example, attach A and then detach A, and a later
        /// raise_OnChangeVMDParameterSet does nothing.
        /// </summary>
        public event GCore_Action_ChangeVMDParameterSetEventHandler OnChangeVMDParameterSet { add { _OnChangeVMDParameterSet = (GCore_Action_ChangeVMDParameterSetEventHandler)System.Delegate.Combine(_OnChangeVMDParameterSet, value); } remove { _OnChangeVMDParameterSet = (GCore_Action_ChangeVMDParameterSetEventHandler)System.Delegate.Remove(_OnChangeVMDParameterSet, value); } }
        /// <summary>
        /// This raise_ method is public, so any code holding the dispatcher can call it with any
        /// sender. The sender that handlers see is whatever the caller passes, not necessarily this
        /// dispatcher.
        /// </summary>
        public void raise_OnChangeVMDParameterSet(object sender, GCore_Action_ChangeVMDParameterSetEventArgs e)
        {
            // A null e is not checked and reaches each handler as null, so handlers that read the
            // args must cope with that if callers pass it.
            _OnChangeVMDParameterSet?.Invoke(sender, e);
        }

        /// <summary>
        /// Remove matches handlers by target and method. A lambda written somewhere other than
        /// where the attached one was written is a different method, so passing it here detaches
        /// nothing. Keep the delegate instance that was added if it must be removed later.
        /// </summary>
        public event GCore_Action_ChannelErrorEventHandler OnChannelError { add { _OnChannelError = (GCore_Action_ChannelErrorEventHandler)System.Delegate.Combine(_OnChannelError, value); } remove { _OnChannelError = (GCore_Action_ChannelErrorEventHandler)System.Delegate.Remove(_OnChannelError, value); } }
        /// <summary>
        /// Both sender and the event args are passed to handlers unchanged. Every subscriber
        /// receives the same args instance, so a change made by one handler is visible to the
        /// handlers that run after it.
        /// </summary>
        public void raise_OnChannelError(object sender, GCore_Action_ChannelErrorEventArgs e)
        {
            // Handlers run on whatever thread calls raise_OnChannelError, so a handler that
            // touches thread-bound objects must move that work to the right thread itself.
            _OnChannelError?.Invoke(sender, e);
        }

        /// <summary>
        /// Attaching a handler stores a reference to its target object in the delegate field. That
        /// object stays reachable through the dispatcher until the handler is removed.
        /// </summary>
        public event GCore_Action_ChannelInfoEventHandler OnChannelInfo { add { _OnChannelInfo = (GCore_Action_ChannelInfoEventHandler)System.Delegate.Combine(_OnChannelInfo, value); } remove { _OnChannelInfo = (GCore_Action_ChannelInfoEventHandler)System.Delegate.Remove(_OnChannelInfo, value); } }
        /// <summary>
        /// When a handler calls another raise_ method, that nested event runs to completion inside
        /// this call before the remaining channel-info handlers run.
        /// </summary>
        public void raise_OnChannelInfo(object sender, GCore_Action_ChannelInfoEventArgs e)
        {
            _OnChannelInfo?.Invoke(sender, e);
        }

        /// <summary>
        /// Each event writes only its own field, so attaching or detaching here leaves every other
        /// action's subscriber list untouched.
        /// </summary>
        public event GCore_Action_ChannelLiveCheckEventHandler OnChannelLiveCheck { add { _OnChannelLiveCheck = (GCore_Action_ChannelLiveCheckEventHandler)System.Delegate.Combine(_OnChannelLiveCheck, value); } remove { _OnChannelLiveCheck = (GCore_Action_ChannelLiveCheckEventHandler)System.Delegate.Remove(_OnChannelLiveCheck, value); } }
        /// <summary>
        /// A handler attached while raise_OnChannelLiveCheck is running is not called for that
        /// raise, because the list was read before the first handler started. It runs from the next
        /// call on.
        /// </summary>
        public void raise_OnChannelLiveCheck(object sender, GCore_Action_ChannelLiveCheckEventArgs e)
        {
            _OnChannelLiveCheck?.Invoke(sender, e);
        }

        /// <summary>
        /// Add and remove each read the field, build a new delegate and store it back. The delegate
        /// already stored is never changed in place, which is why a raise already in progress keeps
        /// its own list.
        /// </summary>
        public event GCore_Action_ChannelWarningEventHandler OnChannelWarning { add { _OnChannelWarning = (GCore_Action_ChannelWarningEventHandler)System.Delegate.Combine(_OnChannelWarning, value); } remove { _OnChannelWarning = (GCore_Action_ChannelWarningEventHandler)System.Delegate.Remove(_OnChannelWarning, value); } }
        public void raise_OnChannelWarning(object sender, GCore_Action_ChannelWarningEventArgs e)
        {
            _OnChannelWarning?.Invoke(sender, e);
        }

        /// <summary>
        /// Subscribers to OnCounter get exactly the args object passed to raise_OnCounter. Nothing
        /// here copies, counts or aggregates values between calls.
        /// </summary>
        public event GCore_Action_CounterEventHandler OnCounter { add { _OnCounter = (GCore_Action_CounterEventHandler)System.Delegate.Combine(_OnCounter, value); } remove { _OnCounter = (GCore_Action_CounterEventHandler)System.Delegate.Remove(_OnCounter, value); } }
        public void raise_OnCounter(object sender, GCore_Action_CounterEventArgs e)
        {
            // Handlers run one after another. A slow counter handler delays the return of this
            // call and of any code waiting on it.
            _OnCounter?.Invoke(sender, e);
        }

        public event GCore_Action_CrossingLineEventHandler OnCrossingLine { add { _OnCrossingLine = (GCore_Action_CrossingLineEventHandler)System.Delegate.Combine(_OnCrossingLine, value); } remove { _OnCrossingLine = (GCore_Action_CrossingLineEventHandler)System.Delegate.Remove(_OnCrossingLine, value); } }
        /// <summary>
        /// Crossing-line actions are forwarded as they arrive. With no handler attached the args
        /// are dropped, and nothing is queued for handlers attached later.
        /// </summary>
        public void raise_OnCrossingLine(object sender, GCore_Action_CrossingLineEventArgs e)
        {
            _OnCrossingLine?.Invoke(sender, e);
        }

        public event GCore_Action_CustomActionEventHandler OnCustomAction { add { _OnCustomAction = (GCore_Action_CustomActionEventHandler)System.Delegate.Combine(_OnCustomAction, value); } remove { _OnCustomAction = (GCore_Action_CustomActionEventHandler)System.Delegate.Remove(_OnCustomAction, value); } }
        public void raise_OnCustomAction(object sender, GCore_Action_CustomActionEventArgs e)
        {
            // OnCustomAction and OnCustomActionEx are separate events with separate args types.
            // Raising one never raises the other, so a consumer needs a handler on each event it
            // wants.
            _OnCustomAction?.Invoke(sender, e);
        }

        public event GCore_Action_CustomActionExEventHandler OnCustomActionEx { add { _OnCustomActionEx = (GCore_Action_CustomActionExEventHandler)System.Delegate.Combine(_OnCustomActionEx, value); } remove { _OnCustomActionEx = (GCore_Action_CustomActionExEventHandler)System.Delegate.Remove(_OnCustomActionEx, value); } }
        public void raise_OnCustomActionEx(object sender, GCore_Action_CustomActionExEventArgs e)
        {
            _OnCustomActionEx?.Invoke(sender, e);
        }

        /// <summary>
        /// No read-only mode value is stored in the dispatcher. A handler attached after a change
        /// was raised cannot learn the current mode from here, and only later raises reach it.
        /// </summary>
        public event GCore_Action_DatabaseReadOnlyModeChangedEventHandler OnDatabaseReadOnlyModeChanged { add { _OnDatabaseReadOnlyModeChanged = (GCore_Action_DatabaseReadOnlyModeChangedEventHandler)System.Delegate.Combine(_OnDatabaseReadOnlyModeChanged, value); } remove { _OnDatabaseReadOnlyModeChanged = (GCore_Action_DatabaseReadOnlyModeChangedEventHandler)System.Delegate.Remove(_OnDatabaseReadOnlyModeChanged, value); } }
        public void raise_OnDatabaseReadOnlyModeChanged(object sender, GCore_Action_DatabaseReadOnlyModeChangedEventArgs e)
        {
            _OnDatabaseReadOnlyModeChanged?.Invoke(sender, e);
        }

        public event GCore_Action_DatabaseRecordingInfoChannelEventHandler OnDatabaseRecordingInfoChannel { add { _OnDatabaseRecordingInfoChannel = (GCore_Action_DatabaseRecordingInfoChannelEventHandler)System.Delegate.Combine(_OnDatabaseRecordingInfoChannel, value); } remove { _OnDatabaseRecordingInfoChannel = (GCore_Action_DatabaseRecordingInfoChannelEventHandler)System.Delegate.Remove(_OnDatabaseRecordingInfoChannel, value); } }
        public void raise_OnDatabaseRecordingInfoChannel(object sender, GCore_Action_DatabaseRecordingInfoChannelEventArgs e)
        {
            // The three recording-info events (channel, ring, total) are independent. Nothing here
            // orders them or raises one from another.
            _OnDatabaseRecordingInfoChannel?.Invoke(sender, e);
        }

        public event GCore_Action_DatabaseRecordingInfoRingEventHandler OnDatabaseRecordingInfoRing { add { _OnDatabaseRecordingInfoRing = (GCore_Action_DatabaseRecordingInfoRingEventHandler)System.Delegate.Combine(_OnDatabaseRecordingInfoRing, value); } remove { _OnDatabaseRecordingInfoRing = (GCore_Action_DatabaseRecordingInfoRingEventHandler)System.Delegate.Remove(_OnDatabaseRecordingInfoRing, value); } }
        public void raise_OnDatabaseRecordingInfoRing(object sender, GCore_Action_DatabaseRecordingInfoRingEventArgs e)
        {
            _OnDatabaseRecordingInfoRing?.Invoke(sender, e);
        }

        public event GCore_Action_DatabaseRecordingInfoTotalEventHandler OnDatabaseRecordingInfoTotal { add { _OnDatabaseRecordingInfoTotal = (GCore_Action_DatabaseRecordingInfoTotalEventHandler)System.Delegate.Combine(_OnDatabaseRecordingInfoTotal, value); } remove { _OnDatabaseRecordingInfoTotal = (GCore_Action_DatabaseRecordingInfoTotalEventHandler)System.Delegate.Remove(_OnDatabaseRecordingInfoTotal, value); } }
        public void raise_OnDatabaseRecordingInfoTotal(object sender, GCore_Action_DatabaseRecordingInfoTotalEventArgs e)
        {
            _OnDatabaseRecordingInfoTotal?.Invoke(sender, e);
        }

        /// <summary>
        /// Each raise is a single notification. The dispatcher keeps no flag saying the database
        /// has started, so subscribers attached afterwards are not told of an earlier start.
        /// </summary>
        public event GCore_Action_DatabaseStartedEventHandler OnDatabaseStarted { add { _OnDatabaseStarted = (GCore_Action_DatabaseStartedEventHandler)System.Delegate.Combine(_OnDatabaseStarted, value); } remove { _OnDatabaseStarted = (GCore_Action_DatabaseStartedEventHandler)System.Delegate.Remove(_OnDatabaseStarted, value); } }
        public void raise_OnDatabaseStarted(object sender, GCore_Action_DatabaseStartedEventArgs e)
        {
            _OnDatabaseStarted?.Invoke(sender, e);
        }

        /// <summary>
        /// The call-up, clear and save default-position events each have their own field. A handler
        /// that must react to all three has to be attached to each one.
        /// </summary>
        public event GCore_Action_DefaultPosCallUpEventHandler OnDefaultPosCallUp { add { _OnDefaultPosCallUp = (GCore_Action_DefaultPosCallUpEventHandler)System.Delegate.Combine(_OnDefaultPosCallUp, value); } remove { _OnDefaultPosCallUp = (GCore_Action_DefaultPosCallUpEventHandler)System.Delegate.Remove(_OnDefaultPosCallUp, value); } }
        public void raise_OnDefaultPosCallUp(object sender, GCore_Action_DefaultPosCallUpEventArgs e)
        {
            _OnDefaultPosCallUp?.Invoke(sender, e);
        }

        public event GCore_Action_DefaultPosClearEventHandler OnDefaultPosClear { add { _OnDefaultPosClear = (GCore_Action_DefaultPosClearEventHandler)System.Delegate.Combine(_OnDefaultPosClear, value); } remove { _OnDefaultPosClear = (GCore_Action_DefaultPosClearEventHandler)System.Delegate.Remove(_OnDefaultPosClear, value); } }
        /// <summary>
        /// The args pass straight through, so any data a clear action carries is read by handlers
        /// from e, not from the dispatcher.
        /// </summary>
        public void raise_OnDefaultPosClear(object sender, GCore_Action_DefaultPosClearEventArgs e)
        {
            _OnDefaultPosClear?.Invoke(sender, e);
        }

        public event GCore_Action_DefaultPosSaveEventHandler OnDefaultPosSave { add { _OnDefaultPosSave = (GCore_Action_DefaultPosSaveEventHandler)System.Delegate.Combine(_OnDefaultPosSave, value); } remove { _OnDefaultPosSave = (GCore_Action_DefaultPosSaveEventHandler)System.Delegate.Remove(_OnDefaultPosSave, value); } }
        public void raise_OnDefaultPosSave(object sender, GCore_Action_DefaultPosSaveEventArgs e)
        {
            _OnDefaultPosSave?.Invoke(sender, e);
        }

        /// <summary>
        /// Repeated device-found notifications are not filtered. Each raise_OnDeviceFound call runs
        /// every attached handler again, even if its args match an earlier call.
        /// </summary>
        public event GCore_Action_DeviceFoundEventHandler OnDeviceFound { add { _OnDeviceFound = (GCore_Action_DeviceFoundEventHandler)System.Delegate.Combine(_OnDeviceFound, value); } remove { _OnDeviceFound = (GCore_Action_DeviceFoundEventHandler)System.Delegate.Remove(_OnDeviceFound, value); } }
        public void raise_OnDeviceFound(object sender, GCore_Action_DeviceFoundEventArgs e)
        {
            _OnDeviceFound?.Invoke(sender, e);
        }

        public event GCore_Action_DeviceNewFirmwareEventHandler OnDeviceNewFirmware { add { _OnDeviceNewFirmware = (GCore_Action_DeviceNewFirmwareEventHandler)System.Delegate.Combine(_OnDeviceNewFirmware, value); } remove { _OnDeviceNewFirmware = (GCore_Action_DeviceNewFirmwareEventHandler)System.Delegate.Remove(_OnDeviceNewFirmware, value); } }
        public void raise_OnDeviceNewFirmware(object sender, GCore_Action_DeviceNewFirmwareEventArgs e)
        {
            _OnDeviceNewFirmware?.Invoke(sender, e);
        }

        public event GCore_Action_DevicePluginErrorEventHandler OnDevicePluginError { add { _OnDevicePluginError = (GCore_Action_DevicePluginErrorEventHandler)System.Delegate.Combine(_OnDevicePluginError, value); } remove { _OnDevicePluginError = (GCore_Action_DevicePluginErrorEventHandler)System.Delegate.Remove(_OnDevicePluginError, value); } }
        /// <summary>
        /// With no subscriber attached, plugin errors passed to this method go nowhere, because the
        /// dispatcher neither stores them nor raises any fallback event.
        /// </summary>
        public void raise_OnDevicePluginError(object sender, GCore_Action_DevicePluginErrorEventArgs e)
        {
            _OnDevicePluginError?.Invoke(sender, e);
        }

        /// <summary>
        /// Plugin state and plugin errors come through separate events, so listening to
        /// OnDevicePluginState alone does not surface errors.
        /// </summary>
        public event GCore_Action_DevicePluginStateEventHandler OnDevicePluginState { add { _OnDevicePluginState = (GCore_Action_DevicePluginStateEventHandler)System.Delegate.Combine(_OnDevicePluginState, value); } remove { _OnDevicePluginState = (GCore_Action_DevicePluginStateEventHandler)System.Delegate.Remove(_OnDevicePluginState, value); } }
        public void raise_OnDevicePluginState(object sender, GCore_Action_DevicePluginStateEventArgs e)
        {
            _OnDevicePluginState?.Invoke(sender, e);
        }

        public event GCore_Action_DeviceReattachedEventHandler OnDeviceReattached { add { _OnDeviceReattached = (GCore_Action_DeviceReattachedEventHandler)System.Delegate.Combine(_OnDeviceReattached, value); } remove { _OnDeviceReattached = (GCore_Action_DeviceReattachedEventHandler)System.Delegate.Remove(_OnDeviceReattached, value); } }
        public void raise_OnDeviceReattached(object sender, GCore_Action_DeviceReattachedEventArgs e)
        {
            _OnDeviceReattached?.Invoke(sender, e);
        }

        /// <summary>
        /// The dispatcher does not track which devices are present. It forwards a removal even for
        /// a device never reported as found, and it does not tie a later reattach to an earlier
        /// removal.
        /// </summary>
        public event GCore_Action_DeviceRemovedEventHandler OnDeviceRemoved { add { _OnDeviceRemoved = (GCore_Action_DeviceRemovedEventHandler)System.Delegate.Combine(_OnDeviceRemoved, value); } remove { _OnDeviceRemoved = (GCore_Action_DeviceRemovedEventHandler)System.Delegate.Remove(_OnDeviceRemoved, value); } }
        public void raise_OnDeviceRemoved(object sender, GCore_Action_DeviceRemovedEventArgs e)
        {
            _OnDeviceRemoved?.Invoke(sender, e);
        }

        public event GCore_Action_DigitalInputEventHandler OnDigitalInput { add { _OnDigitalInput = (GCore_Action_DigitalInputEventHandler)System.Delegate.Combine(_OnDigitalInput, value); } remove { _OnDigitalInput = (GCore_Action_DigitalInputEventHandler)System.Delegate.Remove(_OnDigitalInput, value); } }
        /// <summary>
        /// One handler instance can be attached to several events, this one included, as long as
        /// its signature matches each event's delegate type. It is then called once for each event
        /// raised.
        /// </summary>
        public void raise_OnDigitalInput(object sender, GCore_Action_DigitalInputEventArgs e)
        {
            _OnDigitalInput?.Invoke(sender, e);
        }

        public event GCore_Action_E2VCAAlarmEventHandler OnE2VCAAlarm { add { _OnE2VCAAlarm = (GCore_Action_E2VCAAlarmEventHandler)System.Delegate.Combine(_OnE2VCAAlarm, value); } remove { _OnE2VCAAlarm = (GCore_Action_E2VCAAlarmEventHandler)System.Delegate.Remove(_OnE2VCAAlarm, value); } }
        public void raise_OnE2VCAAlarm(object sender, GCore_Action_E2VCAAlarmEventArgs e)
        {
            // OnE2VCAAlarm and OnE2VCAAlarmFinished are raised only when their own raise_ methods
            // are called. This class does not pair them or track open alarms.
            _OnE2VCAAlarm?.Invoke(sender, e);
        }

        public event GCore_Action_E2VCAAlarmFinishedEventHandler OnE2VCAAlarmFinished { add { _OnE2VCAAlarmFinished = (GCore_Action_E2VCAAlarmFinishedEventHandler)System.Delegate.Combine(_OnE2VCAAlarmFinished, value); } remove { _OnE2VCAAlarmFinished = (GCore_Action_E2VCAAlarmFinishedEventHandler)System.Delegate.Remove(_OnE2VCAAlarmFinished, value); } }
        public void raise_OnE2VCAAlarmFinished(object sender, GCore_Action_E2VCAAlarmFinishedEventArgs e)
        {
            _OnE2VCAAlarmFinished?.Invoke(sender, e);
        }

        public event GCore_Action_E2VCACounterChangedEventHandler OnE2VCACounterChanged { add { _OnE2VCACounterChanged = (GCore_Action_E2VCACounterChangedEventHandler)System.Delegate.Combine(_OnE2VCACounterChanged, value); } remove { _OnE2VCACounterChanged = (GCore_Action_E2VCACounterChangedEventHandler)System.Delegate.Remove(_OnE2VCACounterChanged, value); } }
        public void raise_OnE2VCACounterChanged(object sender, GCore_Action_E2VCACounterChangedEventArgs e)
        {
            // Counter changes and set-counter-value actions use separate events and are never
            // merged here.
            _OnE2VCACounterChanged?.Invoke(sender, e);
        }

        public event GCore_Action_E2VCASetCounterValueEventHandler OnE2VCASetCounterValue { add { _OnE2VCASetCounterValue = (GCore_Action_E2VCASetCounterValueEventHandler)System.Delegate.Combine(_OnE2VCASetCounterValue, value); } remove { _OnE2VCASetCounterValue = (GCore_Action_E2VCASetCounterValueEventHandler)System.Delegate.Remove(_OnE2VCASetCounterValue, value); } }
        public void raise_OnE2VCASetCounterValue(object sender, GCore_Action_E2VCASetCounterValueEventArgs e)
        {
            _OnE2VCASetCounterValue?.Invoke(sender, e);
        }

        public event GCore_Action_EdgeRecAddTimeRangeEventHandler OnEdgeRecAddTimeRange { add { _OnEdgeRecAddTimeRange = (GCore_Action_EdgeRecAddTimeRangeEventHandler)System.Delegate.Combine(_OnEdgeRecAddTimeRange, value); } remove { _OnEdgeRecAddTimeRange = (GCore_Action_EdgeRecAddTimeRangeEventHandler)System.Delegate.Remove(_OnEdgeRecAddTimeRange, value); } }
        public void raise_OnEdgeRecAddTimeRange(object sender, GCore_Action_EdgeRecAddTimeRangeEventArgs e)
        {
            // The three EdgeRec events are raised independently, with no state kept between them.
            _OnEdgeRecAddTimeRange?.Invoke(sender, e);
        }

        public event GCore_Action_EdgeRecAllFineEventHandler OnEdgeRecAllFine { add { _OnEdgeRecAllFine = (GCore_Action_EdgeRecAllFineEventHandler)System.Delegate.Combine(_OnEdgeRecAllFine, value); } remove { _OnEdgeRecAllFine = (GCore_Action_EdgeRecAllFineEventHandler)System.Delegate.Remove(_OnEdgeRecAllFine, value); } }
        public void raise_OnEdgeRecAllFine(object sender, GCore_Action_EdgeRecAllFineEventArgs e)
        {
            // Only the args passed to this call reach the handlers. No earlier EdgeRec time range
            // is stored or replayed.
            _OnEdgeRecAllFine?.Invoke(sender, e);
        }

        public event GCore_Action_EdgeRecIgnoreTimeRangeEventHandler OnEdgeRecIgnoreTimeRange { add { _OnEdgeRecIgnoreTimeRange = (GCore_Action_EdgeRecIgnoreTimeRangeEventHandler)System.Delegate.Combine(_OnEdgeRecIgnoreTimeRange, value); } remove { _OnEdgeRecIgnoreTimeRange = (GCore_Action_EdgeRecIgnoreTimeRangeEventHandler)System.Delegate.Remove(_OnEdgeRecIgnoreTimeRange, value); } }
        public void raise_OnEdgeRecIgnoreTimeRange(object sender, GCore_Action_EdgeRecIgnoreTimeRangeEventArgs e)
        {
            _OnEdgeRecIgnoreTimeRange?.Invoke(sender, e);
        }

        /// <summary>
        /// Enter-field actions are forwarded one call at a time, with no record of what has
        /// entered. Any such tracking has to live in the handlers.
        /// </summary>
        public event GCore_Action_EnterFieldEventHandler OnEnterField { add { _OnEnterField = (GCore_Action_EnterFieldEventHandler)System.Delegate.Combine(_OnEnterField, value); } remove { _OnEnterField = (GCore_Action_EnterFieldEventHandler)System.Delegate.Remove(_OnEnterField, value); } }
        public void raise_OnEnterField(object sender, GCore_Action_EnterFieldEventArgs e)
        {
            _OnEnterField?.Invoke(sender, e);
        }

        public event GCore_Action_EventBackupDoneEventHandler OnEventBackupDone { add { _OnEventBackupDone = (GCore_Action_EventBackupDoneEventHandler)System.Delegate.Combine(_OnEventBackupDone, value); } remove { _OnEventBackupDone = (GCore_Action_EventBackupDoneEventHandler)System.Delegate.Remove(_OnEventBackupDone, value); } }
        public void raise_OnEventBackupDone(object sender, GCore_Action_EventBackupDoneEventArgs e)
        {
            // The event-backup events (started, file started, file progress, file done, done) are
            // separate raise_ calls. Nothing here enforces their order, so subscribers should not
            // rely on receiving them in a particular sequence.
            _OnEventBackupDone?.Invoke(sender, e);
        }

        /// <summary>
        /// File-done and overall-done use different args types and separate fields. A handler that
        /// needs both must subscribe to both, and nothing here links a file to its backup run.
        /// </summary>
        public event GCore_Action_EventBackupFileDoneEventHandler OnEventBackupFileDone { add { _OnEventBackupFileDone = (GCore_Action_EventBackupFileDoneEventHandler)System.Delegate.Combine(_OnEventBackupFileDone, value); } remove { _OnEventBackupFileDone = (GCore_Action_EventBackupFileDoneEventHandler)System.Delegate.Remove(_OnEventBackupFileDone, value); } }
        public void raise_OnEventBackupFileDone(object sender, GCore_Action_EventBackupFileDoneEventArgs e)
        {
            _OnEventBackupFileDone?.Invoke(sender, e);
        }

        public event GCore_Action_EventBackupFileProgressEventHandler OnEventBackupFileProgress { add { _OnEventBackupFileProgress = (GCore_Action_EventBackupFileProgressEventHandler)System.Delegate.Combine(_OnEventBackupFileProgress, value); } remove { _OnEventBackupFileProgress = (GCore_Action_EventBackupFileProgressEventHandler)System.Delegate.Remove(_OnEventBackupFileProgress, value); } }
        public void raise_OnEventBackupFileProgress(object sender, GCore_Action_EventBackupFileProgressEventArgs e)
        {
            // OnEventBackupFileProgress is invoked synchronously like the rest, so a slow handler
            // delays the return of each progress call.
            _OnEventBackupFileProgress?.Invoke(sender, e);
        }

        public event GCore_Action_EventBackupFileStartedEventHandler OnEventBackupFileStarted { add { _OnEventBackupFileStarted = (GCore_Action_EventBackupFileStartedEventHandler)System.Delegate.Combine(_OnEventBackupFileStarted, value); } remove { _OnEventBackupFileStarted = (GCore_Action_EventBackupFileStartedEventHandler)System.Delegate.Remove(_OnEventBackupFileStarted, value); } }
        public void raise_OnEventBackupFileStarted(object sender, GCore_Action_EventBackupFileStartedEventArgs e)
        {
            _OnEventBackupFileStarted?.Invoke(sender, e);
        }

        /// <summary>
        /// Attach file-level handlers before raise_OnEventBackupStarted is called if they must see
        /// the first file. Handlers attached later see only raises made after they were added.
        /// </summary>
        public event GCore_Action_EventBackupStartedEventHandler OnEventBackupStarted { add { _OnEventBackupStarted = (GCore_Action_EventBackupStartedEventHandler)System.Delegate.Combine(_OnEventBackupStarted, value); } remove { _OnEventBackupStarted = (GCore_Action_EventBackupStartedEventHandler)System.Delegate.Remove(_OnEventBackupStarted, value); } }
        public void raise_OnEventBackupStarted(object sender, GCore_Action_EventBackupStartedEventArgs e)
        {
            _OnEventBackupStarted?.Invoke(sender, e);
        }

        /// <summary>
        /// Recording changes are forwarded without comparing them to a previous state, so raising
        /// the same change twice runs the handlers twice.
        /// </summary>
        public event GCore_Action_EventRecordingChangedEventHandler OnEventRecordingChanged { add { _OnEventRecordingChanged = (GCore_Action_EventRecordingChangedEventHandler)System.Delegate.Combine(_OnEventRecordingChanged, value); } remove { _OnEventRecordingChanged = (GCore_Action_EventRecordingChangedEventHandler)System.Delegate.Remove(_OnEventRecordingChanged, value); } }
        public void raise_OnEventRecordingChanged(object sender, GCore_Action_EventRecordingChangedEventArgs e)
        {
            _OnEventRecordingChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers attached here receive only GCore_Action_EventStartedExEventArgs. Nothing in
        /// this class converts or forwards those args to any other event.
        /// </summary>
        public event GCore_Action_EventStartedExEventHandler OnEventStartedEx { add { _OnEventStartedEx = (GCore_Action_EventStartedExEventHandler)System.Delegate.Combine(_OnEventStartedEx, value); } remove { _OnEventStartedEx = (GCore_Action_EventStartedExEventHandler)System.Delegate.Remove(_OnEventStartedEx, value); } }
        public void raise_OnEventStartedEx(object sender, GCore_Action_EventStartedExEventArgs e)
        {
            // Adding a new action follows the same pattern: declare the event, then add a raise_
            // method that invokes it with the incoming sender and args.
            _OnEventStartedEx?.Invoke(sender, e);
        }

        #endregion
    }
}
