/*
 * Stores PLC resource settings as named values on registry nodes. Each top-level resource is a
 * sub-node named by its GUID in braces form under a fixed list path (System/Tours, System/Cycles,
 * System/Timers, System/Filters, System/BlockingFilters), and its child items (positions,
 * channels, tick actions, filter actions) sit in a named list below it. Setters go through
 * NewOrMember, which creates the node and replaces an empty or NewResourceGUID id with a fresh
 * GUID handed back through ref, so callers must keep the returned GUID to reach the item again.
 * Getters of top-level resources look up by list path and GUID, while getters of child items look
 * up by GUID alone through FindNode. Tours and cycles share GetSequence and SetSequence, which
 * differ only in list path and value names.
 */
using System;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Setup macros of the PLC resources: tours and their positions, cycles and their channels,
    /// timers and their tick actions, filters and their actions, blocking filters.
    /// </summary>
    public partial class ElleviaRegistry
    {
        /// <summary>The member node Id below Path (null when missing).</summary>
        private ElleviaRegNode Member(string Path, Guid Id)
        {
            // Id.ToString("B") gives the braces form of the GUID, so the member of "System/Tours"
            // is the sub-node "System/Tours/{...}" and the same GUID always maps to the same node.
            return FindNode(Path + "/" + Id.ToString("B"));
        }

        /// <summary>The member node Id below Path, created; a new member (Guid.Empty or NewResourceGUID) gets a new GUID.</summary>
        private ElleviaRegNode NewOrMember(string Path, ref Guid Id)
        {
            // The replacement GUID goes back to the caller through ref; any other GUID is kept, so
            // calling a setter again with it overwrites that member instead of adding a new one.
            if (Id == Guid.Empty || Id == NewResourceGUID)
                Id = Guid.NewGuid();
            // GetNode with true also creates the list node itself, so the first member of an empty
            // list needs no separate setup.
            return GetNode(Path, true).GetSubNode(Id.ToString("B"), true);
        }

        /// <summary>The order number below Path as the caller gives it (the callers number their lists from 0).</summary>
        private int NextOrder(string Path, int Order)
        {
            return Order;
        }

        public ElleviaRegistryMacroResult GetTourSettings(Guid Tour, out string Name, out string Description, out long TourID, out int DwellTime, out bool Active)
            => GetSequence("System/Tours", "TourID", "DwellTime", Tour, out Name, out Description, out TourID, out DwellTime, out Active);

        public ElleviaRegistryMacroResult SetTourSettings(ref Guid Tour, string Name, string Description, long TourID, int DwellTime, bool Active)
            => SetSequence("System/Tours", "TourID", "DwellTime", ref Tour, Name, Description, TourID, DwellTime, Active);

        /// <summary>A tour or a cycle: name, description, ID, the time of one step and whether it is active.</summary>
        private ElleviaRegistryMacroResult GetSequence(string Path, string IdName, string TimeName, Guid Id, out string Name, out string Description, out long SequenceID, out int Time, out bool Active)
        {
            ElleviaRegNode node = Member(Path, Id);
            // ReadOr is only called when the member exists; a missing member gives null for name
            // and description rather than a read on a null node.
            Name = node != null ? ReadOr(node, "Name") : null;
            Description = node != null ? ReadOr(node, "Description") : null;
            // Each read is guarded by ValueExists, so a node written with fewer values still
            // answers with 0 for the ID and the step time.
            SequenceID = node != null && node.ValueExists(IdName) ? node.ReadInt64(IdName) : 0;
            Time = node != null && node.ValueExists(TimeName) ? node.ReadInt32(TimeName) : 0;
            // Short-circuiting makes Active true only when the node exists, the value exists and
            // it holds true.
            Active = node != null && node.ValueExists("Active") && node.ReadBool("Active");
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        private ElleviaRegistryMacroResult SetSequence(string Path, string IdName, string TimeName, ref Guid Id, string Name, string Description, long SequenceID, int Time, bool Active)
        {
            ElleviaRegNode node = NewOrMember(Path, ref Id);
            // A null name or description is stored as an empty string, so no value is ever left
            // out of a written sequence.
            node.WriteString("Name", Name ?? "");
            node.WriteString("Description", Description ?? "");
            // IdName and TimeName pick the value names: "TourID" and "DwellTime" for tours,
            // "CycleID" and "CycleTime" for cycles.
            node.WriteInt64(IdName, SequenceID);
            node.WriteInt32(TimeName, Time);
            node.WriteBool("Active", Active);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetTourPositionSettings(Guid TourPosition, out int Order, out int Position)
        {
            // A position is found by its GUID alone, not below its tour, so reading it needs only
            // the GUID the setter returned.
            ElleviaRegNode node = FindNode(TourPosition);
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            Position = node != null && node.ValueExists("Position") ? node.ReadInt32("Position") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetTourPositionSettings(Guid Tour, ref Guid TourPosition, ref int Order, int Position)
        {
            // The parent tour is checked first, so an unknown tour returns NodeNotFound without
            // creating a Positions list or a position node.
            if (Member("System/Tours", Tour) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            string path = Member("System/Tours", Tour, "Positions");
            // Order is ref so the caller gets back the order number that was actually stored.
            Order = NextOrder(path, Order);
            ElleviaRegNode node = NewOrMember(path, ref TourPosition);
            node.WriteInt32("Order", Order);
            node.WriteInt32("Position", Position);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetCycleSettings(Guid Cycle, out string Name, out string Description, out long CycleID, out int CycleTime, out bool Active)
            => GetSequence("System/Cycles", "CycleID", "CycleTime", Cycle, out Name, out Description, out CycleID, out CycleTime, out Active);

        public ElleviaRegistryMacroResult SetCycleSettings(ref Guid Cycle, string Name, string Description, long CycleID, int CycleTime, bool Active)
            => SetSequence("System/Cycles", "CycleID", "CycleTime", ref Cycle, Name, Description, CycleID, CycleTime, Active);

        public ElleviaRegistryMacroResult GetCycleChannelSettings(Guid CycleChannel, out Guid MediaChannel, out int Order)
        {
            ElleviaRegNode node = FindNode(CycleChannel);
            // MediaChannel is kept as a link; the returned GUID is the NodeID of the linked node,
            // and Guid.Empty when there is no node, no link value or no target.
            ElleviaRegNode channel = node != null && node.ValueExists("MediaChannel") ? node.ReadLink("MediaChannel") : null;
            MediaChannel = channel != null ? channel.NodeID : Guid.Empty;
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetCycleChannelSettings(Guid Cycle, ref Guid CycleChannel, Guid MediaChannel, ref int Order)
        {
            if (Member("System/Cycles", Cycle) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            string path = Member("System/Cycles", Cycle, "Channels");
            Order = NextOrder(path, Order);
            ElleviaRegNode node = NewOrMember(path, ref CycleChannel);
            // A media channel of Guid.Empty writes the link with a null target; any other GUID is
            // looked up as a member below MediaChannelsPath.
            node.CreateLink("MediaChannel", MediaChannel == Guid.Empty ? null : Member(MediaChannelsPath, MediaChannel));
            node.WriteInt32("Order", Order);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetTimerSettings(Guid Timer, out string Name, out string Description, out long TimerID, out int TimerType, out int MainTick, out int EmbeddedTick, out bool Active, out bool MainTickOnStart)
        {
            ElleviaRegNode node = Member("System/Timers", Timer);
            Name = node != null ? ReadOr(node, "Name") : null;
            Description = node != null ? ReadOr(node, "Description") : null;
            TimerID = node != null && node.ValueExists("TimerID") ? node.ReadInt64("TimerID") : 0;
            TimerType = node != null && node.ValueExists("TimerType") ? node.ReadInt32("TimerType") : 0;
            MainTick = node != null && node.ValueExists("MainTick") ? node.ReadInt32("MainTick") : 0;
            EmbeddedTick = node != null && node.ValueExists("EmbeddedTick") ? node.ReadInt32("EmbeddedTick") : 0;
            Active = node != null && node.ValueExists("Active") && node.ReadBool("Active");
            MainTickOnStart = node != null && node.ValueExists("MainTickOnStart") && node.ReadBool("MainTickOnStart");
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetTimerSettings(ref Guid Timer, string Name, string Description, long TimerID, int TimerType, int MainTick, int EmbeddedTick, bool Active, bool MainTickOnStart)
        {
            // Timers do not use SetSequence because they carry a type, two tick values and
            // MainTickOnStart besides the common values.
            ElleviaRegNode node = NewOrMember("System/Timers", ref Timer);
            node.WriteString("Name", Name ?? "");
            node.WriteString("Description", Description ?? "");
            node.WriteInt64("TimerID", TimerID);
            node.WriteInt32("TimerType", TimerType);
            node.WriteInt32("MainTick", MainTick);
            node.WriteInt32("EmbeddedTick", EmbeddedTick);
            node.WriteBool("Active", Active);
            node.WriteBool("MainTickOnStart", MainTickOnStart);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Main and embedded tick getters are the same because a tick action is found by GUID
        /// alone; only the setters differ, by the list name "MainTicks" or "EmbeddedTicks".
        /// </summary>
        public ElleviaRegistryMacroResult GetTimerMainTickSettings(Guid TickAction, out string Action, out int Order) => GetTickAction(TickAction, out Action, out Order);
        public ElleviaRegistryMacroResult GetTimerEmbeddedTickSettings(Guid TickAction, out string Action, out int Order) => GetTickAction(TickAction, out Action, out Order);
        public ElleviaRegistryMacroResult SetTimerMainTickSettings(Guid Timer, ref Guid TickAction, string Action, ref int Order) => SetTickAction(Timer, "MainTicks", ref TickAction, Action, ref Order);
        public ElleviaRegistryMacroResult SetTimerEmbeddedTickSettings(Guid Timer, ref Guid TickAction, string Action, ref int Order) => SetTickAction(Timer, "EmbeddedTicks", ref TickAction, Action, ref Order);

        private ElleviaRegistryMacroResult GetTickAction(Guid TickAction, out string Action, out int Order)
        {
            ElleviaRegNode node = FindNode(TickAction);
            Action = node != null ? ReadOr(node, "Action") : null;
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        private ElleviaRegistryMacroResult SetTickAction(Guid Timer, string Ticks, ref Guid TickAction, string Action, ref int Order)
        {
            // As with tour positions, an unknown timer returns NodeNotFound before any tick list
            // is created.
            if (Member("System/Timers", Timer) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            string path = Member("System/Timers", Timer, Ticks);
            Order = NextOrder(path, Order);
            ElleviaRegNode node = NewOrMember(path, ref TickAction);
            node.WriteString("Action", Action ?? "");
            node.WriteInt32("Order", Order);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetFilterSettings(Guid Filter, out string Name, out string Description, out long FilterID)
        {
            ElleviaRegNode node = Member("System/Filters", Filter);
            Name = node != null ? ReadOr(node, "Name") : null;
            Description = node != null ? ReadOr(node, "Description") : null;
            FilterID = node != null && node.ValueExists("FilterID") ? node.ReadInt64("FilterID") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>Writes a filter; a FilterID of 0 gets the next free ID.</summary>
        public ElleviaRegistryMacroResult SetFilterSettings(ref Guid Filter, string Name, string Description, ref long FilterID)
        {
            // The next free ID is one above the highest existing FilterID: filters with IDs 3 and
            // 7 give 8, and no filters at all give 1.
            if (FilterID == 0)
            {
                List<Guid> filters = new List<Guid>();
                ListMembers("System/Filters", filters);
                foreach (Guid other in filters)
                {
                    // A filter without a FilterID value reads as 0 here and so never raises the
                    // maximum.
                    GetFilterSettings(other, out _, out _, out long id);
                    FilterID = Math.Max(FilterID, id);
                }
                FilterID++;
            }
            ElleviaRegNode node = NewOrMember("System/Filters", ref Filter);
            node.WriteString("Name", Name ?? "");
            node.WriteString("Description", Description ?? "");
            node.WriteInt64("FilterID", FilterID);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetFilterActionSettings(Guid FilterAction, out long ActionID, out string ActionName)
        {
            ElleviaRegNode node = FindNode(FilterAction);
            ActionID = node != null && node.ValueExists("ActionID") ? node.ReadInt64("ActionID") : 0;
            ActionName = node != null ? ReadOr(node, "ActionName") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetFilterActionSettings(Guid Filter, ref Guid FilterAction, long ActionID, string ActionName)
        {
            if (Member("System/Filters", Filter) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Filter actions carry no Order, unlike the other child items in this class.
            ElleviaRegNode node = NewOrMember(Member("System/Filters", Filter, "Actions"), ref FilterAction);
            node.WriteInt64("ActionID", ActionID);
            node.WriteString("ActionName", ActionName ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetBlockingFilters(out List<Guid> BlockingFilters)
        {
            BlockingFilters = new List<Guid>();
            // The list is created before ListMembers runs, so the caller gets a non-null list
            // whatever result is returned.
            return ListMembers("System/BlockingFilters", BlockingFilters);
        }

        public ElleviaRegistryMacroResult GetBlockingFilterSettings(Guid BlockingFilter, out bool InitiallyActive, out int Order, out string Name)
        {
            ElleviaRegNode node = Member("System/BlockingFilters", BlockingFilter);
            InitiallyActive = node != null && node.ValueExists("InitiallyActive") && node.ReadBool("InitiallyActive");
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            Name = node != null ? ReadOr(node, "Name") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetBlockingFilterSettings(ref Guid BlockingFilter, bool InitiallyActive, ref int Order, string Name)
        {
            // Blocking filters are top-level members yet still carry an Order, passed back through
            // ref.
            Order = NextOrder("System/BlockingFilters", Order);
            ElleviaRegNode node = NewOrMember("System/BlockingFilters", ref BlockingFilter);
            node.WriteBool("InitiallyActive", InitiallyActive);
            node.WriteInt32("Order", Order);
            node.WriteString("Name", Name ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>An action of a blocking filter: its order, kind (activate, deactivate, filter action) and the action text.</summary>
        public ElleviaRegistryMacroResult GetBlockingFilterActionSettings(Guid Action, out int Order, out int Type, out string Value)
        {
            ElleviaRegNode node = FindNode(Action);
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            Type = node != null && node.ValueExists("Type") ? node.ReadInt32("Type") : 0;
            // The action text is read from the value named "Action", while it is returned as
            // Value.
            Value = node != null ? ReadOr(node, "Action") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }
    }
}
