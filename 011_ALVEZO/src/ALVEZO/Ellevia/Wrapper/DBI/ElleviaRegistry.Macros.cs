/*
 * Provides node access by path, member deletion, a link search, and the getters and setters for
 * hardware modules, module channels, media channels and event settings. It also handles loading,
 * saving and hardware reads, which the native registry performs. Paths are '/'-separated and
 * members are sub-nodes named by braced GUIDs; GetNode can build missing parts of a path, while
 * FindNode only looks. Media channels point at module channels through a HardwareLink value, which
 * the events part follows backwards with FindNextNodeLink. ReadOr turns a missing string value
 * into an empty string for the getters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Setup macros of the registry that other parts call: hardware modules, media channels,
    /// events, links and the deletion of setup members.
    /// </summary>
    public partial class ElleviaRegistry
    {
        /// <summary>
        /// Setters reach this path through GetNode with Create set, so it is built on first use.
        /// </summary>
        internal const string HardwareModulesPath = "Hardware/HardwareModules";

        /// <summary>The node at Path; missing nodes on the way are created when Create is set.</summary>
        public ElleviaRegNode GetNode(string Path, bool Create)
        {
            // Fast path: an existing node is returned without walking the segments, and without
            // Create a missing node gives null.
            ElleviaRegNode node = FindNode(Path);
            if (node != null || !Create)
                return node;
            ElleviaRegNode parent = null;
            // Empty segments from leading, doubled or trailing slashes are dropped. The first
            // segment is looked up as a root and created if missing, and each later one is fetched
            // or created below the previous one. Example: "Hardware/HardwareModules" gives the
            // root Hardware, then its sub-node HardwareModules.
            foreach (string name in Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                parent = parent == null ? (FindNode(name) ?? CreateRootNode(name)) : parent.GetSubNode(name, true);
            // A path with no segments leaves parent null, so the call returns null even with
            // Create set.
            return parent;
        }

        private unsafe ElleviaRegNode CreateRootNode(string Name)
        {
            // The native call returns a node pointer, which is carried out of the WithName
            // callback as an IntPtr and then wrapped.
            return new ElleviaRegNode((TElleviaRegNode*)ElleviaRegNode.WithName(Name, p => new IntPtr(Module1.ElleviaRegistry_CreateRootNode(m_NativeElleviaRegistryHandle, (sbyte*)p))));
        }

        /// <summary>Deletes the setup member (node) with this ID.</summary>
        public unsafe ElleviaRegistryMacroResult DeleteResource(Guid Resource)
        {
            // The GUID is passed by address, and a false result from the native delete is reported
            // as NodeNotFound.
            return Module1.ElleviaRegistry_DeleteNode(m_NativeElleviaRegistryHandle, &Resource) ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>
        /// The first link that points at Target: Node gets the node holding it, ValueName the link's
        /// name; Index is where FindNextNodeLink goes on.
        /// </summary>
        public bool FindFirstNodeLink(ElleviaRegNode Target, ref int Index, ref ElleviaRegNode Node, ref string ValueName)
        {
            // Resetting Index starts a new scan; later calls go to FindNextNodeLink with the Index
            // this call returned.
            Index = 0;
            return FindNextNodeLink(Target, ref Index, ref Node, ref ValueName);
        }

        public unsafe bool FindNextNodeLink(ElleviaRegNode Target, ref int Index, ref ElleviaRegNode Node, ref string ValueName)
        {
            Guid target = Target.NodeID;
            int index = Index;
            TElleviaRegNode* node = null;
            // The native side writes the value name into a 512-character stack buffer, and new
            // string(char*) later reads it up to the first zero character.
            char* name = stackalloc char[512];
            // On false, the ref arguments are left as they were, so a loop can stop on the return
            // value alone.
            if (!Module1.ElleviaRegistry_FindLink(m_NativeElleviaRegistryHandle, &target, &index, &node, name, 512))
                return false;
            // The native call moves the index on, and storing it back lets the next call continue
            // after this link.
            Index = index;
            Node = new ElleviaRegNode(node);
            ValueName = new string(name);
            return true;
        }

        public ElleviaRegistryMacroResult GetHardwareModules(out List<Guid> HardwareModules)
        {
            HardwareModules = new List<Guid>();
            return ListMembers(HardwareModulesPath, HardwareModules);
        }

        public ElleviaRegistryMacroResult GetHardwareModuleSettings(Guid HardwareModule, out string SerialNumber, out bool Enabled, out string Name, out string ModuleType, out string SubType)
        {
            // All outs get defaults first, so the NodeNotFound path still returns nulls and false.
            SerialNumber = Name = ModuleType = SubType = null;
            Enabled = false;
            ElleviaRegNode node = FindNode(HardwareModule);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Hardware values use lower-case names, unlike the capitalised names of media channels
            // and events.
            SerialNumber = ReadOr(node, "serialnumber");
            // A module without an enabled value counts as enabled, whereas a media channel without
            // Active reads as disabled.
            Enabled = !node.ValueExists("enabled") || node.ReadBool("enabled");
            Name = ReadOr(node, "name");
            ModuleType = ReadOr(node, "type");
            SubType = ReadOr(node, "subtype");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>Writes a hardware module; a new one (Guid.Empty) gets a new GUID.</summary>
        public ElleviaRegistryMacroResult SetHardwareModuleSettings(ref Guid HardwareModule, string SerialNumber, bool Enabled, string Name, string ModuleType, string SubType)
        {
            // Same new-ID rule as elsewhere; any other GUID writes to the node with that name and
            // creates it if needed.
            if (HardwareModule == Guid.Empty || HardwareModule == NewResourceGUID)
                HardwareModule = Guid.NewGuid();
            ElleviaRegNode node = GetNode(HardwareModulesPath, true).GetSubNode(HardwareModule.ToString("B"), true);
            node.WriteString("serialnumber", SerialNumber ?? "");
            node.WriteBool("enabled", Enabled);
            node.WriteString("name", Name ?? "");
            node.WriteString("type", ModuleType ?? "");
            node.WriteString("subtype", SubType ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>Adds a module channel (DSP) with this firmware to a hardware module.</summary>
        public ElleviaRegistryMacroResult SetHardwareDSPSettings(Guid HardwareModule, out Guid ModuleChannel, uint Flags, string Firmware)
        {
            // ModuleChannel stays Guid.Empty when the module is missing.
            ModuleChannel = Guid.Empty;
            ElleviaRegNode module = FindNode(HardwareModule);
            if (module == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // A fresh GUID is made on every call and CreateSubNode is used, so each call adds
            // another module channel instead of updating one.
            ModuleChannel = Guid.NewGuid();
            ElleviaRegNode channel = module.GetSubNode("modulechannels", true).CreateSubNode(ModuleChannel.ToString("B"));
            channel.WriteUInt32("flags", Flags);
            channel.WriteString("firmware", Firmware ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetMediaChannelSettings(Guid MediaChannel, out long MediaChannelID, out long GlobalNumber, out bool Enabled, out string Name, out string Description)
        {
            MediaChannelID = GlobalNumber = 0;
            Enabled = false;
            Name = Description = null;
            // Media channels are addressed by full path below MediaChannelsPath, so the GUID of
            // another kind of member is not found here.
            ElleviaRegNode node = FindNode(MediaChannelsPath + "/" + MediaChannel.ToString("B"));
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            MediaChannelID = node.ValueExists("MediaChannelID") ? node.ReadInt64("MediaChannelID") : 0;
            GlobalNumber = node.ValueExists("GlobalNumber") ? node.ReadInt64("GlobalNumber") : 0;
            Enabled = node.ValueExists("Active") && node.ReadBool("Active");
            Name = ReadOr(node, "Name");
            Description = ReadOr(node, "Description");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Writes a media channel; a new one (Guid.Empty, NewResourceGUID or NewAVChannelGUID) gets a new
        /// GUID and the channel ID after the highest one in use.
        /// </summary>
        public ElleviaRegistryMacroResult SetMediaChannelSettings(ref Guid MediaChannel, long GlobalNumber, bool Enabled, string Name, string Description)
        {
            ElleviaRegNode channels = GetNode(MediaChannelsPath, true);
            // Stays 0 for an existing channel, which leaves its stored MediaChannelID untouched.
            long channelID = 0;
            if (MediaChannel == Guid.Empty || MediaChannel == NewResourceGUID || MediaChannel == NewAVChannelGUID)
            {
                MediaChannel = Guid.NewGuid();
                // The scan runs before the new node is created and takes the largest stored ID.
                // Example: channels with IDs 3 and 7 give the new channel 8; with no stored IDs,
                // the first channel gets 1.
                for (int i = 0; i < channels.SubNodeCount; i++)
                {
                    ElleviaRegNode channel = channels.SubNodeByIndex(i);
                    if (channel.ValueExists("MediaChannelID"))
                        channelID = Math.Max(channelID, channel.ReadInt64("MediaChannelID"));
                }
                channelID++;
            }
            ElleviaRegNode node = channels.GetSubNode(MediaChannel.ToString("B"), true);
            if (channelID > 0)
                node.WriteInt64("MediaChannelID", channelID);
            node.WriteInt32("GlobalNumber", (int)GlobalNumber);
            node.WriteBool("Active", Enabled);
            node.WriteString("Name", Name ?? "");
            node.WriteString("Description", Description ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>Links the media channel to a module channel (NotAssignedGUID: no module channel).</summary>
        public ElleviaRegistryMacroResult SetMediaChannelHardwareAssignment(Guid MediaChannel, Guid ModuleChannel)
        {
            ElleviaRegNode node = FindNode(MediaChannelsPath + "/" + MediaChannel.ToString("B"));
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // NotAssignedGUID skips the lookup and passes a null target, which clears the
            // assignment; any other GUID must name an existing node.
            ElleviaRegNode target = ModuleChannel == NotAssignedGUID ? null : FindNode(ModuleChannel);
            // An unknown module channel returns before anything is written, so the old link stays.
            if (target == null && ModuleChannel != NotAssignedGUID)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // The link is stored under the value name HardwareLink, the name the reverse search in
            // GetMediaChannelOfHardwareChannel looks for.
            node.CreateLink("HardwareLink", target);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetMediaChannelHardwareAssignment(Guid MediaChannel, out Guid ModuleChannel)
        {
            // A channel with no HardwareLink, or one whose link resolves to no node, reports Ok
            // with NotAssignedGUID.
            ModuleChannel = NotAssignedGUID;
            ElleviaRegNode node = FindNode(MediaChannelsPath + "/" + MediaChannel.ToString("B"));
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            ElleviaRegNode target = node.ValueExists("HardwareLink") ? node.ReadLink("HardwareLink") : null;
            if (target != null)
                ModuleChannel = target.NodeID;
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>Whether the media channel's camera can be moved (its Telecontrol value).</summary>
        public bool IsTelecontrolCamera(Guid MediaChannel)
        {
            ElleviaRegNode node = FindNode(MediaChannelsPath + "/" + MediaChannel.ToString("B"));
            // A missing value counts as false.
            return node != null && node.ValueExists("Telecontrol") && node.ReadBool("Telecontrol");
        }

        public ElleviaRegistryMacroResult GetEventSettings(Guid Event, out ElleviaEventSettings Settings, out string Name, out string Description, out string Group)
        {
            // Shorter form that discards the backup folder.
            return GetEventSettings(Event, out Settings, out Name, out Description, out _, out Group);
        }

        /// <summary>
        /// Reads the settings, name, description, backup folder and group of an event (as
        /// SetEventSettings wrote them).
        /// </summary>
        public ElleviaRegistryMacroResult GetEventSettings(Guid Event, out ElleviaEventSettings Settings, out string Name, out string Description, out string BackupToSubFolder, out string Group)
        {
            Settings = new ElleviaEventSettings();
            Name = Description = BackupToSubFolder = Group = null;
            // The path is built from System/Events and the braced GUID, the same place
            // SetEventSettings writes.
            ElleviaRegNode node = FindNode("System/Events/" + Event.ToString("B"));
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            Name = ReadOr(node, "Name");
            Description = ReadOr(node, "Description");
            BackupToSubFolder = ReadOr(node, "BackupToSubFolder");
            Group = ReadOr(node, "Group");
            // The remaining settings are filled from the node's values into the new Settings
            // object.
            ReadProperties(node, Settings);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>Loads the registry from a file that SaveFile wrote.</summary>
        public unsafe void LoadFile(string FileName, out uint RegistryType)
        {
            uint type = 0;
            // The fixed statement pins the string so its characters stay in place while the native
            // loader reads them.
            fixed (char* f = FileName)
            {
                // The registry type reported by the native loader is copied to the out parameter
                // after the call.
                Module1.LoadRegistryFile(m_NativeElleviaRegistryHandle, f, &type, false);
            }
            RegistryType = type;
        }

        public unsafe void SaveFile(string FileName, uint RegistryType)
        {
            fixed (char* f = FileName)
            {
                Module1.SaveRegistryFile(m_NativeElleviaRegistryHandle, f, RegistryType);
            }
        }

        /// <summary>Reads the hardware part of the server's setup into this registry.</summary>
        public unsafe void GetHardwareInfo(ElleviaHardwareInfoType HardwareInfoType)
        {
            // The managed enum is cast directly to the native type, so the two must share their
            // numeric values.
            Module1.LoadHardwareInfo(m_NativeElleviaRegistryHandle, (THardwareInfoType)HardwareInfoType);
        }

        private static string ReadOr(ElleviaRegNode Node, string ValueName)
        {
            // Missing values give an empty string, not null, so getters return null only when the
            // node itself is missing.
            return Node.ValueExists(ValueName) ? Node.ReadString(ValueName) : "";
        }
    }
}
