/*
 * Binds a managed registry to a native registry created on a server connection, and forwards setup
 * reads and writes, for the whole setup or by subtree, to it. Node lookups hand names to the
 * native side through ElleviaRegNode.WithName and wrap the returned pointers, giving null when
 * nothing is found. ListMembers is the common reader behind the list macros: it collects the
 * sub-nodes at a path whose names are GUIDs and returns them ordered by their Order values.
 * Subtree requests pin their node names only for the duration of one native call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of the registry: creation on a connection, reading and writing the setup, node
    /// access and the list macros, which enumerate the member GUIDs below the setup paths.
    /// </summary>
    public partial class ElleviaRegistry
    {
        internal const string MediaChannelsPath = "System/MediaChannels";

        public unsafe ElleviaRegistry(ElleviaServerBase Server)
        {
            // The native registry is created on the server's native handle; a null handle makes
            // RaiseLastDbiError report the last DBI error.
            m_NativeElleviaRegistryHandle = Module1.ElleviaRegistry_Create(Server.NativeServerHandle);
            if (m_NativeElleviaRegistryHandle == null)
            {
                Module1.RaiseLastDbiError();
            }
            finalize = true;
        }

        /// <summary>Reads the whole setup of the server into this registry.</summary>
        public unsafe void ReadSetup([MarshalAs(UnmanagedType.U1)] bool AlsoReadAllTemplates)
        {
            Module1.ReadRegistrySetup(m_NativeElleviaRegistryHandle, AlsoReadAllTemplates);
        }

        public unsafe void WriteSetup([MarshalAs(UnmanagedType.U1)] bool AlsoWriteAllTemplates, [MarshalAs(UnmanagedType.U1)] bool Reload,
                                      [MarshalAs(UnmanagedType.U1)] bool WaitForAnswer, [MarshalAs(UnmanagedType.U1)] bool RestartServer)
        {
            Module1.WriteRegistrySetup(m_NativeElleviaRegistryHandle, AlsoWriteAllTemplates, Reload, WaitForAnswer, RestartServer);
        }

        /// <summary>Runs Call with the node names pinned as zero-terminated UTF-16.</summary>
        private static unsafe void WithPinnedNames(IList<string> Names, Action<IntPtr[]> Call)
        {
            // Both arrays are sized up front so the finally block can free whatever was allocated
            // even if Alloc fails partway, which is why each handle is checked with IsAllocated.
            GCHandle[] handles = new GCHandle[Names.Count];
            IntPtr[] pointers = new IntPtr[Names.Count];
            try
            {
                for (int i = 0; i < Names.Count; i++)
                {
                    // A null name becomes an empty one, and the explicit "\0" supplies the
                    // terminator. Pinning keeps the char array from moving while native code holds
                    // the pointer.
                    handles[i] = GCHandle.Alloc(((Names[i] ?? "") + "\0").ToCharArray(), GCHandleType.Pinned);
                    pointers[i] = handles[i].AddrOfPinnedObject();
                }
                // The pointers are valid only inside Call; once the finally block frees the
                // handles, they must not be used.
                Call(pointers);
            }
            finally
            {
                foreach (GCHandle h in handles)
                    if (h.IsAllocated) h.Free();
            }
        }

        /// <summary>Reads the subtrees that the requests name from the server.</summary>
        public unsafe void ReadNodes(IEnumerable<ElleviaRegistryReadRequest> Requests)
        {
            // The requests are copied into a list once, so they are enumerated a single time and
            // the name pointers line up with them by index.
            List<ElleviaRegistryReadRequest> list = new List<ElleviaRegistryReadRequest>(Requests);
            WithPinnedNames(list.ConvertAll(r => r.NodeName), names =>
            {
                // The native request array is filled inside the callback because the name pointers
                // exist only there.
                TElleviaSetupReadRequest[] native = new TElleviaSetupReadRequest[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    native[i].NodeName = (char*)names[i];
                    native[i].Flags = list[i].Flags;
                }
                // fixed pins the struct array for the native call, which receives it together with
                // its length.
                fixed (TElleviaSetupReadRequest* p = native)
                {
                    Module1.ReadRegistryNodes(m_NativeElleviaRegistryHandle, p, (uint)native.Length);
                }
            });
        }

        /// <summary>Writes the subtrees that the requests name to the server.</summary>
        public unsafe void WriteNodes(IEnumerable<ElleviaRegistryWriteRequest> Requests, [MarshalAs(UnmanagedType.U1)] bool Reload)
        {
            List<ElleviaRegistryWriteRequest> list = new List<ElleviaRegistryWriteRequest>(Requests);
            // Same pinning pattern as ReadNodes; Reload is passed straight to the native write.
            WithPinnedNames(list.ConvertAll(r => r.NodeName), names =>
            {
                TElleviaSetupWriteRequest[] native = new TElleviaSetupWriteRequest[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    native[i].NodeName = (char*)names[i];
                    native[i].Flags = list[i].Flags;
                }
                fixed (TElleviaSetupWriteRequest* p = native)
                {
                    Module1.WriteRegistryNodes(m_NativeElleviaRegistryHandle, p, (uint)native.Length, Reload);
                }
            });
        }

        /// <summary>The node at Path ('/'-separated), or null.</summary>
        public unsafe ElleviaRegNode FindNode(string Path)
        {
            // The native lookup result leaves the callback as an IntPtr, and zero means the path
            // does not exist.
            IntPtr node = ElleviaRegNode.WithName(Path, p => new IntPtr(Module1.ElleviaRegistry_FindNode(m_NativeElleviaRegistryHandle, (sbyte*)p)));
            return node == IntPtr.Zero ? null : new ElleviaRegNode((TElleviaRegNode*)node.ToPointer());
        }

        /// <summary>The member node with this GUID, searched below the whole tree.</summary>
        public ElleviaRegNode FindNode(Guid MemberGuid)
        {
            // Members are named by their GUID in "B" format, with braces and hyphens, the same
            // text the setters use for node names.
            return FindNode(MemberGuid.ToString("B"));
        }

        /// <summary>Fills the list with the GUIDs that name the sub-nodes at Path, by their order numbers.</summary>
        private ElleviaRegistryMacroResult ListMembers(string Path, IList Members)
        {
            ElleviaRegNode node = FindNode(Path);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Pairs of Order value and GUID are gathered first so the list can be sorted before it
            // is handed out.
            var members = new List<KeyValuePair<int, Guid>>();
            int count = node.SubNodeCount;
            for (int i = 0; i < count; i++)
            {
                Guid id;
                ElleviaRegNode member = node.SubNodeByIndex(i);
                // Sub-nodes whose names do not parse as GUIDs are skipped, and a missing Order
                // value counts as 0.
                if (Guid.TryParse(member.Name, out id))
                    members.Add(new KeyValuePair<int, Guid>(member.ReadInt32("Order", 0), id));
            }
            // OrderBy is stable, so members with equal Order values keep native sub-node order.
            // Example: sub-nodes with Order 2, 0 and none come out as the second, then the third,
            // then the first.
            foreach (var member in members.OrderBy(m => m.Key))
                Members.Add(member.Value);
            // An existing path with no GUID-named sub-nodes still reports Ok with nothing added.
            // The caller's list is appended to, not cleared.
            return ElleviaRegistryMacroResult.Ok;
        }

        private static string Member(string Path, Guid Id, string Sub)
        {
            // Builds a path one level below a member, such as System/Tours/{tour GUID}/Positions.
            return Path + "/" + Id.ToString("B") + "/" + Sub;
        }

        private ElleviaRegistryMacroResult GetUserAccountsIntern(ref IList List) => ListMembers("System/UserAccounts", List);
        private ElleviaRegistryMacroResult GetMediaChannelsIntern(ref IList List) => ListMembers(MediaChannelsPath, List);
        private ElleviaRegistryMacroResult GetDigitalInputsIntern(ref IList List) => ListMembers("System/DigitalInputs", List);
        private ElleviaRegistryMacroResult GetDigitalOutputsIntern(ref IList List) => ListMembers("System/DigitalOutputs", List);
        private ElleviaRegistryMacroResult GetEventsIntern(ref IList List) => ListMembers("System/Events", List);
        private ElleviaRegistryMacroResult GetAlarmsIntern(ref IList List) => ListMembers("System/Alarms", List);
        /// <summary>
        /// The alarm's MediaChannels sub-list is the one SetAlarmMediaChannelSettings writes its
        /// entries into.
        /// </summary>
        private ElleviaRegistryMacroResult GetAlarmMediaChannelsIntern(Guid Alarm, ref IList List) => ListMembers(Member("System/Alarms", Alarm, "MediaChannels"), List);
        private ElleviaRegistryMacroResult GetCenterPLCServerListIntern(ref IList List) => ListMembers("System/CenterPLCServers", List);
        private ElleviaRegistryMacroResult GetTourListIntern(ref IList List) => ListMembers("System/Tours", List);
        private ElleviaRegistryMacroResult GetTourPositionListIntern(Guid Tour, ref IList List) => ListMembers(Member("System/Tours", Tour, "Positions"), List);
        private ElleviaRegistryMacroResult GetCycleListIntern(ref IList List) => ListMembers("System/Cycles", List);
        private ElleviaRegistryMacroResult GetCycleChannelListIntern(Guid Cycle, ref IList List) => ListMembers(Member("System/Cycles", Cycle, "Channels"), List);
        private ElleviaRegistryMacroResult GetTimerListIntern(ref IList List) => ListMembers("System/Timers", List);
        private ElleviaRegistryMacroResult GetTimerMainTickListIntern(Guid Timer, ref IList List) => ListMembers(Member("System/Timers", Timer, "MainTicks"), List);
        private ElleviaRegistryMacroResult GetTimerEmbeddedTickListIntern(Guid Timer, ref IList List) => ListMembers(Member("System/Timers", Timer, "EmbeddedTicks"), List);
        private ElleviaRegistryMacroResult GetFilterListIntern(ref IList List) => ListMembers("System/Filters", List);
        private ElleviaRegistryMacroResult GetFilterActionListIntern(Guid Filter, ref IList List) => ListMembers(Member("System/Filters", Filter, "Actions"), List);
        private ElleviaRegistryMacroResult GetRemoteServerListIntern(ref IList List) => ListMembers("System/RemoteServers", List);
        private ElleviaRegistryMacroResult GetRSMediaChannelListIntern(Guid RemoteServer, ref IList List) => ListMembers(Member("System/RemoteServers", RemoteServer, "MediaChannels"), List);
        private ElleviaRegistryMacroResult GetRSEventListIntern(Guid RemoteServer, ref IList List) => ListMembers(Member("System/RemoteServers", RemoteServer, "Events"), List);
        private ElleviaRegistryMacroResult GetRSRingBufferListIntern(Guid RemoteServer, ref IList List) => ListMembers(Member("System/RemoteServers", RemoteServer, "RingBuffers"), List);

        /// <summary>
        /// Writes the settings, name, description, backup folder and group of an event; a new event
        /// (Guid.Empty or NewResourceGUID) gets a new GUID. An event without a default task gets its
        /// own task node (its sub-node DefaultTask), which holds its recording channels.
        /// </summary>
        public ElleviaRegistryMacroResult SetEventSettings(ref Guid Event, ElleviaEventSettings Settings, string Name, string Description, string BackupToSubFolder, string Group)
        {
            // The backup folder is required: null returns InvalidParameter before anything is
            // written, whereas a null name, description or group becomes an empty string.
            if (BackupToSubFolder == null)
                return ElleviaRegistryMacroResult.InvalidParameter;
            // Unlike the hardware modules path, the events root is not created here; without
            // System/Events the call fails.
            ElleviaRegNode events = FindNode("System/Events");
            if (events == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            if (Event == Guid.Empty || Event == NewResourceGUID)
                Event = Guid.NewGuid();
            ElleviaRegNode node = events.GetSubNode(Event.ToString("B"), true);
            node.WriteString("Name", Name ?? "");
            node.WriteString("Description", Description ?? "");
            node.WriteString("BackupToSubFolder", BackupToSubFolder);
            node.WriteString("Group", Group ?? "");
            // The default task node is created and its ID stored in Settings before
            // WriteProperties, so the written properties include it. An event whose DefaultTask is
            // already set keeps it.
            if (Settings.DefaultTask == Guid.Empty)
                Settings.DefaultTask = node.GetSubNode("DefaultTask", true).NodeID;
            WriteProperties(node, Settings);
            return ElleviaRegistryMacroResult.Ok;
        }
    }
}
