/*
 * Turns PLC event notifications from the Ellevia and Gsc SDKs into one record type and merges
 * notifications for the same event. Each constructor maps the SDK notification kind onto
 * ImexPlcEventNotificationType. ImexEventData_Collection is keyed on EventID: a new ID is added,
 * and a later record with the same ID is merged into the stored one according to its notification
 * kind.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.DBI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ImexNET
{
    /// <summary>
    /// One record per event, built from either the Ellevia or the Gsc SDK. Only the data set that
    /// belongs to the source SDK is filled; the other one stays null.
    /// </summary>
    public class ImexEventData
    {
        #region Definition of Exportable Event Data Elements
        /// <summary>
        /// Field names offered for export: six event-header names and seventeen action-data names;
        /// EventElements joins them into 23 entries, header names first.
        /// </summary>
        public static string[] EventTypeDataElements = new string[] { "EventName", "EventID", "EventTypeID", "StartTime", "StopTime", "EventNotification" };
        public static string[] EventActionDataElements = new string[] { "EventDataKind", "EventInt32_A", "EventInt32_B", "EventInt32_C", "EventInt32_D", "EventInt64_A", "EventInt64_B", "EventInt64_C", "EventInt64_D", "EventDouble_A", "EventDouble_B", "EventTime_A", "EventTime_B", "EventString_A", "EventString_B", "EventString_C", "EventString_D" };
        /// <summary>
        /// Concat and ToArray build a new array on every read.
        /// </summary>
        public static string[] EventElements { get { return EventTypeDataElements.Concat(EventActionDataElements).ToArray(); } }
        #endregion

        public string EventName { get; internal set; }
        public long EventID { get; internal set; }
        public long EventTypeID { get; internal set; }
        /// <summary>
        /// Set by the mapping helpers below; the collection uses it to decide how a repeated
        /// EventID is merged.
        /// </summary>
        public ImexPlcEventNotificationType EventNotification { get; internal set; }
        public DateTimeOffset StartTime { get; set; }
        /// <summary>
        /// DateTimeOffset.MinValue means no stop time is known yet.
        /// </summary>
        public DateTimeOffset StopTime { get; set; }
        /// <summary>
        /// A set, so the same retrigger time reported twice is kept once.
        /// </summary>
        public HashSet<DateTimeOffset> RetriggerTime { get; set; }
        /// <summary>
        /// No constructor here sets Delay, so it stays 0 until assigned.
        /// </summary>
        public UInt32 Delay { get; set; }
        public List<KeyValuePair<string, string>> EventDataDescriptionList { get; internal set; }
        public ElleviaPlcEventDataSet ElleviaEventDataSet { get; internal set; }
        public GscPlcEventDataSet GscEventDataSet { get; internal set; }
        public ArrayList EventMediaChannels { get; internal set; }

        /// <summary>
        /// Maps the four known Ellevia notification kinds one to one; any other value becomes
        /// plcenUnknown.
        /// </summary>
        internal static ImexPlcEventNotificationType GetAsImexPlcEventNotificationType(ElleviaPlcEventNotificationType eventNotification)
        {
            switch (eventNotification)
            {
                case ElleviaPlcEventNotificationType.PlcEventNotification_AdditionalData:
                    return ImexPlcEventNotificationType.plcenEventAdditionalData;

                case ElleviaPlcEventNotificationType.PlcEventNotification_Retriggered:
                    return ImexPlcEventNotificationType.plcenEventRetriggered;

                case ElleviaPlcEventNotificationType.PlcEventNotification_Started:
                    return ImexPlcEventNotificationType.plcenEventStarted;

                case ElleviaPlcEventNotificationType.PlcEventNotification_Stopped:
                    return ImexPlcEventNotificationType.plcenEventStopped;

                default:
                    return ImexPlcEventNotificationType.plcenUnknown;
            }
        }
        /// <summary>
        /// Same mapping for the Gsc enum, with the same plcenUnknown fallback.
        /// </summary>
        internal static ImexPlcEventNotificationType GetAsImexPlcEventNotificationType(GscPlcEventNotificationType eventNotification)
        {
            switch (eventNotification)
            {
                case GscPlcEventNotificationType.PlcEventNotification_AdditionalData:
                    return ImexPlcEventNotificationType.plcenEventAdditionalData;

                case GscPlcEventNotificationType.PlcEventNotification_Retriggered:
                    return ImexPlcEventNotificationType.plcenEventRetriggered;

                case GscPlcEventNotificationType.PlcEventNotification_Started:
                    return ImexPlcEventNotificationType.plcenEventStarted;

                case GscPlcEventNotificationType.PlcEventNotification_Stopped:
                    return ImexPlcEventNotificationType.plcenEventStopped;

                default:
                    return ImexPlcEventNotificationType.plcenUnknown;
            }
        }
        /// <summary>
        /// Builds a record from loose fields: StopTime starts at MinValue and RetriggerTime starts
        /// empty, whatever the caller has.
        /// </summary>
        internal ImexEventData(string eventName, long eventID, ElleviaPlcEventNotificationType eventNotification, DateTimeOffset startTime, List<KeyValuePair<string, string>> eventDataDescriptionList, ElleviaPlcEventDataSet eventDataSet, long eventTypeID, ArrayList mediaChannels)
        {
            this.EventName = eventName;
            this.EventID = eventID;
            EventTypeID = eventTypeID;
            StartTime = startTime;
            StopTime = DateTimeOffset.MinValue;
            RetriggerTime = new HashSet<DateTimeOffset>();
            this.EventNotification = GetAsImexPlcEventNotificationType(eventNotification);
            this.EventDataDescriptionList = eventDataDescriptionList;
            this.ElleviaEventDataSet = eventDataSet;
            this.EventMediaChannels = mediaChannels;
        }

        internal ImexEventData(string eventName, long eventID, GscPlcEventNotificationType eventNotification, DateTimeOffset startTime, List<KeyValuePair<string, string>> eventDataDescriptionList, GscPlcEventDataSet eventDataSet, long eventTypeID, ArrayList mediaChannels)
        {
            this.EventName = eventName;
            this.EventID = eventID;
            EventTypeID = eventTypeID;
            StartTime = startTime;
            StopTime = DateTimeOffset.MinValue;
            RetriggerTime = new HashSet<DateTimeOffset>();
            this.EventNotification = GetAsImexPlcEventNotificationType(eventNotification);
            this.EventDataDescriptionList = eventDataDescriptionList;
            this.GscEventDataSet = eventDataSet;
            this.EventMediaChannels = mediaChannels;
        }
        /// <summary>
        /// Unwraps the nullable stop and retrigger times from the SDK header. The data set is taken
        /// only when EventDataSetAvailable is true, otherwise it stays null, which the collection's
        /// stopped case checks.
        /// </summary>
        public ImexEventData(ElleviaPlcEventData eventData, List<KeyValuePair<string, string>> eventDataDescriptionList, ArrayList mediaChannels)
        {
            EventName = eventData.EventHeader.EventName;
            EventID = eventData.EventHeader.EventID;
            EventTypeID = eventData.EventHeader.EventTypeID;
            EventNotification = GetAsImexPlcEventNotificationType(eventData.EventNotificationType);
            this.StartTime = eventData.EventHeader.StartTime;
            if(eventData.EventHeader.StopTime != null)
                this.StopTime = (DateTimeOffset)eventData.EventHeader.StopTime;
            else
                this.StopTime = DateTimeOffset.MinValue;
            RetriggerTime = new HashSet<DateTimeOffset>();
            // One notification holds at most one retrigger time; the collection gathers them
            // across notifications.
            if (eventData.EventHeader.RetriggerTime != null)
                RetriggerTime.Add((DateTimeOffset)eventData.EventHeader.RetriggerTime);
            if (eventData.EventDataSetAvailable)
                ElleviaEventDataSet = eventData.EventDataSet;
            this.EventDataDescriptionList = eventDataDescriptionList;
            this.EventMediaChannels = mediaChannels;
        }
        public ImexEventData(GscPlcEventData eventData, List<KeyValuePair<string, string>> eventDataDescriptionList, ArrayList mediaChannels)
        {
            EventName = eventData.EventHeader.EventName;
            EventID = eventData.EventHeader.EventID;
            EventTypeID = eventData.EventHeader.EventTypeID;
            EventNotification = GetAsImexPlcEventNotificationType(eventData.EventNotificationType);
            this.StartTime = eventData.EventHeader.StartTime;
            if (eventData.EventHeader.StopTime != null)
                this.StopTime = (DateTimeOffset)eventData.EventHeader.StopTime;
            else
                this.StopTime = DateTimeOffset.MinValue;
            RetriggerTime = new HashSet<DateTimeOffset>();
            if (eventData.EventHeader.RetriggerTime != null)
                RetriggerTime.Add((DateTimeOffset)eventData.EventHeader.RetriggerTime);
            if (eventData.EventDataSetAvailable)
                GscEventDataSet = eventData.EventDataSet;
            this.EventDataDescriptionList = eventDataDescriptionList;
            this.EventMediaChannels = mediaChannels;
        }
        /// <summary>
        /// Shallow copy: the retrigger set, the description list, the media channels and both data
        /// sets are the same objects as in the source, so adding a retrigger time to the copy also
        /// changes the source. Delay is not copied and stays 0.
        /// </summary>
        public ImexEventData(ImexEventData eventData)
        {
            EventName = eventData.EventName;
            EventID = eventData.EventID;
            EventTypeID = eventData.EventTypeID;
            EventNotification = eventData.EventNotification;
            this.StartTime = eventData.StartTime;
            this.StopTime = eventData.StopTime;
            RetriggerTime = eventData.RetriggerTime;
            this.EventDataDescriptionList = eventData.EventDataDescriptionList;
            this.EventMediaChannels = eventData.EventMediaChannels;
            this.ElleviaEventDataSet = eventData.ElleviaEventDataSet;
            this.GscEventDataSet = eventData.GscEventDataSet;
        }
    }

    /// <summary>
    /// Holds one record per EventID. Add merges notifications; for example started(7),
    /// retriggered(7, 10:05) and stopped(7, 10:10) leave one record with retrigger set {10:05} and
    /// StopTime 10:10.
    /// </summary>
    public class ImexEventData_Collection : KeyedCollection<long, ImexEventData>
    {
        /// <summary>
        /// KeyedCollection sends Add and Insert through here. A new EventID is inserted at the
        /// given index; an existing one is merged and the index is ignored.
        /// </summary>
        protected override void InsertItem(int index, ImexEventData item)
        {
            if (!Contains(item.EventID))
            {
                base.InsertItem(index, item);
            }
            else
            {
                // The indexer looks up the stored record by key, not by position.
                ImexEventData eventdata = base[item.EventID];
                // Only started, retriggered and stopped are handled; additional-data or unknown
                // notifications for a known ID are dropped.
                switch (item.EventNotification)
                {
                    case ImexPlcEventNotificationType.plcenEventStarted:
                        // A new start replaces the whole stored record at the same position, so
                        // retrigger times and stop time gathered so far are lost. The key is
                        // unchanged, so the key lookup stays in step.
                        SetItem(IndexOf(eventdata), item);
                        break;

                    case ImexPlcEventNotificationType.plcenEventRetriggered:
                        // Only the new retrigger times are merged into the stored record; the
                        // other fields of the incoming item are ignored.
                        foreach (DateTimeOffset retriggerTime in item.RetriggerTime)
                        {
                            eventdata.RetriggerTime.Add(retriggerTime);
                        }

                        break;

                    case ImexPlcEventNotificationType.plcenEventStopped:
                        eventdata.StopTime = item.StopTime;
                        // The Ellevia data set is checked first; the Gsc data set is used only when no
                        // Ellevia set is present. When neither is present, only the stop time is
                        // updated and the stored data set and descriptions are kept.
                        if (item.ElleviaEventDataSet != null)
                        {
                            eventdata.ElleviaEventDataSet = item.ElleviaEventDataSet;
                            eventdata.EventDataDescriptionList = item.EventDataDescriptionList;
                        }
                        else
                        if (item.GscEventDataSet != null)
                        {
                            eventdata.GscEventDataSet = item.GscEventDataSet;
                            eventdata.EventDataDescriptionList = item.EventDataDescriptionList;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The key is read when the record is inserted, so EventID must not change while the record
        /// is in the collection.
        /// </summary>
        protected override long GetKeyForItem(ImexEventData item)
        {
            return item.EventID;
        }
    }
}
