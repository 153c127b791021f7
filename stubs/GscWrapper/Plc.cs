// Stand-in for the sibling server kind's managed SDK (not available): the PLC, its notifications and
// event data, carried by part 011's PLC over the same server state.
using System;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.Actions;

namespace ALVEZO.GeViScope.Wrapper.DBI
{
    public enum GscPlcNotificationType { gpnUnknown, gpnAction, gscpn_Event, gscpn_Trouble }

    public enum GscPlcEventNotificationType
    {
        PlcEventNotification_Started = ElleviaPlcEventNotificationType.PlcEventNotification_Started,
        PlcEventNotification_Stopped = ElleviaPlcEventNotificationType.PlcEventNotification_Stopped,
        PlcEventNotification_Retriggered = ElleviaPlcEventNotificationType.PlcEventNotification_Retriggered,
        PlcEventNotification_AdditionalData = ElleviaPlcEventNotificationType.PlcEventNotification_AdditionalData
    }

    /// <summary>The data record of an event, as the sibling server kind stores it.</summary>
    public class GscPlcEventDataSet : GscPlcActionEventDataRecord { }

    public class GscPlcEventData
    {
        public GscPlcEventNotificationType EventNotificationType { get; }
        public ElleviaPlcEventHeader EventHeader { get; }
        public bool EventDataSetAvailable { get; }
        public GscPlcEventDataSet EventDataSet { get; }

        internal GscPlcEventData(ElleviaPlcEventData data)
        {
            EventNotificationType = (GscPlcEventNotificationType)data.EventNotificationType;
            EventHeader = data.EventHeader;
            EventDataSetAvailable = data.EventDataSetAvailable;
            ElleviaPlcEventDataSet d = data.EventDataSet;
            if (d != null)
                EventDataSet = new GscPlcEventDataSet
                {
                    EventDataKind = d.EventDataKind, EventDataID = d.EventDataID, EventID = d.EventID, EventDataTime = d.EventDataTime,
                    EventInt32_A = d.EventInt32_A, EventInt32_B = d.EventInt32_B, EventInt32_C = d.EventInt32_C, EventInt32_D = d.EventInt32_D,
                    EventInt64_A = d.EventInt64_A, EventInt64_B = d.EventInt64_B, EventInt64_C = d.EventInt64_C, EventInt64_D = d.EventInt64_D,
                    EventDouble_A = d.EventDouble_A, EventDouble_B = d.EventDouble_B, EventTime_A = d.EventTime_A, EventTime_B = d.EventTime_B,
                    EventString_A = d.EventString_A, EventString_B = d.EventString_B
                };
        }
    }

    public class GscPlcNotification : IDisposable
    {
        readonly ElleviaPlcNotification _Inner;
        internal GscPlcNotification(ElleviaPlcNotification inner) { _Inner = inner; }

        public GscPlcNotificationType GetNotificationType()
        {
            switch (_Inner.GetNotificationType())
            {
                case ElleviaPlcNotificationType.Action: return GscPlcNotificationType.gpnAction;
                case ElleviaPlcNotificationType.Event: return GscPlcNotificationType.gscpn_Event;
                case ElleviaPlcNotificationType.ConnectionLost: return GscPlcNotificationType.gscpn_Trouble;
                default: return GscPlcNotificationType.gpnUnknown;
            }
        }

        public GscAction GetAction() => GscAction.FromBuffer(_Inner.GetAction());
        public GscPlcEventData GetEventData() => new GscPlcEventData(_Inner.GetEventData());
        public void Dispose() => _Inner.Dispose();
    }

    public class PLCCallbackEventArgs : EventArgs
    {
        public GscPlcNotification PlcNotification { get; }
        public PLCCallbackEventArgs(GscPlcNotification notification) { PlcNotification = notification; }
    }

    public delegate void PLCCallbackEventHandler(object sender, PLCCallbackEventArgs e);

    public class GscPlcEventCommandResult : IDisposable
    {
        internal readonly ElleviaPlcEventCommandResult Inner = new ElleviaPlcEventCommandResult();
        public void Dispose() => Inner.Dispose();
    }

    public class GscPLCWrapper : IDisposable
    {
        readonly ElleviaPLCWrapper _Inner;
        public event PLCCallbackEventHandler PLCCallback;

        internal GscPLCWrapper(ElleviaPLCWrapper inner)
        {
            _Inner = inner;
            _Inner.PLCCallback += (s, e) => PLCCallback?.Invoke(this, new PLCCallbackEventArgs(new GscPlcNotification(e.PlcNotification)));
        }

        public void OpenPushCallback() => _Inner.OpenPushCallback();
        public void CloseCallback() => _Inner.CloseCallback();
        public void UnsubscribeAll() => _Inner.UnsubscribeAll();
        public void SubscribeEventsAll() => _Inner.SubscribeEventsAll();
        public void SubscribeActions(GscActionCode[] codes) => _Inner.SubscribeActions(codes.Select(c => (int)c).ToArray());

        public bool SendAction(GscAction action) => _Inner.SendAction(action.Inner);

        /// <summary>Starts an event of the type; the data action's handle is not carried by this stand-in.</summary>
        public bool StartEvent(long eventTypeID, IntPtr dataAction, GscPlcEventCommandResult result, ValueType foreignKey)
        {
            _Inner.StartEvent(eventTypeID, foreignKey == null ? (long?)null : Convert.ToInt64(foreignKey), result.Inner);
            return true;
        }

        public void Dispose() => _Inner.Dispose();
    }
}
