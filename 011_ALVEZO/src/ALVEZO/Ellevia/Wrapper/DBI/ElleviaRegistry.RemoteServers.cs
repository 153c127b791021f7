/*
 * Stores ring buffers, remote servers and central PLC servers as registry nodes and reads the
 * lists that other code consumes. Local ring buffers live at System/RingBuffers/<index>, while
 * each remote server is a GUID-named member of System/RemoteServers with the sub-nodes
 * MediaChannels, Events, RingBuffers and LiveStreamProxy. Archive levels are sub-nodes named 0, 1,
 * ... under ClassicLevels or FLTMLevels, read by ReadLevels and written, classic form only, by
 * WriteLevels. Remote media channels and events keep links to local nodes, and their getters
 * follow the link to report the local name and IDs. Setters of items below a server return
 * NodeNotFound when the server is missing, while server-level setters create the server through
 * NewOrMember.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Setup macros of ring buffers and remote servers (with their media channels, events, ring
    /// buffers and live stream proxy), the central PLC servers and the lists that part 010 reads
    /// (digital inputs and outputs, quality profiles, blocking filter lists, AI logic rules, image
    /// analysis templates).
    /// </summary>
    public partial class ElleviaRegistry
    {
        /// <summary>
        /// The index becomes the last path segment, so index 2 gives "System/RingBuffers/2"; this
        /// path is absolute and not below any remote server.
        /// </summary>
        private static string RingBufferPath(int Index) => "System/RingBuffers/" + Index;

        private ElleviaRegNode RemoteServerNode(Guid RemoteServer) => Member("System/RemoteServers", RemoteServer);

        public ElleviaRegistryMacroResult GetRingBufferSettings(long Index, out string Name, out ElleviaRingBufferMode Mode)
            => ReadRingBuffer(FindNode(RingBufferPath((int)Index)), out Name, out Mode);

        public ElleviaRegistryMacroResult GetRingBufferClassicSettings(long Index, out List<ElleviaArchiveLevelClassic> Levels, long LevelCount)
        {
            // LevelCount is clamped to int.MaxValue before the cast, so a very large count means
            // every level; with LevelCount 2 and three stored levels, two are returned.
            Levels = ReadLevels(FindNode(RingBufferPath((int)Index)), (int)Math.Min(LevelCount, int.MaxValue), false).ConvertAll(l => (ElleviaArchiveLevelClassic)l);
            // The node is looked up a second time for the result; when it is missing, Levels is
            // already an empty list.
            return FindNode(RingBufferPath((int)Index)) != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult GetRingBufferFLTMSettings(long Index, out List<ElleviaArchiveLevelFLTM> Levels)
        {
            // ReadLevels builds ElleviaArchiveLevelFLTM objects when its Fltm flag is true, which
            // is why each element can be cast back to that type.
            Levels = ReadLevels(FindNode(RingBufferPath((int)Index)), int.MaxValue, true).ConvertAll(l => (ElleviaArchiveLevelFLTM)l);
            return FindNode(RingBufferPath((int)Index)) != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        private static ElleviaRegistryMacroResult ReadRingBuffer(ElleviaRegNode Node, out string Name, out ElleviaRingBufferMode Mode)
        {
            Name = Node != null ? ReadOr(Node, "Name") : null;
            // A node without a Mode value reports gbmClassic; a stored Mode is cast straight from
            // its integer.
            Mode = Node != null && Node.ValueExists("Mode") ? (ElleviaRingBufferMode)Node.ReadInt32("Mode") : ElleviaRingBufferMode.gbmClassic;
            return Node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The archive levels of a ring buffer node (sub-nodes 0, 1, ...), at most Count.</summary>
        private static List<ElleviaArchiveLevelClassic> ReadLevels(ElleviaRegNode Node, int Count, bool Fltm)
        {
            List<ElleviaArchiveLevelClassic> levels = new List<ElleviaArchiveLevelClassic>();
            // Node may be null here; the null-conditional call turns a missing ring buffer into an
            // empty list instead of an exception.
            ElleviaRegNode list = Node?.FindSubNode(Fltm ? "FLTMLevels" : "ClassicLevels");
            // The loop stops at whichever comes first, the stored levels or Count, and walks
            // sub-nodes by index, not by their names.
            for (int i = 0; list != null && i < list.SubNodeCount && i < Count; i++)
            {
                ElleviaRegNode level = list.SubNodeByIndex(i);
                // Every level reads depth, priority and auto-delete; FLTM levels also read five
                // values of their own.
                long depth = level.ReadInt64("DepthInMinutes"), priority = level.ReadInt64("Priority");
                bool autoDelete = level.ReadBool("AutoDelete");
                levels.Add(Fltm
                    ? new ElleviaArchiveLevelFLTM(depth, priority, autoDelete, level.ReadBool("FLTMEnabled"), level.ReadBool("KeepAudio"),
                        (ElleviaFLTMShrinkMode)level.ReadInt32("ShrinkMode"), level.ReadInt64("FrameDistance"), level.ReadInt64("NthPicture"))
                    : new ElleviaArchiveLevelClassic(depth, priority, autoDelete));
            }
            return levels;
        }

        private static void WriteLevels(ElleviaRegNode Node, IEnumerable<ElleviaArchiveLevelClassic> Levels)
        {
            // Only ClassicLevels is written, so the FLTM values of a level passed in are not
            // stored.
            ElleviaRegNode list = Node.GetSubNode("ClassicLevels", true);
            // Index 0 is deleted until the count reaches zero; without this, writing two levels
            // over three stored ones would leave the old third level behind.
            while (list.SubNodeCount > 0)
                list.SubNodeByIndex(0).DeleteSelf();
            int index = 0;
            foreach (ElleviaArchiveLevelClassic level in Levels)
            {
                // Names run 0, 1, 2 in the order of Levels, matching the index order in which
                // ReadLevels reads them back.
                ElleviaRegNode node = list.CreateSubNode((index++).ToString());
                node.WriteInt64("DepthInMinutes", level.DepthInMinutes);
                node.WriteInt64("Priority", level.Priority);
                node.WriteBool("AutoDelete", level.AutoDelete);
            }
        }

        public ElleviaRegistryMacroResult GetRemoteServerSettings(Guid RemoteServer, out long Offset, out long ID, out string Alias, out string HostName, out string User, out string Password, out bool Replicate, out bool LiveStreamProxy)
        {
            ElleviaRegNode node = RemoteServerNode(RemoteServer);
            Offset = node != null && node.ValueExists("Offset") ? node.ReadInt64("Offset") : 0;
            ID = node != null && node.ValueExists("ID") ? node.ReadInt64("ID") : 0;
            Alias = node != null ? ReadOr(node, "Alias") : null;
            HostName = node != null ? ReadOr(node, "HostName") : null;
            User = node != null ? ReadOr(node, "User") : null;
            Password = node != null ? ReadOr(node, "Password") : null;
            Replicate = node != null && node.ValueExists("Replicate") && node.ReadBool("Replicate");
            LiveStreamProxy = node != null && node.ValueExists("LiveStreamProxy") && node.ReadBool("LiveStreamProxy");
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetRemoteServerSettings(ref Guid RemoteServer, long Offset, long ID, string Alias, string HostName, string User, string Password, bool Replicate, bool LiveStreamProxy)
        {
            // An empty or NewResourceGUID server gets a new GUID through ref; a known GUID
            // overwrites that server's values.
            ElleviaRegNode node = NewOrMember("System/RemoteServers", ref RemoteServer);
            node.WriteInt64("Offset", Offset);
            node.WriteInt64("ID", ID);
            node.WriteString("Alias", Alias ?? "");
            node.WriteString("HostName", HostName ?? "");
            node.WriteString("User", User ?? "");
            node.WriteString("Password", Password ?? "");
            node.WriteBool("Replicate", Replicate);
            node.WriteBool("LiveStreamProxy", LiveStreamProxy);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetRemoteServerInfo(ref Guid RemoteServer, Guid ServerGUID, Guid DatabaseGUID)
        {
            ElleviaRegNode node = NewOrMember("System/RemoteServers", ref RemoteServer);
            // Both GUIDs are stored as braces-form strings, not as links to other nodes.
            node.WriteString("ServerGUID", ServerGUID.ToString("B"));
            node.WriteString("DatabaseGUID", DatabaseGUID.ToString("B"));
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetRSLiveStreamProxySettings(Guid RemoteServer, out bool SendNotifications, out int MaxWarning, out int MaxError, out int LimitConnection, out bool EventForwarding)
        {
            // A missing server or a server without a LiveStreamProxy sub-node both end as null,
            // giving NodeNotFound and zero or false values.
            ElleviaRegNode node = RemoteServerNode(RemoteServer)?.FindSubNode("LiveStreamProxy");
            SendNotifications = node != null && node.ReadBool("SendNotifications");
            MaxWarning = node != null ? node.ReadInt32("MaxWarning") : 0;
            MaxError = node != null ? node.ReadInt32("MaxError") : 0;
            LimitConnection = node != null ? node.ReadInt32("LimitConnection") : 0;
            EventForwarding = node != null && node.ReadBool("EventForwarding");
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetRSLiveStreamProxySettings(ref Guid RemoteServer, bool SendNotifications, int MaxWarning, int MaxError, int LimitConnection, bool EventForwarding)
        {
            // The server is created when needed, so an empty server GUID here makes a new server
            // member holding only the proxy sub-node.
            ElleviaRegNode node = NewOrMember("System/RemoteServers", ref RemoteServer).GetSubNode("LiveStreamProxy", true);
            node.WriteBool("SendNotifications", SendNotifications);
            node.WriteInt32("MaxWarning", MaxWarning);
            node.WriteInt32("MaxError", MaxError);
            node.WriteInt32("LimitConnection", LimitConnection);
            node.WriteBool("EventForwarding", EventForwarding);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>A media channel of a remote server and the local media channel and hardware it maps to.</summary>
        public ElleviaRegistryMacroResult SetRSMediaChannelSettings(Guid RemoteServer, ref Guid RSMediaChannel, string NameRemote, long IDRemote, long GlobalNumberRemote, Guid LocalMediaChannel, Guid LocalHardware)
        {
            ElleviaRegNode server = RemoteServerNode(RemoteServer);
            if (server == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // The same rule as NewOrMember is applied inline because the list lies below the
            // server node rather than at a registry path.
            if (RSMediaChannel == Guid.Empty || RSMediaChannel == NewResourceGUID)
                RSMediaChannel = Guid.NewGuid();
            // Both the MediaChannels list and the channel node are created on demand below the
            // existing server.
            ElleviaRegNode node = server.GetSubNode("MediaChannels", true).GetSubNode(RSMediaChannel.ToString("B"), true);
            node.WriteString("NameRemote", NameRemote ?? "");
            node.WriteInt64("IDRemote", IDRemote);
            node.WriteInt64("GlobalNumberRemote", GlobalNumberRemote);
            // Guid.Empty writes a null link; otherwise the local media channel is found by its
            // GUID anywhere in the registry.
            node.CreateLink("LocalMediaChannel", LocalMediaChannel == Guid.Empty ? null : FindNode(LocalMediaChannel));
            // Both Guid.Empty and NotAssignedGUID mean no hardware and write a null link.
            node.CreateLink("LocalHardware", LocalHardware == Guid.Empty || LocalHardware == NotAssignedGUID ? null : FindNode(LocalHardware));
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetRSMediaChannelSettings(Guid RSMediaChannel, out string NameRemote, out string NameLocal, out long IDRemote, out long IDLocal, out long GlobalNumberRemote, out long GlobalNumberLocal)
        {
            ElleviaRegNode node = FindNode(RSMediaChannel);
            // The link is followed only when the value exists, so a channel written without a
            // local mapping reports no local data.
            ElleviaRegNode local = node != null && node.ValueExists("LocalMediaChannel") ? node.ReadLink("LocalMediaChannel") : null;
            NameRemote = node != null ? ReadOr(node, "NameRemote") : null;
            IDRemote = node != null && node.ValueExists("IDRemote") ? node.ReadInt64("IDRemote") : 0;
            GlobalNumberRemote = node != null && node.ValueExists("GlobalNumberRemote") ? node.ReadInt64("GlobalNumberRemote") : 0;
            // Local name, MediaChannelID and GlobalNumber come from the linked node; without a
            // link NameLocal is null and both IDs are 0, while the result depends only on the
            // remote node.
            NameLocal = local != null ? ReadOr(local, "Name") : null;
            IDLocal = local != null && local.ValueExists("MediaChannelID") ? local.ReadInt64("MediaChannelID") : 0;
            GlobalNumberLocal = local != null && local.ValueExists("GlobalNumber") ? local.ReadInt64("GlobalNumber") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetRSEventSettings(Guid RemoteServer, ref Guid RSEvent, string NameRemote, long IDRemote, Guid LocalEvent)
        {
            ElleviaRegNode server = RemoteServerNode(RemoteServer);
            if (server == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            if (RSEvent == Guid.Empty || RSEvent == NewResourceGUID)
                RSEvent = Guid.NewGuid();
            // Events use the same create-on-demand pattern as remote media channels, under an
            // Events sub-node.
            ElleviaRegNode node = server.GetSubNode("Events", true).GetSubNode(RSEvent.ToString("B"), true);
            node.WriteString("NameRemote", NameRemote ?? "");
            node.WriteInt64("IDRemote", IDRemote);
            node.CreateLink("LocalEvent", LocalEvent == Guid.Empty ? null : FindNode(LocalEvent));
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetRSEventSettings(Guid RSEvent, out string NameRemote, out string NameLocal, out long IDRemote, out long IDLocal)
        {
            ElleviaRegNode node = FindNode(RSEvent);
            ElleviaRegNode local = node != null && node.ValueExists("LocalEvent") ? node.ReadLink("LocalEvent") : null;
            NameRemote = node != null ? ReadOr(node, "NameRemote") : null;
            IDRemote = node != null && node.ValueExists("IDRemote") ? node.ReadInt64("IDRemote") : 0;
            NameLocal = local != null ? ReadOr(local, "Name") : null;
            // The local ID of an event is read from the linked node's EventTypeID value.
            IDLocal = local != null && local.ValueExists("EventTypeID") ? local.ReadInt64("EventTypeID") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        private ElleviaRegNode RSRingBuffer(Guid RemoteServer, long Index, bool Create)
        {
            ElleviaRegNode server = RemoteServerNode(RemoteServer);
            // With Create the RingBuffers list and index node are built, while without it only the
            // path "RingBuffers/3" (for index 3) is searched; a missing server gives null in both
            // cases.
            return server == null ? null : Create ? server.GetSubNode("RingBuffers", true).GetSubNode(Index.ToString(), true) : server.FindSubNode("RingBuffers/" + Index);
        }

        public ElleviaRegistryMacroResult GetRSRingBufferSettings(Guid RemoteServer, long Index, out string Name, out ElleviaRingBufferMode Mode)
            => ReadRingBuffer(RSRingBuffer(RemoteServer, Index, false), out Name, out Mode);

        public ElleviaRegistryMacroResult SetRSRingBufferSettings(Guid RemoteServer, long Index, string Name, ElleviaRingBufferMode Mode)
        {
            ElleviaRegNode node = RSRingBuffer(RemoteServer, Index, true);
            // Because the node is created, null here only means the remote server does not exist.
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            node.WriteString("Name", Name ?? "");
            node.WriteInt32("Mode", (int)Mode);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetRSRingBufferClassicSettings(Guid RemoteServer, long Index, out List<ElleviaArchiveLevelClassic> Levels, int LevelCount, int Reserved)
        {
            ElleviaRegNode node = RSRingBuffer(RemoteServer, Index, false);
            // Unlike the local classic getter, LevelCount is already an int and is passed to
            // ReadLevels without clamping.
            Levels = ReadLevels(node, LevelCount, false);
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetRSRingBufferClassicSettings(Guid RemoteServer, long Index, List<ElleviaArchiveLevelClassic> Levels)
        {
            ElleviaRegNode node = RSRingBuffer(RemoteServer, Index, true);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Writing replaces every stored classic level of this remote ring buffer with the
            // given list.
            WriteLevels(node, Levels);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetCenterPLCServerSettings(ref Guid Server, string Alias, string HostName, string Login, string Password, bool Active, Guid InFilter, Guid OutFilter)
        {
            ElleviaRegNode node = NewOrMember("System/CenterPLCServers", ref Server);
            node.WriteString("Alias", Alias ?? "");
            node.WriteString("HostName", HostName ?? "");
            node.WriteString("Login", Login ?? "");
            node.WriteString("Password", Password ?? "");
            node.WriteBool("Active", Active);
            // NotAssignedGUID writes a null link; any other GUID links to the member of that GUID
            // under System/Filters.
            node.CreateLink("InFilter", InFilter == NotAssignedGUID ? null : Member("System/Filters", InFilter));
            node.CreateLink("OutFilter", OutFilter == NotAssignedGUID ? null : Member("System/Filters", OutFilter));
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>A cycle channel given by global number: a media channel GUID of Guid.Empty keeps GlobalNumber as the channel.</summary>
        public ElleviaRegistryMacroResult SetCycleChannelSettingsWithGlobalNR(Guid Cycle, ref Guid CycleChannel, Guid MediaChannel, ref int Order, ref int GlobalNumber)
        {
            // The cycle channel is written first, and GlobalNumber only when that succeeds, so an
            // unknown cycle writes nothing; FindNode then uses the GUID that may just have been
            // created.
            ElleviaRegistryMacroResult result = SetCycleChannelSettings(Cycle, ref CycleChannel, MediaChannel, ref Order);
            if (result == ElleviaRegistryMacroResult.Ok)
                FindNode(CycleChannel).WriteInt32("GlobalNumber", GlobalNumber);
            return result;
        }

        public ElleviaRegistryMacroResult GetCycleChannelSettingsWithGlobalNR(Guid CycleChannel, out Guid MediaChannel, out int Order, ref int GlobalNumber)
        {
            ElleviaRegistryMacroResult result = GetCycleChannelSettings(CycleChannel, out MediaChannel, out Order);
            ElleviaRegNode node = FindNode(CycleChannel);
            // GlobalNumber is ref, so when the node or the value is missing it keeps the value the
            // caller passed in.
            if (node != null && node.ValueExists("GlobalNumber"))
                GlobalNumber = node.ReadInt32("GlobalNumber");
            return result;
        }

        public ElleviaRegistryMacroResult GetDigitalInputSettings(Guid DigitalInput, out long MappedID, out long GlobalNumber, out bool Active, out string Name, out string Description)
            => GetDigitalIO("System/DigitalInputs", DigitalInput, out MappedID, out GlobalNumber, out Active, out Name, out Description);

        public ElleviaRegistryMacroResult GetDigitalOutputSettings(Guid DigitalOutput, out long MappedID, out long GlobalNumber, out bool Active, out string Name, out string Description)
            => GetDigitalIO("System/DigitalOutputs", DigitalOutput, out MappedID, out GlobalNumber, out Active, out Name, out Description);

        private ElleviaRegistryMacroResult GetDigitalIO(string Path, Guid Id, out long MappedID, out long GlobalNumber, out bool Active, out string Name, out string Description)
        {
            ElleviaRegNode node = Member(Path, Id);
            // Digital inputs and outputs share this reader and differ only in their list path.
            MappedID = node != null && node.ValueExists("MappedID") ? node.ReadInt64("MappedID") : 0;
            GlobalNumber = node != null && node.ValueExists("GlobalNumber") ? node.ReadInt64("GlobalNumber") : 0;
            Active = node != null && node.ValueExists("Active") && node.ReadBool("Active");
            Name = node != null ? ReadOr(node, "Name") : null;
            Description = node != null ? ReadOr(node, "Description") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult GetVideoQualityProfiles(out ArrayList Profiles)
        {
            Profiles = new ArrayList();
            // Video and audio profiles are separate lists under System/QualityProfiles and are
            // returned as untyped ArrayLists.
            return ListMembers("System/QualityProfiles/Video", Profiles);
        }

        public ElleviaRegistryMacroResult GetAudioQualityProfiles(out ArrayList Profiles)
        {
            Profiles = new ArrayList();
            return ListMembers("System/QualityProfiles/Audio", Profiles);
        }

        public ElleviaRegistryMacroResult GetQualityProfileSettings(Guid Profile, out int Order, out string Name, out string Description)
        {
            ElleviaRegNode node = FindNode(Profile);
            Order = node != null && node.ValueExists("Order") ? node.ReadInt32("Order") : 0;
            Name = node != null ? ReadOr(node, "Name") : null;
            Description = node != null ? ReadOr(node, "Description") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult GetBlockingFilterActivateByList(Guid BlockingFilter, out List<Guid> Actions) => BlockingFilterList(BlockingFilter, "ActivateBy", out Actions);
        public ElleviaRegistryMacroResult GetBlockingFilterDeactivateByList(Guid BlockingFilter, out List<Guid> Actions) => BlockingFilterList(BlockingFilter, "DeactivateBy", out Actions);
        public ElleviaRegistryMacroResult GetBlockingFilterFilterActions(Guid BlockingFilter, out List<Guid> Actions) => BlockingFilterList(BlockingFilter, "FilterActions", out Actions);

        private ElleviaRegistryMacroResult BlockingFilterList(Guid BlockingFilter, string List, out List<Guid> Actions)
        {
            Actions = new List<Guid>();
            if (Member("System/BlockingFilters", BlockingFilter) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // The path is built as text because it reaches a named list below the member rather
            // than the member itself.
            ListMembers("System/BlockingFilters/" + BlockingFilter.ToString("B") + "/" + List, Actions);
            // Ok is returned whatever ListMembers gives; only a missing blocking filter yields
            // NodeNotFound.
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetGTectAILogicModules(out List<Guid> MediaChannels)
        {
            MediaChannels = new List<Guid>();
            return ListMembers("System/GTectAI", MediaChannels);
        }

        public ElleviaRegistryMacroResult GetGTectAILogicRules(Guid MediaChannel, out List<Guid> Rules)
        {
            Rules = new List<Guid>();
            // Rules are listed below the media channel's braces-form GUID under System/GTectAI,
            // and ListMembers decides the result.
            return ListMembers("System/GTectAI/" + MediaChannel.ToString("B") + "/Rules", Rules);
        }

        public ElleviaRegistryMacroResult GetGTectAILogicRuleSettings(Guid Rule, out Guid RoiId, out string RoiName, out string ClassifierId, out int Logic,
            out double Left, out double Top, out double Right, out double Bottom, out long AlarmDelay, out long AlarmDuration, out double AlarmSensitivity)
        {
            ElleviaRegNode node = FindNode(Rule);
            // RoiId is stored as text and parsed with new Guid(string), which throws a
            // FormatException for text that is not a GUID.
            RoiId = node != null && node.ValueExists("RoiId") ? new Guid(node.ReadString("RoiId")) : Guid.Empty;
            RoiName = node != null ? ReadOr(node, "RoiName") : null;
            ClassifierId = node != null ? ReadOr(node, "ClassifierId") : null;
            Logic = node != null && node.ValueExists("Logic") ? node.ReadInt32("Logic") : 0;
            double[] box = new double[4];
            string[] sides = { "Left", "Top", "Right", "Bottom" };
            // When the node is missing the loop never runs, so all four sides stay at the 0 of the
            // new array.
            for (int i = 0; node != null && i < 4; i++)
                box[i] = node.ValueExists(sides[i]) ? node.ReadDouble(sides[i]) : 0;
            Left = box[0];
            Top = box[1];
            Right = box[2];
            Bottom = box[3];
            AlarmDelay = node != null && node.ValueExists("AlarmDelay") ? node.ReadInt64("AlarmDelay") : 0;
            AlarmDuration = node != null && node.ValueExists("AlarmDuration") ? node.ReadInt64("AlarmDuration") : 0;
            AlarmSensitivity = node != null && node.ValueExists("AlarmSensitivity") ? node.ReadDouble("AlarmSensitivity") : 0;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The image analysis templates of a media channel (of one kind, or all kinds).</summary>
        public ElleviaRegistryMacroResult GetIASTemplates(Guid MediaChannel, ElleviaIASSettingTypes SettingsType, out List<Guid> Templates)
        {
            Templates = new List<Guid>();
            // Templates are looked up below the media channel's own node, so a channel without an
            // IASSettings list returns NodeNotFound and an empty list.
            ElleviaRegNode list = FindNode(MediaChannelsPath + "/" + MediaChannel.ToString("B") + "/IASSettings");
            if (list == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            for (int i = 0; i < list.SubNodeCount; i++)
            {
                ElleviaRegNode template = list.SubNodeByIndex(i);
                // A template without a Type value is included whatever kind is asked for;
                // otherwise its Type must equal SettingsType.
                if (!template.ValueExists("Type") || template.ReadInt32("Type") == (int)SettingsType)
                    Templates.Add(template.NodeID);
            }
            return ElleviaRegistryMacroResult.Ok;
        }
    }
}
