using ALVEZO.Ellevia.Wrapper.Errors;
using ALVEZO.Ellevia.Wrapper.Globals;
using ALVEZO.Ellevia.Wrapper.Strings;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        #region "Events"

        public event GCore_Action_ChangeGTectParameterSetEventHandler OnChangeGTectParameterSet;
        /// <summary>
        /// If a handler throws, the exception propagates to whoever called raise_, and handlers
        /// attached after it are not run for this action.
        /// </summary>
        public void raise_OnChangeGTectParameterSet(object sender, GCore_Action_ChangeGTectParameterSetEventArgs e)
        {
            // The event field is null until a handler is attached, so calling this with no
            // subscriber throws NullReferenceException. Callers must ensure a handler exists
            // before raising.
            OnChangeGTectParameterSet(sender, e);
        }

        public event GCore_Action_ChangeSVParameterSetEventHandler OnChangeSVParameterSet;
        public void raise_OnChangeSVParameterSet(object sender, GCore_Action_ChangeSVParameterSetEventArgs e)
        {
            // The same rule holds for every raise_ method in this region: each invokes its event
            // directly, and with no subscriber the call throws NullReferenceException.
            OnChangeSVParameterSet(sender, e);
        }

        public event GCore_Action_ChangeVMDParameterSetEventHandler OnChangeVMDParameterSet;
        public void raise_OnChangeVMDParameterSet(object sender, GCore_Action_ChangeVMDParameterSetEventArgs e)
        {
            OnChangeVMDParameterSet(sender, e);
        }

        public event GCore_Action_ChannelErrorEventHandler OnChannelError;
        /// <summary>
        /// Both sender and the event args are passed to handlers unchanged. Every subscriber
        /// receives the same args instance, so a change made by one handler is visible to the
        /// handlers that run after it.
        /// </summary>
        public void raise_OnChannelError(object sender, GCore_Action_ChannelErrorEventArgs e)
        {
            OnChannelError(sender, e);
        }

        public event GCore_Action_ChannelInfoEventHandler OnChannelInfo;
        public void raise_OnChannelInfo(object sender, GCore_Action_ChannelInfoEventArgs e)
        {
            OnChannelInfo(sender, e);
        }

        public event GCore_Action_ChannelLiveCheckEventHandler OnChannelLiveCheck;
        public void raise_OnChannelLiveCheck(object sender, GCore_Action_ChannelLiveCheckEventArgs e)
        {
            OnChannelLiveCheck(sender, e);
        }

        public event GCore_Action_ChannelWarningEventHandler OnChannelWarning;
        public void raise_OnChannelWarning(object sender, GCore_Action_ChannelWarningEventArgs e)
        {
            OnChannelWarning(sender, e);
        }

        public event GCore_Action_CounterEventHandler OnCounter;
        public void raise_OnCounter(object sender, GCore_Action_CounterEventArgs e)
        {
            // Handlers run one after another. A slow counter handler delays the return of this
            // call and of any code waiting on it.
            OnCounter(sender, e);
        }

        public event GCore_Action_CrossingLineEventHandler OnCrossingLine;
        public void raise_OnCrossingLine(object sender, GCore_Action_CrossingLineEventArgs e)
        {
            OnCrossingLine(sender, e);
        }

        public event GCore_Action_CustomActionEventHandler OnCustomAction;
        public void raise_OnCustomAction(object sender, GCore_Action_CustomActionEventArgs e)
        {
            // OnCustomAction and OnCustomActionEx are separate events with separate args types.
            // Raising one never raises the other, so a consumer needs a handler on each event it
            // wants.
            OnCustomAction(sender, e);
        }

        public event GCore_Action_CustomActionExEventHandler OnCustomActionEx;
        public void raise_OnCustomActionEx(object sender, GCore_Action_CustomActionExEventArgs e)
        {
            OnCustomActionEx(sender, e);
        }

        public event GCore_Action_DatabaseReadOnlyModeChangedEventHandler OnDatabaseReadOnlyModeChanged;
        public void raise_OnDatabaseReadOnlyModeChanged(object sender, GCore_Action_DatabaseReadOnlyModeChangedEventArgs e)
        {
            OnDatabaseReadOnlyModeChanged(sender, e);
        }

        public event GCore_Action_DatabaseRecordingInfoChannelEventHandler OnDatabaseRecordingInfoChannel;
        public void raise_OnDatabaseRecordingInfoChannel(object sender, GCore_Action_DatabaseRecordingInfoChannelEventArgs e)
        {
            // The three recording-info events (channel, ring, total) are independent. Nothing here
            // orders them or raises one from another.
            OnDatabaseRecordingInfoChannel(sender, e);
        }

        public event GCore_Action_DatabaseRecordingInfoRingEventHandler OnDatabaseRecordingInfoRing;
        public void raise_OnDatabaseRecordingInfoRing(object sender, GCore_Action_DatabaseRecordingInfoRingEventArgs e)
        {
            OnDatabaseRecordingInfoRing(sender, e);
        }

        public event GCore_Action_DatabaseRecordingInfoTotalEventHandler OnDatabaseRecordingInfoTotal;
        public void raise_OnDatabaseRecordingInfoTotal(object sender, GCore_Action_DatabaseRecordingInfoTotalEventArgs e)
        {
            OnDatabaseRecordingInfoTotal(sender, e);
        }

        public event GCore_Action_DatabaseStartedEventHandler OnDatabaseStarted;
        public void raise_OnDatabaseStarted(object sender, GCore_Action_DatabaseStartedEventArgs e)
        {
            OnDatabaseStarted(sender, e);
        }

        public event GCore_Action_DefaultPosCallUpEventHandler OnDefaultPosCallUp;
        public void raise_OnDefaultPosCallUp(object sender, GCore_Action_DefaultPosCallUpEventArgs e)
        {
            OnDefaultPosCallUp(sender, e);
        }

        public event GCore_Action_DefaultPosClearEventHandler OnDefaultPosClear;
        public void raise_OnDefaultPosClear(object sender, GCore_Action_DefaultPosClearEventArgs e)
        {
            OnDefaultPosClear(sender, e);
        }

        public event GCore_Action_DefaultPosSaveEventHandler OnDefaultPosSave;
        public void raise_OnDefaultPosSave(object sender, GCore_Action_DefaultPosSaveEventArgs e)
        {
            OnDefaultPosSave(sender, e);
        }

        public event GCore_Action_DeviceFoundEventHandler OnDeviceFound;
        public void raise_OnDeviceFound(object sender, GCore_Action_DeviceFoundEventArgs e)
        {
            OnDeviceFound(sender, e);
        }

        public event GCore_Action_DeviceNewFirmwareEventHandler OnDeviceNewFirmware;
        public void raise_OnDeviceNewFirmware(object sender, GCore_Action_DeviceNewFirmwareEventArgs e)
        {
            OnDeviceNewFirmware(sender, e);
        }

        public event GCore_Action_DevicePluginErrorEventHandler OnDevicePluginError;
        public void raise_OnDevicePluginError(object sender, GCore_Action_DevicePluginErrorEventArgs e)
        {
            OnDevicePluginError(sender, e);
        }

        public event GCore_Action_DevicePluginStateEventHandler OnDevicePluginState;
        public void raise_OnDevicePluginState(object sender, GCore_Action_DevicePluginStateEventArgs e)
        {
            OnDevicePluginState(sender, e);
        }

        public event GCore_Action_DeviceReattachedEventHandler OnDeviceReattached;
        public void raise_OnDeviceReattached(object sender, GCore_Action_DeviceReattachedEventArgs e)
        {
            OnDeviceReattached(sender, e);
        }

        public event GCore_Action_DeviceRemovedEventHandler OnDeviceRemoved;
        public void raise_OnDeviceRemoved(object sender, GCore_Action_DeviceRemovedEventArgs e)
        {
            OnDeviceRemoved(sender, e);
        }

        public event GCore_Action_DigitalInputEventHandler OnDigitalInput;
        public void raise_OnDigitalInput(object sender, GCore_Action_DigitalInputEventArgs e)
        {
            OnDigitalInput(sender, e);
        }

        public event GCore_Action_E2VCAAlarmEventHandler OnE2VCAAlarm;
        public void raise_OnE2VCAAlarm(object sender, GCore_Action_E2VCAAlarmEventArgs e)
        {
            // OnE2VCAAlarm and OnE2VCAAlarmFinished are raised only when their own raise_ methods
            // are called. This class does not pair them or track open alarms.
            OnE2VCAAlarm(sender, e);
        }

        public event GCore_Action_E2VCAAlarmFinishedEventHandler OnE2VCAAlarmFinished;
        public void raise_OnE2VCAAlarmFinished(object sender, GCore_Action_E2VCAAlarmFinishedEventArgs e)
        {
            OnE2VCAAlarmFinished(sender, e);
        }

        public event GCore_Action_E2VCACounterChangedEventHandler OnE2VCACounterChanged;
        public void raise_OnE2VCACounterChanged(object sender, GCore_Action_E2VCACounterChangedEventArgs e)
        {
            // Counter changes and set-counter-value actions use separate events and are never
            // merged here.
            OnE2VCACounterChanged(sender, e);
        }

        public event GCore_Action_E2VCASetCounterValueEventHandler OnE2VCASetCounterValue;
        public void raise_OnE2VCASetCounterValue(object sender, GCore_Action_E2VCASetCounterValueEventArgs e)
        {
            OnE2VCASetCounterValue(sender, e);
        }

        public event GCore_Action_EdgeRecAddTimeRangeEventHandler OnEdgeRecAddTimeRange;
        public void raise_OnEdgeRecAddTimeRange(object sender, GCore_Action_EdgeRecAddTimeRangeEventArgs e)
        {
            // The three EdgeRec events are raised independently, with no state kept between them.
            OnEdgeRecAddTimeRange(sender, e);
        }

        public event GCore_Action_EdgeRecAllFineEventHandler OnEdgeRecAllFine;
        public void raise_OnEdgeRecAllFine(object sender, GCore_Action_EdgeRecAllFineEventArgs e)
        {
            OnEdgeRecAllFine(sender, e);
        }

        public event GCore_Action_EdgeRecIgnoreTimeRangeEventHandler OnEdgeRecIgnoreTimeRange;
        public void raise_OnEdgeRecIgnoreTimeRange(object sender, GCore_Action_EdgeRecIgnoreTimeRangeEventArgs e)
        {
            OnEdgeRecIgnoreTimeRange(sender, e);
        }

        public event GCore_Action_EnterFieldEventHandler OnEnterField;
        public void raise_OnEnterField(object sender, GCore_Action_EnterFieldEventArgs e)
        {
            OnEnterField(sender, e);
        }

        public event GCore_Action_EventBackupDoneEventHandler OnEventBackupDone;
        public void raise_OnEventBackupDone(object sender, GCore_Action_EventBackupDoneEventArgs e)
        {
            // The event-backup events (started, file started, file progress, file done, done) are
            // separate raise_ calls. Nothing here enforces their order, so subscribers should not
            // rely on receiving them in a particular sequence.
            OnEventBackupDone(sender, e);
        }

        public event GCore_Action_EventBackupFileDoneEventHandler OnEventBackupFileDone;
        public void raise_OnEventBackupFileDone(object sender, GCore_Action_EventBackupFileDoneEventArgs e)
        {
            OnEventBackupFileDone(sender, e);
        }

        public event GCore_Action_EventBackupFileProgressEventHandler OnEventBackupFileProgress;
        public void raise_OnEventBackupFileProgress(object sender, GCore_Action_EventBackupFileProgressEventArgs e)
        {
            // OnEventBackupFileProgress is invoked synchronously like the rest, so a slow handler
            // delays the return of each progress call.
            OnEventBackupFileProgress(sender, e);
        }

        public event GCore_Action_EventBackupFileStartedEventHandler OnEventBackupFileStarted;
        public void raise_OnEventBackupFileStarted(object sender, GCore_Action_EventBackupFileStartedEventArgs e)
        {
            OnEventBackupFileStarted(sender, e);
        }

        public event GCore_Action_EventBackupStartedEventHandler OnEventBackupStarted;
        public void raise_OnEventBackupStarted(object sender, GCore_Action_EventBackupStartedEventArgs e)
        {
            OnEventBackupStarted(sender, e);
        }

        public event GCore_Action_EventRecordingChangedEventHandler OnEventRecordingChanged;
        public void raise_OnEventRecordingChanged(object sender, GCore_Action_EventRecordingChangedEventArgs e)
        {
            OnEventRecordingChanged(sender, e);
        }

        public event GCore_Action_EventStartedExEventHandler OnEventStartedEx;
        public void raise_OnEventStartedEx(object sender, GCore_Action_EventStartedExEventArgs e)
        {
            // Adding a new action follows the same pattern: declare the event, then add a raise_
            // method that invokes it with the incoming sender and args.
            OnEventStartedEx(sender, e);
        }

        #endregion
    }
}
