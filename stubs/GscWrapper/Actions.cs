// Stand-in for the sibling server kind's managed SDK (not available): its actions, their dispatcher
// and event data records, carried in the action library's text and binary forms (stubs/ElleviaActions).
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.GeViScope.Wrapper.Actions
{
    public enum GscActionCode
    {
        ImexExportImageFromDB = ActionCode.Code.ImexExportImageFromDB,
        ImexExportEventImage = ActionCode.Code.ImexExportEventImage,
        ImexExportImageFromLiveStream = ActionCode.Code.ImexExportImageFromLiveStream,
        SystemSettingsChanged = ActionCode.Code.SystemSettingsChanged,
        PLC_Event_Data = ElleviaActionCode.PLC_Event_Data
    }

    public class GscAction
    {
        internal readonly ElleviaAction Inner;
        GscAction(ElleviaAction inner) { Inner = inner; }

        /// <summary>The action of a text form; null when the text is no action.</summary>
        public static GscAction Decode(string text)
        {
            ElleviaAction action = ElleviaAction.Create(text);
            return action == null ? null : new GscAction(action);
        }

        internal static GscAction FromBuffer(byte[] buffer)
        {
            ElleviaAction action = buffer == null ? null : ElleviaAction.Create(buffer);
            return action == null ? null : new GscAction(action);
        }

        public string PlainText => Inner.PlainText;
        public IntPtr NativeHandle => IntPtr.Zero;

        /// <summary>Name and value of each field the record holds, in the record's order.</summary>
        public static void GetActionEventDescriptionList(GscPlcActionEventDataRecord record, out List<KeyValuePair<string, string>> list)
        {
            list = new List<KeyValuePair<string, string>>();
            foreach (var p in typeof(GscPlcActionEventDataRecord).GetProperties())
            {
                object value = p.GetValue(record);
                if (value == null || p.Name == "EventData" || p.Name == "EventDataSize") continue;
                list.Add(new KeyValuePair<string, string>(p.Name, Convert.ToString(value)));
            }
        }
    }

    public class GscPlcActionEventDataRecord
    {
        public long EventDataKind { get; set; }
        public long EventDataID { get; set; }
        public long EventID { get; set; }
        public DateTimeOffset EventDataTime { get; set; }
        public ValueType EventInt32_A { get; set; }
        public ValueType EventInt32_B { get; set; }
        public ValueType EventInt32_C { get; set; }
        public ValueType EventInt32_D { get; set; }
        public ValueType EventInt64_A { get; set; }
        public ValueType EventInt64_B { get; set; }
        public ValueType EventInt64_C { get; set; }
        public ValueType EventInt64_D { get; set; }
        public ValueType EventDouble_A { get; set; }
        public ValueType EventDouble_B { get; set; }
        public ValueType EventTime_A { get; set; }
        public ValueType EventTime_B { get; set; }
        public string EventString_A { get; set; }
        public string EventString_B { get; set; }
        public long EventDataSize { get; set; }
        public IntPtr EventData { get; set; }
    }
}

namespace ALVEZO.GeViScope.Wrapper.Actions.ActionDispatcher
{
    public class GscEventTypeID { public long EventTypeID; public string Name; }
    public class GscResourceID { public Guid ResourceID; public string Name; }
    public class GscMediaChannelID { public long ChannelID; public int GlobalNo; public string Name; }

    static class Ids
    {
        internal static GscResourceID Of(TPlcResourceID r) => r == null ? null : new GscResourceID { ResourceID = r.ResourceID, Name = r.ResourceName };
        internal static GscMediaChannelID Of(TPlcMediaChannelID c) => c == null ? null : new GscMediaChannelID { ChannelID = c.ChannelID, GlobalNo = c.GlobalNo, Name = c.ChannelName };
    }

    public class GscAct_SystemSettingsChangedEventArgs : EventArgs
    {
        public DateTimeOffset aDate; public string aHost; public bool aLicenceChanged; public bool aSetupChanged;
        public GscResourceID aTimeRange; public bool aTimeRangeChanged; public string aUser1; public string aUser2;
    }

    public class GscAct_ImexExportEventImageEventArgs : EventArgs
    {
        public GscEventTypeID aTypeID; public long aEventID; public string aFilePath; public GscResourceID aDestination;
    }

    public class GscAct_ImexExportImageFromDBEventArgs : EventArgs
    {
        public GscMediaChannelID aChannel; public DateTimeOffset? aPictureTime; public string aFilePath; public GscResourceID aDestination;
    }

    public class GscAct_ImexExportImageFromLiveStreamEventArgs : EventArgs
    {
        public GscMediaChannelID aChannel; public string aFilePath; public GscResourceID aDestination;
    }

    /// <summary>Hands each action to the event of its kind, with the parameters the action holds.</summary>
    public class GscActionDispatcher
    {
        readonly Dispatcher _Inner = new Dispatcher();
        public event EventHandler<GscAct_SystemSettingsChangedEventArgs> OnSystemSettingsChanged;
        public event EventHandler<GscAct_ImexExportEventImageEventArgs> OnImexExportEventImage;
        public event EventHandler<GscAct_ImexExportImageFromDBEventArgs> OnImexExportImageFromDB;
        public event EventHandler<GscAct_ImexExportImageFromLiveStreamEventArgs> OnImexExportImageFromLiveStream;

        public GscActionDispatcher()
        {
            _Inner.SystemSettingsChanged += (s, a) => OnSystemSettingsChanged?.Invoke(this, new GscAct_SystemSettingsChangedEventArgs
            {
                aDate = a.DateExists() ? a.Date : default, aHost = a.HostExists() ? a.Host : null,
                aLicenceChanged = a.LicenceChangedExists() && a.LicenceChanged, aSetupChanged = a.SetupChangedExists() && a.SetupChanged,
                aTimeRange = a.TimeRangeExists() ? Ids.Of(a.TimeRange) : null, aTimeRangeChanged = a.TimeRangeChangedExists() && a.TimeRangeChanged,
                aUser1 = a.User1Exists() ? a.User1 : null, aUser2 = a.User2Exists() ? a.User2 : null
            });
            _Inner.ImexExportEventImage += (s, a) => OnImexExportEventImage?.Invoke(this, new GscAct_ImexExportEventImageEventArgs
            {
                aTypeID = a.TypeIDExists() ? new GscEventTypeID { EventTypeID = a.TypeID.EventTypeID, Name = a.TypeID.EventName } : null,
                aEventID = a.EventIDExists() ? a.EventID : 0, aFilePath = a.FilePathExists() ? a.FilePath : null,
                aDestination = a.DestinationExists() ? Ids.Of(a.Destination) : null
            });
            _Inner.ImexExportImageFromDB += (s, a) => OnImexExportImageFromDB?.Invoke(this, new GscAct_ImexExportImageFromDBEventArgs
            {
                aChannel = a.ChannelExists() ? Ids.Of(a.Channel) : null, aPictureTime = a.PictureTimeExists() ? a.PictureTime : (DateTimeOffset?)null,
                aFilePath = a.FilePathExists() ? a.FilePath : null, aDestination = a.DestinationExists() ? Ids.Of(a.Destination) : null
            });
            _Inner.ImexExportImageFromLiveStream += (s, a) => OnImexExportImageFromLiveStream?.Invoke(this, new GscAct_ImexExportImageFromLiveStreamEventArgs
            {
                aChannel = a.ChannelExists() ? Ids.Of(a.Channel) : null, aFilePath = a.FilePathExists() ? a.FilePath : null,
                aDestination = a.DestinationExists() ? Ids.Of(a.Destination) : null
            });
        }

        public void Dispatch(GscAction action) => _Inner.Dispatch(action.Inner);
    }
}
