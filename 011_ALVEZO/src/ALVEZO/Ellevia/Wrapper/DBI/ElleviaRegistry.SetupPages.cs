/*
 * Setup macros for reading a Center PLC server's settings, writing actions into a blocking
 * filter's three action lists, finding or creating G-Tect failover hosts, and reading or toggling
 * failover media channel values. Most of them locate their node with Member under a fixed parent
 * path and return NodeNotFound when it is absent, while still assigning every out parameter. The
 * blocking filter wrappers share one helper that takes the order from NextOrder and the node from
 * NewOrMember. The failover host lookup resolves the analytic host first, because a failover host
 * is matched through its "Host" link to an analytic host node.
 */
using System;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Setup macros the setup program's pages call beside their counterparts: Center PLC server
    /// settings read back, blocking filter actions written, and the G-Tect failover hosts and
    /// media channels.
    /// </summary>
    public partial class ElleviaRegistry
    {
        public ElleviaRegistryMacroResult GetCenterPLCServerSettings(Guid Server, out string Alias, out string HostName, out string Login, out string Password, out bool Active, out Guid InFilter, out Guid OutFilter)
        {
            ElleviaRegNode node = Member("System/CenterPLCServers", Server);
            // When the server is not found, the strings come back null, Active comes back false
            // and both filters come back as NotAssignedGUID.
            Alias = node != null ? ReadOr(node, "Alias") : null;
            HostName = node != null ? ReadOr(node, "HostName") : null;
            Login = node != null ? ReadOr(node, "Login") : null;
            Password = node != null ? ReadOr(node, "Password") : null;
            Active = node != null && node.ReadBool("Active", false);
            // A filter is NotAssignedGUID when its value is missing or its link resolves to no
            // node.
            InFilter = node != null && node.ValueExists("InFilter") ? node.ReadLink("InFilter")?.NodeID ?? NotAssignedGUID : NotAssignedGUID;
            OutFilter = node != null && node.ValueExists("OutFilter") ? node.ReadLink("OutFilter")?.NodeID ?? NotAssignedGUID : NotAssignedGUID;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>
        /// The three wrappers differ only in which list under the blocking filter they target.
        /// </summary>
        public ElleviaRegistryMacroResult SetBlockingFilterFilterActionSettings(Guid BlockingFilter, ref Guid Action, int Type, ref int Order, string Value)
            => SetBlockingFilterAction(BlockingFilter, "FilterActions", ref Action, Type, ref Order, Value);

        public ElleviaRegistryMacroResult SetBlockingFilterActivateBySettings(Guid BlockingFilter, ref Guid Action, int Type, ref int Order, string Value)
            => SetBlockingFilterAction(BlockingFilter, "ActivateBy", ref Action, Type, ref Order, Value);

        public ElleviaRegistryMacroResult SetBlockingFilterDeactivateBySettings(Guid BlockingFilter, ref Guid Action, int Type, ref int Order, string Value)
            => SetBlockingFilterAction(BlockingFilter, "DeactivateBy", ref Action, Type, ref Order, Value);

        /// <summary>An action of one of a blocking filter's lists, as GetBlockingFilterActionSettings reads it.</summary>
        private ElleviaRegistryMacroResult SetBlockingFilterAction(Guid BlockingFilter, string List, ref Guid Action, int Type, ref int Order, string Value)
        {
            if (Member("System/BlockingFilters", BlockingFilter) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            string path = "System/BlockingFilters/" + BlockingFilter.ToString("B") + "/" + List;
            // Order and Action are ref parameters, so the caller gets back the order NextOrder
            // settled on and the GUID left by NewOrMember.
            Order = NextOrder(path, Order);
            ElleviaRegNode node = NewOrMember(path, ref Action);
            node.WriteInt32("Order", Order);
            node.WriteInt32("Type", Type);
            // A null Value is stored as an empty string.
            node.WriteString("Action", Value ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// The failover host linked to the analytic host of this name; both are created when
        /// missing.
        /// </summary>
        public ElleviaRegistryMacroResult AddGTectFailoverHostIfNotExists(string Hostname, out Guid Host)
        {
            Guid analytic = Guid.Empty;
            GetAnalyticHosts(out List<Guid> analyticHosts);
            // The scan is case-insensitive and does not break, so if several analytic hosts share
            // the name, the last match wins.
            foreach (Guid candidate in analyticHosts)
            {
                GetAnalyticHostSettings(candidate, out string name, out _);
                if (string.Equals(name, Hostname, StringComparison.OrdinalIgnoreCase))
                    analytic = candidate;
            }
            // When no analytic host matches, one is created starting from Guid.Empty, and the
            // later FindNode(analytic) uses whatever GUID NewOrMember leaves in analytic.
            if (analytic == Guid.Empty)
                NewOrMember("System/AnalyticHosts", ref analytic).WriteString("Hostname", Hostname ?? "");

            GetGTectFailoverHosts(out List<Guid> hosts);
            // The first failover host whose "Host" link points at the analytic node is returned,
            // and nothing is created.
            foreach (Guid candidate in hosts)
            {
                ElleviaRegNode linked = Member(FailoverPath + "/Hosts", candidate).ReadLink("Host");
                if (linked != null && linked.NodeID == analytic)
                {
                    Host = candidate;
                    return ElleviaRegistryMacroResult.Ok;
                }
            }
            // With no matching failover host, a new one is made from Guid.Empty, and Host returns
            // the GUID NewOrMember leaves after the link is created.
            Host = Guid.Empty;
            NewOrMember(FailoverPath + "/Hosts", ref Host).CreateLink("Host", FindNode(analytic));
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetGTectFailoverMediaChannelEnabled(Guid FailoverMediaChannel, bool Enabled)
        {
            ElleviaRegNode node = Member(FailoverPath + "/MediaChannels", FailoverMediaChannel);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            node.WriteBool("Active", Enabled);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetGTectFailoverVCAMetaDataSettings(Guid FailoverMediaChannel, out bool Enabled, out long Depth)
        {
            // NodeNotFound, Enabled false and Depth 0 result both when the channel is missing and
            // when it has no MetaData subnode.
            ElleviaRegNode metaData = Member(FailoverPath + "/MediaChannels", FailoverMediaChannel)?.FindSubNode("MetaData");
            Enabled = metaData != null && metaData.ReadBool("Enabled", false);
            Depth = metaData != null ? metaData.ReadInt64("Depth", 0) : 0;
            return metaData != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult IsGTectFailoverVCAAlgorithmsEnable(Guid FailoverMediaChannel, string Algorithm, out bool Enabled)
        {
            ElleviaRegNode node = Member(FailoverPath + "/MediaChannels", FailoverMediaChannel);
            // Algorithm names a value in the Algorithms subnode. A missing subnode or value yields
            // false, yet the result stays Ok as long as the channel exists.
            Enabled = node != null && (node.FindSubNode("Algorithms")?.ReadBool(Algorithm, false) ?? false);
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The module channel a media channel is assigned to and the hardware module it belongs to.</summary>
        public ElleviaRegistryMacroResult GetMediaChannelHardwareAssignment(Guid MediaChannel, out Guid HardwareModule, out Guid ModuleChannel)
        {
            ElleviaRegistryMacroResult result = GetMediaChannelHardwareAssignment(MediaChannel, out ModuleChannel);
            // The hardware module is taken as the module channel node's grandparent. It is
            // Guid.Empty when the channel is unassigned or any step resolves to null, and the
            // overload's result is passed through unchanged.
            HardwareModule = ModuleChannel != NotAssignedGUID ? FindNode(ModuleChannel)?.ParentNode?.ParentNode?.NodeID ?? Guid.Empty : Guid.Empty;
            return result;
        }
    }
}
