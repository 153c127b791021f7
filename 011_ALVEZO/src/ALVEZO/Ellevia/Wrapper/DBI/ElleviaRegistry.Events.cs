/*
 * Reads and writes the event, alarm, time range, user account and analytic host parts of the setup
 * tree held by this registry. Setters find the owning node, reuse or create a member sub-node
 * named by the member's braced GUID, and write named values into it. When the caller passes
 * Guid.Empty or NewResourceGUID, the ref GUID comes back holding the new ID. Getters first give
 * every out value a default and then overwrite it from the values that exist, so a missing value
 * reads as false, zero, Guid.Empty or an empty string, while a missing node gives null strings and
 * NodeNotFound. Ordered lists, such as event start/stop actions and alarm media channels, number
 * their entries through NextOrder.
 */
using System;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Setup macros of events (their start and stop actions, time ranges and recording channels),
    /// alarms, time ranges, user accounts and analytic hosts.
    /// </summary>
    public partial class ElleviaRegistry
    {
        /// <summary>A node below the member Owner (found by ID); a new one when Id is Guid.Empty or NewResourceGUID.</summary>
        private ElleviaRegNode NewOrMemberBelow(Guid Owner, string List, ref Guid Id)
        {
            // The owner is looked up by its GUID alone. If it is absent, nothing is created and Id
            // is left unchanged, so the caller sees NodeNotFound with its original ID.
            ElleviaRegNode owner = FindNode(Owner);
            if (owner == null)
                return null;
            // Id is replaced before the node name is built, so the caller's ref GUID and the node
            // name always agree. An ID that names no node yet is kept, and a node with that name
            // is created.
            if (Id == Guid.Empty || Id == NewResourceGUID)
                Id = Guid.NewGuid();
            // Both levels are fetched with the create flag, so the list node and the member node
            // are made on first use. The "B" format gives the braced, hyphenated GUID text that
            // FindNode(Guid) and the getters look for.
            return owner.GetSubNode(List, true).GetSubNode(Id.ToString("B"), true);
        }

        /// <summary>
        /// Keeps a positive caller order; zero or a negative value becomes the current number of
        /// entries in the list. Example: a list holding three entries, the new one included, yields
        /// 3 for Order 0 and 7 for Order 7.
        /// </summary>
        private static int NextOrder(ElleviaRegNode Node, int Order)
        {
            return Order > 0 ? Order : Node.SubNodeCount;
        }

        /// <summary>
        /// Common path for per-event writes: the event must already exist under System/Events, and
        /// the writer delegate runs only when it does.
        /// </summary>
        private ElleviaRegistryMacroResult SetEventValue(Guid Event, Action<ElleviaRegNode> Write)
        {
            ElleviaRegNode node = Member("System/Events", Event);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            Write(node);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Stored as a plain boolean on the event node; nothing here checks whether the event has
        /// any time range.
        /// </summary>
        public ElleviaRegistryMacroResult SetEventStopOnLeaveActiveTimeRange(Guid Event, bool StopOnLeave)
            => SetEventValue(Event, n => n.WriteBool("StopOnLeaveActiveTimeRange", StopOnLeave));

        /// <summary>Makes the event active (or not) in the time range.</summary>
        public ElleviaRegistryMacroResult SetEventActiveInTimeRange(Guid Event, Guid TimeRange, bool Active)
        {
            // The time range is only checked for existence; its own node is not changed.
            ElleviaRegNode range = Member("System/TimeRanges", TimeRange);
            if (range == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // The flag is stored on the event, not on the time range. A TimeRanges sub-node of the
            // event holds one boolean per range, named by the range's braced GUID, so passing
            // false keeps an entry set to false rather than removing it.
            return SetEventValue(Event, n => n.GetSubNode("TimeRanges", true).WriteBool(TimeRange.ToString("B"), Active));
        }

        /// <summary>
        /// StartBy and StopBy actions are unordered lists under the event; each entry keeps only
        /// its action text.
        /// </summary>
        public ElleviaRegistryMacroResult SetEventStartByActionSettings(Guid Event, ref Guid Resource, string Action) => SetEventAction(Event, "StartBy", ref Resource, Action);
        public ElleviaRegistryMacroResult SetEventStopByActionSettings(Guid Event, ref Guid Resource, string Action) => SetEventAction(Event, "StopBy", ref Resource, Action);

        /// <summary>
        /// OnStart and OnStop actions also carry a Sequence number, which NextOrder chooses when
        /// the caller passes zero or less.
        /// </summary>
        public ElleviaRegistryMacroResult SetEventOnStartActionSettings(Guid Event, ref Guid Resource, ref int Sequence, string Action) => SetEventSequenceAction(Event, "OnStart", ref Resource, ref Sequence, Action);
        public ElleviaRegistryMacroResult SetEventOnStopActionSettings(Guid Event, ref Guid Resource, ref int Sequence, string Action) => SetEventSequenceAction(Event, "OnStop", ref Resource, ref Sequence, Action);

        private ElleviaRegistryMacroResult SetEventAction(Guid Event, string List, ref Guid Resource, string Action)
        {
            // Resource is the entry's own ID: Guid.Empty or NewResourceGUID adds a new entry, and
            // any other value overwrites the entry with that ID or creates it.
            ElleviaRegNode node = NewOrMemberBelow(Event, List, ref Resource);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // A null action is written as an empty string, so the value always exists afterwards.
            node.WriteString("Action", Action ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        private ElleviaRegistryMacroResult SetEventSequenceAction(Guid Event, string List, ref Guid Resource, ref int Sequence, string Action)
        {
            ElleviaRegNode node = NewOrMemberBelow(Event, List, ref Resource);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // This lookup runs after NewOrMemberBelow has confirmed the event and created the list
            // and the entry, so the count includes the entry just written. Example: two existing
            // OnStart entries plus a new one with Sequence 0 give Sequence 3; rewriting an
            // existing entry with Sequence 0 gives the unchanged count of 2.
            Sequence = NextOrder(FindNode(Event).FindSubNode(List), Sequence);
            node.WriteString("Action", Action ?? "");
            node.WriteInt32("Sequence", Sequence);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>The recording channels of a task (an event's default task node).</summary>
        public ElleviaRegistryMacroResult GetRecordingChannels(Guid Task, out List<Guid> RecordingChannels)
        {
            // The list is created before the lookup, so the caller gets an empty list rather than
            // null on NodeNotFound.
            RecordingChannels = new List<Guid>();
            ElleviaRegNode task = FindNode(Task);
            if (task == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            ElleviaRegNode list = task.FindSubNode("RecordingChannels");
            // A task without a RecordingChannels node yields Ok with an empty list. Entries come
            // back in native sub-node index order, not sorted by an Order value as ListMembers
            // does.
            for (int i = 0; list != null && i < list.SubNodeCount; i++)
                RecordingChannels.Add(list.SubNodeByIndex(i).NodeID);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetRecordingChannelSettings(Guid Task, ref Guid RecordingChannel, Guid MediaChannel, ElleviaEventRecordingMode RecordingMode, bool SnapShotsOnly, long Interval, ElleviaMediaTask MediaTask)
        {
            // Channel entries sit below the task node, which for an event is its DefaultTask node,
            // in RecordingChannels. The ref ID follows the same new-or-existing rule as the other
            // member lists.
            ElleviaRegNode node = NewOrMemberBelow(Task, "RecordingChannels", ref RecordingChannel);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            node.WriteString("MediaChannel", MediaChannel.ToString("B"));
            node.WriteInt32("RecordingMode", (int)RecordingMode);
            node.WriteBool("SnapShotsOnly", SnapShotsOnly);
            node.WriteInt64("Interval", Interval);
            // A null MediaTask is replaced by a default instance, so the MediaTask sub-node always
            // receives a full property set.
            WriteProperties(node.GetSubNode("MediaTask", true), MediaTask ?? new ElleviaMediaTask());
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetRecordingChannelSettings(Guid RecordingChannel, out Guid MediaChannel, out ElleviaEventRecordingMode RecordingMode, out bool SnapShotsOnly, out long Interval, out ElleviaMediaTask MediaTask)
        {
            MediaTask = new ElleviaMediaTask();
            ElleviaRegNode node = FindNode(RecordingChannel);
            // Each value is read on its own, so a node missing some values still returns the
            // others. A missing RecordingMode reads as ercmDontChange.
            MediaChannel = node != null && node.ValueExists("MediaChannel") ? new Guid(node.ReadString("MediaChannel")) : Guid.Empty;
            RecordingMode = node != null && node.ValueExists("RecordingMode") ? (ElleviaEventRecordingMode)node.ReadInt32("RecordingMode") : ElleviaEventRecordingMode.ercmDontChange;
            SnapShotsOnly = node != null && node.ValueExists("SnapShotsOnly") && node.ReadBool("SnapShotsOnly");
            Interval = node != null && node.ValueExists("Interval") ? node.ReadInt64("Interval") : 0;
            // Every out value is assigned before this check, which is why the null tests repeat on
            // each line above.
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Without a MediaTask sub-node, the caller gets the default ElleviaMediaTask created
            // at the start.
            ElleviaRegNode task = node.FindSubNode("MediaTask");
            if (task != null)
                ReadProperties(task, MediaTask);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetAlarmSettings(ref Guid Alarm, bool Active, Guid Event, string Name, bool DefaultAlarmScene, string AlarmScene, int Priority, string Message)
        {
            ElleviaRegNode node = NewOrMember("System/Alarms", ref Alarm);
            node.WriteBool("Active", Active);
            // The event is stored as braced GUID text, which GetAlarmSettings parses back with new
            // Guid.
            node.WriteString("Event", Event.ToString("B"));
            node.WriteString("Name", Name ?? "");
            node.WriteBool("DefaultAlarmScene", DefaultAlarmScene);
            node.WriteString("AlarmScene", AlarmScene ?? "");
            node.WriteInt32("Priority", Priority);
            node.WriteString("Message", Message ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetAlarmSettings(Guid Alarm, out bool Active, out Guid Event, out string Name, out bool DefaultAlarmScene, out string AlarmScene, out int Priority, out string Message)
        {
            // Alarms are looked up under System/Alarms only, so an ID from another list gives
            // NodeNotFound.
            ElleviaRegNode node = Member("System/Alarms", Alarm);
            Active = node != null && node.ValueExists("Active") && node.ReadBool("Active");
            Event = node != null && node.ValueExists("Event") ? new Guid(node.ReadString("Event")) : Guid.Empty;
            // Strings come back null only when the alarm is missing; a missing value on an
            // existing alarm reads as an empty string through ReadOr.
            Name = node != null ? ReadOr(node, "Name") : null;
            DefaultAlarmScene = node != null && node.ValueExists("DefaultAlarmScene") && node.ReadBool("DefaultAlarmScene");
            AlarmScene = node != null ? ReadOr(node, "AlarmScene") : null;
            Priority = node != null && node.ValueExists("Priority") ? node.ReadInt32("Priority") : 0;
            Message = node != null ? ReadOr(node, "Message") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>A media channel (or recording channel) shown by an alarm; its node is listed under MediaChannels of the alarm.</summary>
        public ElleviaRegistryMacroResult SetAlarmMediaChannelSettings(Guid Alarm, ref Guid Position, Guid MediaChannel, ref int Sequence, bool PlayAudio, bool IncludePreHistory, ElleviaAlarmPlayMode PlayMode)
        {
            // Position is the ID of the entry in the alarm's MediaChannels list, not the media
            // channel's own ID, so one media channel can appear in several entries.
            ElleviaRegNode node = NewOrMemberBelow(Alarm, "MediaChannels", ref Position);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // As with event actions, the count includes the entry just created, and the chosen
            // Sequence is handed back through the ref parameter.
            Sequence = NextOrder(FindNode(Alarm).FindSubNode("MediaChannels"), Sequence);
            node.WriteString("MediaChannel", MediaChannel.ToString("B"));
            node.WriteInt32("Sequence", Sequence);
            node.WriteBool("PlayAudio", PlayAudio);
            node.WriteBool("IncludePreHistory", IncludePreHistory);
            node.WriteInt32("PlayMode", (int)PlayMode);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetTimeRanges(out List<Guid> TimeRanges)
        {
            TimeRanges = new List<Guid>();
            // Members come from ListMembers, ordered by their Order values.
            return ListMembers("System/TimeRanges", TimeRanges);
        }

        public ElleviaRegistryMacroResult GetTimeRangeName(Guid TimeRange, out string Name)
        {
            ElleviaRegNode node = Member("System/TimeRanges", TimeRange);
            Name = node != null ? ReadOr(node, "Name") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult GetTimeRangeOrder(Guid TimeRange, out int Order)
        {
            ElleviaRegNode node = Member("System/TimeRanges", TimeRange);
            // Order is the value ListMembers sorts time ranges by; a range without it reads as 0.
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The user account with this name.</summary>
        public ElleviaRegistryMacroResult GetUserAccount(string UserName, out Guid UserAccount)
        {
            UserAccount = Guid.Empty;
            // Accounts are scanned in ListMembers order, and the first whose Name matches ignoring
            // case under ordinal rules wins. An account without a Name reads as an empty string,
            // so an empty UserName matches it.
            List<Guid> accounts = new List<Guid>();
            ElleviaRegistryMacroResult result = ListMembers("System/UserAccounts", accounts);
            foreach (Guid account in accounts)
                if (string.Equals(ReadOr(Member("System/UserAccounts", account), "Name"), UserName, StringComparison.OrdinalIgnoreCase))
                {
                    UserAccount = account;
                    return ElleviaRegistryMacroResult.Ok;
                }
            // A failing list lookup passes its own result through; a readable list with no match
            // gives NodeNotFound and Guid.Empty.
            return result == ElleviaRegistryMacroResult.Ok ? ElleviaRegistryMacroResult.NodeNotFound : result;
        }

        public ElleviaRegistryMacroResult GetUserAccountSettings(Guid UserAccount, out string Name, out string Password, out ElleviaUserRights Rights)
        {
            ElleviaRegNode node = Member("System/UserAccounts", UserAccount);
            Name = node != null ? ReadOr(node, "Name") : null;
            Password = node != null ? ReadOr(node, "Password") : null;
            // Rights are stored as an unsigned 32-bit value and cast to the flags type; a missing
            // value means SVCS_RIGHT_NONE.
            Rights = node != null && node.ValueExists("Rights") ? (ElleviaUserRights)node.ReadUInt32("Rights") : ElleviaUserRights.SVCS_RIGHT_NONE;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>
        /// The order of these names fixes the order of the boolean arrays and of the parameters in
        /// both the getter and the setter. Reordering one without the others swaps flags.
        /// </summary>
        private static readonly string[] BlockNames = { "PrivacyBlock", "ViewBlock", "HideLiveRemoteMedia", "HideRemoteMedia", "HideRecordedPictureMedia", "PrivacyBlockRecordedMedia" };

        /// <summary>What a user may not see of a media channel.</summary>
        public ElleviaRegistryMacroResult GetBlockedMediaChannelSettings(Guid UserAccount, Guid MediaChannel, out bool PrivacyBlock, out bool ViewBlock, out bool HideLiveRemoteMedia, out bool HideRemoteMedia, out bool HideRecordedPictureMedia, out bool PrivacyBlockRecordedMedia)
        {
            ElleviaRegNode account = Member("System/UserAccounts", UserAccount);
            // The per-channel entry is addressed as a path below the account:
            // BlockedMediaChannels/{channel GUID}.
            ElleviaRegNode node = account?.FindSubNode("BlockedMediaChannels/" + MediaChannel.ToString("B"));
            bool[] blocks = new bool[BlockNames.Length];
            // With no entry for this channel, all six flags stay false.
            for (int i = 0; node != null && i < blocks.Length; i++)
                blocks[i] = node.ValueExists(BlockNames[i]) && node.ReadBool(BlockNames[i]);
            PrivacyBlock = blocks[0];
            ViewBlock = blocks[1];
            HideLiveRemoteMedia = blocks[2];
            HideRemoteMedia = blocks[3];
            HideRecordedPictureMedia = blocks[4];
            PrivacyBlockRecordedMedia = blocks[5];
            // Ok depends only on the account, so an account with no entry for this channel reports
            // Ok with every flag false.
            return account != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetBlockedMediaChannelSettings(Guid UserAccount, Guid MediaChannel, bool PrivacyBlock, bool ViewBlock, bool HideLiveRemoteMedia, bool HideRemoteMedia, bool HideRecordedPictureMedia, bool PrivacyBlockRecordedMedia)
        {
            ElleviaRegNode account = Member("System/UserAccounts", UserAccount);
            if (account == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // The entry is created on first write, and all six flags are written each time, so a
            // later read finds every value.
            ElleviaRegNode node = account.GetSubNode("BlockedMediaChannels", true).GetSubNode(MediaChannel.ToString("B"), true);
            bool[] blocks = { PrivacyBlock, ViewBlock, HideLiveRemoteMedia, HideRemoteMedia, HideRecordedPictureMedia, PrivacyBlockRecordedMedia };
            for (int i = 0; i < blocks.Length; i++)
                node.WriteBool(BlockNames[i], blocks[i]);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetAnalyticHosts(out List<Guid> AnalyticHosts)
        {
            AnalyticHosts = new List<Guid>();
            return ListMembers("System/AnalyticHosts", AnalyticHosts);
        }

        public ElleviaRegistryMacroResult GetAnalyticHostSettings(Guid AnalyticHost, out string Hostname, out long CheckIntervall)
        {
            ElleviaRegNode node = Member("System/AnalyticHosts", AnalyticHost);
            Hostname = node != null ? ReadOr(node, "Hostname") : null;
            // A host without CheckIntervall reads as 0.
            CheckIntervall = node != null && node.ValueExists("CheckIntervall") ? node.ReadInt64("CheckIntervall") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The media channel whose hardware link points at the module channel.</summary>
        public ElleviaRegistryMacroResult GetMediaChannelOfHardwareChannel(Guid ModuleChannel, out Guid MediaChannel)
        {
            MediaChannel = Guid.Empty;
            // The module channel is found by GUID first, because the link search needs the target
            // node.
            ElleviaRegNode target = FindNode(ModuleChannel);
            if (target == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            int index = 0;
            ElleviaRegNode holder = null;
            string link = null;
            // Each call moves index past the link it returned. The loop scans the links that point
            // at the module channel and stops at the first whose value name is HardwareLink, the
            // name SetMediaChannelHardwareAssignment writes.
            while (FindNextNodeLink(target, ref index, ref holder, ref link))
                if (link == "HardwareLink")
                {
                    // The holder is the node that carries the link, which is the media channel
                    // node.
                    MediaChannel = holder.NodeID;
                    return ElleviaRegistryMacroResult.Ok;
                }
            // Links under other value names are skipped; if none is named HardwareLink, the result
            // is NodeNotFound with Guid.Empty.
            return ElleviaRegistryMacroResult.NodeNotFound;
        }
    }
}
