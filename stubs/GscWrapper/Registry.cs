// Stand-in for the sibling server kind's managed SDK (not available): the setup registry and its
// macros, answered by part 011's registry over the same server state.
using System;
using System.Collections;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.GeViScope.Wrapper.DBI
{
    public enum GscRegistryMacroResult { gsv_RegMacroResult_OK = 0, gsv_RegMacroResult_Error = 1, gsv_RegMacroResult_NodeNotFound = 2 }

    public enum GscIASSettingTypes { ias_undef = -1, ias_AD = ElleviaIASSettingTypes.ptAD }

    public class GscADParams : ElleviaADParams { }

    public class GscRegistryReadRequest
    {
        internal readonly ElleviaRegistryReadRequest Inner;
        public GscRegistryReadRequest(string nodeName, long flags) { Inner = new ElleviaRegistryReadRequest(nodeName, flags); }
    }

    public class GscEventSettings
    {
        public bool Active { get; internal set; }
        public long EventTypeID { get; internal set; }
    }

    public class GscRegNode
    {
        internal readonly ElleviaRegNode Inner;
        internal GscRegNode(ElleviaRegNode inner) { Inner = inner; }
        internal static GscRegNode Of(ElleviaRegNode node) => node == null ? null : new GscRegNode(node);
        public GscRegNode GetSubNode(string name, bool create) => Of(Inner.GetSubNode(name, create));
        public string AsGscXML() => Inner.AsGscXML();
    }

    public class GscRegistry : IDisposable
    {
        internal readonly ElleviaRegistry Inner;
        internal GscRegistry(ElleviaRegistry inner) { Inner = inner; }

        static GscRegistryMacroResult R(ElleviaRegistryMacroResult r) => (GscRegistryMacroResult)(int)r;

        public void ReadNodes(GscRegistryReadRequest[] requests)
        {
            var list = new List<ElleviaRegistryReadRequest>();
            foreach (var r in requests) list.Add(r.Inner);
            Inner.ReadNodes(list);
        }

        public GscRegNode FindNode(Guid id) => GscRegNode.Of(Inner.FindNode(id));

        public GscRegistryMacroResult GetUserAccount(string userName, out Guid userID) => R(Inner.GetUserAccount(userName, out userID));

        public GscRegistryMacroResult GetMediaChannels(out ArrayList mediaChannels) => R(Inner.GetMediaChannels(out mediaChannels));

        public GscRegistryMacroResult GetMediaChannelSettings(Guid mediaChannel, ref long id, ref long globalNumber, ref bool visible, ref string name, ref string comment)
            => R(Inner.GetMediaChannelSettings(mediaChannel, out id, out globalNumber, out visible, out name, out comment));

        /// <summary>The six block flags of the user's blocked channel, in the order the shared registry stores them.</summary>
        public GscRegistryMacroResult GetBlockedMediaChannelSettings(Guid userID, Guid mediaChannel, ref bool blockAudio, ref bool blockDatabase, ref bool blockLive,
            ref bool blockTelecontrol, ref bool blockMotionPrivacy, ref bool blockClientPrivacyZones)
            => R(Inner.GetBlockedMediaChannelSettings(userID, mediaChannel, out blockAudio, out blockDatabase, out blockLive, out blockTelecontrol, out blockMotionPrivacy, out blockClientPrivacyZones));

        public GscRegistryMacroResult GetIASTemplates(Guid mediaChannel, GscIASSettingTypes type, ref List<Guid> templates)
        {
            // Undefined asks for the activity detection templates.
            var kind = type == GscIASSettingTypes.ias_undef ? ElleviaIASSettingTypes.ptAD : (ElleviaIASSettingTypes)type;
            return R(Inner.GetIASTemplates(mediaChannel, kind, out templates));
        }

        /// <summary>Name and checksum of an analytics template; its parameters keep the caller's values.</summary>
        public GscRegistryMacroResult GetADTemplateSettings(Guid template, ref int checksum, ref GscADParams adParams, ref string name)
        {
            ElleviaRegNode node = Inner.FindNode(template);
            if (node == null) return GscRegistryMacroResult.gsv_RegMacroResult_NodeNotFound;
            name = node.Name;
            checksum = node.ValueExists("Checksum") ? node.ReadInt32("Checksum") : 0;
            return GscRegistryMacroResult.gsv_RegMacroResult_OK;
        }

        public GscRegistryMacroResult GetEvents(out ArrayList events) => R(Inner.GetEvents(out events));

        public GscRegistryMacroResult GetEventSettings(Guid eventType, out GscEventSettings settings, out string name, out string description, out string comment)
        {
            var r = Inner.GetEventSettings(eventType, out ElleviaEventSettings s, out name, out description, out comment);
            settings = s == null ? null : new GscEventSettings { Active = s.Active, EventTypeID = s.EventTypeID };
            return R(r);
        }

        public void Dispose() => Inner.Dispose();
    }
}
