/*
 * Reads and writes licence plate recognition settings in an LPR sub-node of each media channel,
 * plus a global legacy flag under System/LPR. It also manages the failover setup under
 * System/GTectFailover. A macro returns NodeNotFound when the owning media channel, host, failover
 * channel or entry is absent, and its getter outputs then stay zero, false or null. Numeric LPR
 * settings are stored as doubles and read back rounded to int, with value names taken from arrays
 * whose order must match the parameters. Failover hosts keep a Hostnames sub-node of GUID-named
 * entries, each holding a Hostname string. Failover media channels store their host and channel as
 * braced GUID text.
 */
using System;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Setup macros of the licence plate recognition of media channels and of the failover of
    /// video analytics hosts.
    /// </summary>
    public partial class ElleviaRegistry
    {
        /// <summary>
        /// The base path of the failover data; "/Hosts" and "/MediaChannels" are appended to it.
        /// </summary>
        private const string FailoverPath = "System/GTectFailover";

        /// <summary>
        /// Create chooses between GetSubNode with creation, used by the setters, and a plain
        /// lookup, used by the getters, so reading never adds an LPR node.
        /// </summary>
        private ElleviaRegNode LprNode(Guid MediaChannel, bool Create)
        {
            ElleviaRegNode channel = Member(MediaChannelsPath, MediaChannel);
            return channel == null ? null : Create ? channel.GetSubNode("LPR", true) : channel.FindSubNode("LPR");
        }

        /// <summary>
        /// Math.Round rounds half to even, so 2.5 gives 2 and 3.5 gives 4; a missing value gives 0.
        /// </summary>
        private static int Int(ElleviaRegNode Node, string Name) => Node.ValueExists(Name) ? (int)Math.Round(Node.ReadDouble(Name)) : 0;
        private static double Real(ElleviaRegNode Node, string Name) => Node.ValueExists(Name) ? Node.ReadDouble(Name) : 0;
        private static bool Flag(ElleviaRegNode Node, string Name) => Node.ValueExists(Name) && Node.ReadBool(Name);

        public ElleviaRegistryMacroResult GetLPRUseLegacySettings(out bool UseLegacySettings)
        {
            // A missing flag gives false, and the result is Ok on every path.
            ElleviaRegNode node = GetNode("System/LPR", true);
            UseLegacySettings = Flag(node, "UseLegacySettings");
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetLPRUseLegacySettings(bool UseLegacySettings)
        {
            GetNode("System/LPR", true).WriteBool("UseLegacySettings", UseLegacySettings);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Index i here pairs with the i-th numeric parameter of both GetLPRPlateSettings and
        /// SetLPRPlateSettings; OneRowOnly is handled on its own.
        /// </summary>
        private static readonly string[] PlateNames = { "MaxCharactersToAccept", "MaxLetterHeight", "MaxRotationAngle", "MinCharacterConfidence", "MinCharactersToAccept", "MinContrast", "MinLetterHeight", "MinPlateConfidence", "XYScaleX", "XYScaleY" };

        public ElleviaRegistryMacroResult GetLPRPlateSettings(Guid MediaChannel, out int MaxCharactersToAccept, out int MaxLetterHeight, out int MaxRotationAngle, out int MinCharacterConfidence,
            out int MinCharactersToAccept, out int MinContrast, out int MinLetterHeight, out int MinPlateConfidence, out bool OneRowOnly, out int XYScaleX, out int XYScaleY)
        {
            ElleviaRegNode node = LprNode(MediaChannel, false);
            // These stay all zero when the node is missing, because the loop only runs while node
            // is set.
            int[] v = new int[PlateNames.Length];
            for (int i = 0; node != null && i < v.Length; i++)
                v[i] = Int(node, PlateNames[i]);
            MaxCharactersToAccept = v[0]; MaxLetterHeight = v[1]; MaxRotationAngle = v[2]; MinCharacterConfidence = v[3]; MinCharactersToAccept = v[4];
            MinContrast = v[5]; MinLetterHeight = v[6]; MinPlateConfidence = v[7]; XYScaleX = v[8]; XYScaleY = v[9];
            OneRowOnly = node != null && Flag(node, "OneRowOnly");
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>
        /// The inputs are doubles but the getter rounds them, so a stored 12.6 reads back as 13.
        /// </summary>
        public ElleviaRegistryMacroResult SetLPRPlateSettings(Guid MediaChannel, double MaxCharactersToAccept, double MaxLetterHeight, double MaxRotationAngle, double MinCharacterConfidence,
            double MinCharactersToAccept, double MinContrast, double MinLetterHeight, double MinPlateConfidence, bool OneRowOnly, double XYScaleX, double XYScaleY)
        {
            ElleviaRegNode node = LprNode(MediaChannel, true);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            double[] v = { MaxCharactersToAccept, MaxLetterHeight, MaxRotationAngle, MinCharacterConfidence, MinCharactersToAccept, MinContrast, MinLetterHeight, MinPlateConfidence, XYScaleX, XYScaleY };
            for (int i = 0; i < v.Length; i++)
                node.WriteDouble(PlateNames[i], v[i]);
            node.WriteBool("OneRowOnly", OneRowOnly);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// The ROI values pair by index with the parameters in the same way; they are read back as
        /// doubles without rounding.
        /// </summary>
        private static readonly string[] RoiNames = { "RoiBottom", "RoiLeft", "RoiRight", "RoiTop", "RoiX", "RoiY", "RoiWidth", "RoiHeight" };

        public ElleviaRegistryMacroResult GetLPRGBSettings(Guid MediaChannel, out int LaneNumber, out string LaneName, out int ActionType, out int ResultsAfterNSeconds,
            out double RoiBottom, out double RoiLeft, out double RoiRight, out double RoiTop, out double RoiX, out double RoiY, out double RoiWidth, out double RoiHeight,
            out int ShowWithSpaces, out bool FrameRateIsInt)
        {
            ElleviaRegNode node = LprNode(MediaChannel, false);
            double[] roi = new double[RoiNames.Length];
            for (int i = 0; node != null && i < roi.Length; i++)
                roi[i] = Real(node, RoiNames[i]);
            RoiBottom = roi[0]; RoiLeft = roi[1]; RoiRight = roi[2]; RoiTop = roi[3]; RoiX = roi[4]; RoiY = roi[5]; RoiWidth = roi[6]; RoiHeight = roi[7];
            LaneNumber = node != null ? Int(node, "LaneNumber") : 0;
            LaneName = node != null ? ReadOr(node, "LaneName") : null;
            ActionType = node != null ? Int(node, "ActionType") : 0;
            ResultsAfterNSeconds = node != null ? Int(node, "ResultsAfterNSeconds") : 0;
            ShowWithSpaces = node != null ? Int(node, "ShowWithSpaces") : 0;
            double frameRate = node != null ? Real(node, "FrameRateForAnalysis") : 0;
            // FrameRateIsInt is true when the stored rate has no fraction: 25 gives true and 12.5
            // false. A missing node or value gives 0, which counts as whole.
            FrameRateIsInt = frameRate == Math.Floor(frameRate);
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetLPRGBSettings(Guid MediaChannel, double FrameRateForAnalysis, bool FiveSeconds, string LaneName, int ActionType, double ResultsAfterNSeconds,
            double RoiBottom, double RoiLeft, double RoiRight, double RoiTop, double RoiX, double RoiY, double RoiWidth, double RoiHeight, int ShowWithSpaces, bool ShowWithSpacesEnabled)
        {
            ElleviaRegNode node = LprNode(MediaChannel, true);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            double[] roi = { RoiBottom, RoiLeft, RoiRight, RoiTop, RoiX, RoiY, RoiWidth, RoiHeight };
            for (int i = 0; i < roi.Length; i++)
                node.WriteDouble(RoiNames[i], roi[i]);
            node.WriteDouble("FrameRateForAnalysis", FrameRateForAnalysis);
            node.WriteBool("FiveSeconds", FiveSeconds);
            node.WriteString("LaneName", LaneName ?? "");
            // ActionType and the other ints are stored as doubles so that Int can read them back.
            node.WriteDouble("ActionType", ActionType);
            node.WriteDouble("ResultsAfterNSeconds", ResultsAfterNSeconds);
            // When ShowWithSpacesEnabled is set, the stored value is at least 1, so 0 becomes 1
            // and 3 stays 3; otherwise the value is stored unchanged.
            node.WriteDouble("ShowWithSpaces", ShowWithSpacesEnabled ? Math.Max(ShowWithSpaces, 1) : ShowWithSpaces);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Pairs by index with EngineMode through StreamingMode in both analyser methods; the two
        /// flags and CountryCode are handled on their own.
        /// </summary>
        private static readonly string[] AnalyserNames = { "EngineMode", "FilterNoise", "MaxPlates", "NumberCores", "ResultsAfterNReadings", "UseSearchInverted", "StreamingMode" };

        public ElleviaRegistryMacroResult GetLPRAnalyserSettings(Guid MediaChannel, out bool ColorDetection, out string CountryCode, out int EngineMode, out int FilterNoise, out int MaxPlates,
            out int NumberCores, out int ResultsAfterNReadings, out int UseSearchInverted, out bool StateRecognition, out int StreamingMode)
        {
            ElleviaRegNode node = LprNode(MediaChannel, false);
            int[] v = new int[AnalyserNames.Length];
            for (int i = 0; node != null && i < v.Length; i++)
                v[i] = Int(node, AnalyserNames[i]);
            EngineMode = v[0]; FilterNoise = v[1]; MaxPlates = v[2]; NumberCores = v[3]; ResultsAfterNReadings = v[4]; UseSearchInverted = v[5]; StreamingMode = v[6];
            ColorDetection = node != null && Flag(node, "ColorDetection");
            StateRecognition = node != null && Flag(node, "StateRecognition");
            CountryCode = node != null ? ReadOr(node, "CountryCode") : null;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult SetLPRAnalyserSettings(Guid MediaChannel, bool ColorDetection, string CountryCode, int EngineMode, int FilterNoise, int MaxPlates,
            int NumberCores, int ResultsAfterNReadings, int UseSearchInverted, bool StateRecognition, int StreamingMode)
        {
            ElleviaRegNode node = LprNode(MediaChannel, true);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            int[] v = { EngineMode, FilterNoise, MaxPlates, NumberCores, ResultsAfterNReadings, UseSearchInverted, StreamingMode };
            for (int i = 0; i < v.Length; i++)
                node.WriteDouble(AnalyserNames[i], v[i]);
            node.WriteBool("ColorDetection", ColorDetection);
            node.WriteBool("StateRecognition", StateRecognition);
            node.WriteString("CountryCode", CountryCode ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Fills a fresh list with the members under FailoverPath/Hosts and returns ListMembers'
        /// result.
        /// </summary>
        public ElleviaRegistryMacroResult GetGTectFailoverHosts(out List<Guid> Hosts)
        {
            Hosts = new List<Guid>();
            return ListMembers(FailoverPath + "/Hosts", Hosts);
        }

        /// <summary>
        /// Like LprNode: only the add path creates the Hostnames node.
        /// </summary>
        private ElleviaRegNode FailoverHostnames(Guid Host, bool Create)
        {
            ElleviaRegNode host = Member(FailoverPath + "/Hosts", Host);
            return host == null ? null : Create ? host.GetSubNode("Hostnames", true) : host.FindSubNode("Hostnames");
        }

        /// <summary>
        /// Count is 0 when the host exists but has no Hostnames node yet; the result depends only
        /// on whether the host exists.
        /// </summary>
        public ElleviaRegistryMacroResult GetGTectFailoverHostnameCount(Guid Host, out long Count)
        {
            ElleviaRegNode names = FailoverHostnames(Host, false);
            Count = names != null ? names.SubNodeCount : 0;
            return Member(FailoverPath + "/Hosts", Host) != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The Index-th (from 1) host name of a failover host.</summary>
        public ElleviaRegistryMacroResult GetGTectFailoverHostname(Guid Host, long Index, out string Hostname)
        {
            ElleviaRegNode names = FailoverHostnames(Host, false);
            // Index counts from 1, so Index 1 maps to SubNodeByIndex(0); 0, a negative index or
            // one past the count gives NodeNotFound.
            ElleviaRegNode entry = names != null && Index >= 1 && Index <= names.SubNodeCount ? names.SubNodeByIndex((int)Index - 1) : null;
            Hostname = entry != null ? ReadOr(entry, "Hostname") : null;
            return entry != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The analytic host (System/AnalyticHosts) of the Index-th (from 1) host name of a failover host.</summary>
        public ElleviaRegistryMacroResult GetGTectFailoverHost(Guid Host, long Index, out Guid AnalyticHost)
        {
            AnalyticHost = Guid.Empty;
            // The hostname is compared case-insensitively with each analytic host's name, and the
            // first match wins; a name matching no analytic host gives NodeNotFound.
            if (GetGTectFailoverHostname(Host, Index, out string hostname) != ElleviaRegistryMacroResult.Ok)
                return ElleviaRegistryMacroResult.NodeNotFound;
            GetAnalyticHosts(out List<Guid> hosts);
            foreach (Guid analytic in hosts)
            {
                GetAnalyticHostSettings(analytic, out string name, out _);
                if (string.Equals(name, hostname, StringComparison.OrdinalIgnoreCase))
                {
                    AnalyticHost = analytic;
                    return ElleviaRegistryMacroResult.Ok;
                }
            }
            return ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult AddGTectFailoverHostname(Guid Host, string Hostname)
        {
            ElleviaRegNode names = FailoverHostnames(Host, true);
            if (names == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Each entry is a new GUID-named sub-node, so adding the same hostname twice gives two
            // entries.
            names.CreateSubNodeAutoName().WriteString("Hostname", Hostname ?? "");
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult RemoveGTectFailoverHostname(Guid Host, string Hostname)
        {
            ElleviaRegNode names = FailoverHostnames(Host, false);
            // Only the first entry whose Hostname matches, ignoring case, is deleted; SubNodeCount
            // is read again on each step.
            for (int i = 0; names != null && i < names.SubNodeCount; i++)
                if (string.Equals(ReadOr(names.SubNodeByIndex(i), "Hostname"), Hostname, StringComparison.OrdinalIgnoreCase))
                {
                    names.SubNodeByIndex(i).DeleteSelf();
                    return ElleviaRegistryMacroResult.Ok;
                }
            return ElleviaRegistryMacroResult.NodeNotFound;
        }

        /// <summary>The failover media channels of a host (Guid.Empty: of all hosts).</summary>
        public ElleviaRegistryMacroResult GetGTectFailoverMediaChannelsOnHost(Guid Host, out List<Guid> FailoverMediaChannels)
        {
            FailoverMediaChannels = new List<Guid>();
            List<Guid> all = new List<Guid>();
            ListMembers(FailoverPath + "/MediaChannels", all);
            foreach (Guid channel in all)
                if (Host == Guid.Empty || ReadOr(Member(FailoverPath + "/MediaChannels", channel), "Host") == Host.ToString("B"))
                    FailoverMediaChannels.Add(channel);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetGTectFailoverMediaChannel(Guid FailoverMediaChannel, out Guid MediaChannel)
        {
            ElleviaRegNode node = Member(FailoverPath + "/MediaChannels", FailoverMediaChannel);
            // The stored text is parsed with new Guid, which throws FormatException for text not
            // in a GUID format; a missing value gives Guid.Empty.
            MediaChannel = node != null && node.ValueExists("MediaChannel") ? new Guid(node.ReadString("MediaChannel")) : Guid.Empty;
            return node != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.NodeNotFound;
        }

        public ElleviaRegistryMacroResult AddGTectFailoverMediaChannelsOnHost(Guid Host, Guid MediaChannel, bool Active, out Guid FailoverMediaChannel)
        {
            FailoverMediaChannel = Guid.Empty;
            // FailoverMediaChannel starts as Guid.Empty, and the method returns whatever
            // NewOrMember leaves in that ref argument.
            ElleviaRegNode node = NewOrMember(FailoverPath + "/MediaChannels", ref FailoverMediaChannel);
            // Host and channel are stored as lower-case braced text, the form
            // GetGTectFailoverMediaChannelsOnHost compares against.
            node.WriteString("Host", Host.ToString("B"));
            node.WriteString("MediaChannel", MediaChannel.ToString("B"));
            node.WriteBool("Active", Active);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetGTectFailoverVCAMetaDataSettings(Guid FailoverMediaChannel, bool Enabled, long Depth)
        {
            ElleviaRegNode node = Member(FailoverPath + "/MediaChannels", FailoverMediaChannel);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // The MetaData sub-node is created on demand; Depth is stored as Int64.
            ElleviaRegNode metaData = node.GetSubNode("MetaData", true);
            metaData.WriteBool("Enabled", Enabled);
            metaData.WriteInt64("Depth", Depth);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetGTectFailoverVCAAlgorithmsEnable(Guid FailoverMediaChannel, string Algorithm, bool Enabled)
        {
            ElleviaRegNode node = Member(FailoverPath + "/MediaChannels", FailoverMediaChannel);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // One bool value per algorithm name is kept under Algorithms, which is created on
            // demand; the name is used exactly as given.
            node.GetSubNode("Algorithms", true).WriteBool(Algorithm, Enabled);
            return ElleviaRegistryMacroResult.Ok;
        }
    }
}
