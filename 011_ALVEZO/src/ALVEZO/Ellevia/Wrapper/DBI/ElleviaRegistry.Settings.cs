/*
 * Stores settings objects in registry nodes, partly by reflection and partly under fixed value
 * names. WriteProperties walks the public instance properties that are both readable and writable
 * and writes each bool, long, int, enum and Guid under the property's name, recursing into a
 * subnode for each ElleviaRecordingTask property; ReadProperties mirrors that walk and leaves a
 * property untouched when its value or subnode is absent. TaskNode builds the per-channel,
 * per-event node that the recording and live stream getters and setters share, and they add
 * "Active" and "RingBuffer" beside the reflected values. Activity detection parameters are written
 * value by value, with their two arrays kept as raw byte blobs.
 */
using System;
using System.Reflection;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Settings objects in the registry: every public settable property of an event's settings and
    /// of a media task (with its default and activity recording tasks) is one value of the node;
    /// the activity detection parameters of a media channel are a node of their own.
    /// </summary>
    public partial class ElleviaRegistry
    {
        /// <summary>Writes the public read/write properties (numbers, flags, enums, GUIDs) as values.</summary>
        internal static void WriteProperties(ElleviaRegNode Node, object Settings)
        {
            // Only public instance properties are considered, and each one is stored under its own
            // name, so the order GetProperties returns them in does not matter.
            foreach (PropertyInfo p in Settings.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // ReadProperties applies the same filter, so the set of written properties matches
                // the set it reads back.
                if (!p.CanRead || !p.CanWrite)
                    continue;
                object value = p.GetValue(Settings);
                Type type = p.PropertyType;
                // Property types not matched by any branch, such as strings, are skipped without
                // being written.
                if (type == typeof(bool)) Node.WriteBool(p.Name, (bool)value);
                else if (type == typeof(long)) Node.WriteInt64(p.Name, (long)value);
                else if (type == typeof(int) || type.IsEnum) Node.WriteInt32(p.Name, Convert.ToInt32(value));
                else if (type == typeof(Guid)) Node.WriteString(p.Name, ((Guid)value).ToString("B"));
                else if (type == typeof(ElleviaRecordingTask)) WriteProperties(Node.GetSubNode(p.Name, true), value);
            }
        }

        /// <summary>Reads the values that WriteProperties wrote back into Settings; missing values keep their defaults.</summary>
        internal static void ReadProperties(ElleviaRegNode Node, object Settings)
        {
            foreach (PropertyInfo p in Settings.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite)
                    continue;
                Type type = p.PropertyType;
                // The recording task is filled in place through the object the getter returns and
                // is never replaced, so the property must already hold an instance.
                if (type == typeof(ElleviaRecordingTask))
                {
                    ElleviaRegNode task = Node.FindSubNode(p.Name);
                    if (task != null)
                        ReadProperties(task, p.GetValue(Settings));
                    continue;
                }
                // A missing value leaves the property at whatever the settings object's
                // constructor set.
                if (!Node.ValueExists(p.Name))
                    continue;
                if (type == typeof(bool)) p.SetValue(Settings, Node.ReadBool(p.Name));
                else if (type == typeof(long)) p.SetValue(Settings, Node.ReadInt64(p.Name));
                else if (type == typeof(int)) p.SetValue(Settings, Node.ReadInt32(p.Name));
                else if (type.IsEnum) p.SetValue(Settings, Enum.ToObject(type, Node.ReadInt32(p.Name)));
                else if (type == typeof(Guid)) p.SetValue(Settings, new Guid(Node.ReadString(p.Name)));
            }
        }

        /// <summary>
        /// For Kind "Recording", the path is MediaChannelsPath + "/{channel}/Recording/{event}".
        /// With Create set, the node is created only when the channel is a member of
        /// MediaChannelsPath, and null is returned otherwise. Without Create, an existing node is
        /// only looked up.
        /// </summary>
        private ElleviaRegNode TaskNode(Guid MediaChannel, string Kind, Guid Event, bool Create)
        {
            string path = MediaChannelsPath + "/" + MediaChannel.ToString("B") + "/" + Kind + "/" + Event.ToString("B");
            return Create ? (Member(MediaChannelsPath, MediaChannel) != null ? GetNode(path, true) : null) : FindNode(path);
        }

        /// <summary>
        /// Reads the recording settings of a media channel for an event (RestOfTimeGUID: permanent recording).
        /// </summary>
        public ElleviaRegistryMacroResult GetPermanentRecordingSettings(Guid MediaChannel, Guid Event, out ElleviaMediaTask Params, out uint RingBuffer)
        {
            // Both outs are assigned before the lookup, so on NodeNotFound the caller gets a
            // default task and a ring buffer of 0.
            Params = new ElleviaMediaTask();
            RingBuffer = 0;
            ElleviaRegNode node = TaskNode(MediaChannel, "Recording", Event, false);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            ReadProperties(node, Params);
            RingBuffer = node.ValueExists("RingBuffer") ? node.ReadUInt32("RingBuffer") : 0u;
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetPermanentRecordingSettings(Guid MediaChannel, Guid Event, ElleviaMediaTask Params, bool Active, uint RingBuffer)
        {
            // Because Create is true, NodeNotFound here means only that the media channel itself
            // does not exist.
            ElleviaRegNode node = TaskNode(MediaChannel, "Recording", Event, true);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            WriteProperties(node, Params);
            node.WriteBool("Active", Active);
            node.WriteUInt32("RingBuffer", RingBuffer);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult GetLiveStreamSettings(Guid MediaChannel, Guid Event, out ElleviaMediaTask Params, out bool Active)
        {
            Params = new ElleviaMediaTask();
            ElleviaRegNode node = TaskNode(MediaChannel, "LiveStream", Event, false);
            // Active is false when the node or its "Active" value is missing. It is computed
            // before the null check so the out is assigned on every path.
            Active = node != null && node.ValueExists("Active") && node.ReadBool("Active");
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            ReadProperties(node, Params);
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetLiveStreamSettings(Guid MediaChannel, Guid Event, ElleviaMediaTask Params, bool Active)
        {
            ElleviaRegNode node = TaskNode(MediaChannel, "LiveStream", Event, true);
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            WriteProperties(node, Params);
            node.WriteBool("Active", Active);
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>The activity detection parameters of a media channel.</summary>
        public ElleviaRegistryMacroResult GetADParams(Guid MediaChannel, out ElleviaADParams Params)
        {
            Params = new ElleviaADParams();
            ElleviaRegNode node = FindNode(MediaChannelsPath + "/" + MediaChannel.ToString("B") + "/ADParams");
            if (node == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            // Positions the setter never writes are passed as 0, and the last argument is passed
            // as true.
            Params = new ElleviaADParams(node.ReadInt32("Supression"), node.ReadInt32("MotionThreshold"), node.ReadInt32("SignalThreshold"),
                node.ReadInt32("MeasureCycle"), 0, node.ReadInt32("AudioLevel"), 0, node.ReadInt64("AlarmDuration"),
                (ElleviaActivityFlags)node.ReadInt32("Flags"), true);
            byte[] inhibit = node.ReadBytes("AlarmInhibitDuration");
            // Buffer.BlockCopy counts bytes and treats each element here as 4 bytes. Copying the
            // smaller of the blob and array sizes keeps a mismatched blob from throwing. For an
            // 8-element array and a 20-byte blob, 20 bytes (5 elements) are copied and the
            // remaining 3 keep their constructor values.
            Buffer.BlockCopy(inhibit, 0, Params.AlarmInhibitDuration, 0, Math.Min(inhibit.Length, Params.AlarmInhibitDuration.Length * 4));
            byte[] cells = node.ReadBytes("CellParam");
            // The same limit applies with 2 bytes per CellParam element.
            Buffer.BlockCopy(cells, 0, Params.CellParam, 0, Math.Min(cells.Length, Params.CellParam.Length * 2));
            return ElleviaRegistryMacroResult.Ok;
        }

        public ElleviaRegistryMacroResult SetADParams(Guid MediaChannel, ElleviaADParams Params)
        {
            // The channel is checked first so that an ADParams node is never created under a
            // channel that is not a member.
            if (Member(MediaChannelsPath, MediaChannel) == null)
                return ElleviaRegistryMacroResult.NodeNotFound;
            ElleviaRegNode node = GetNode(MediaChannelsPath + "/" + MediaChannel.ToString("B") + "/ADParams", true);
            node.WriteInt32("Supression", Params.Supression);
            node.WriteInt32("MotionThreshold", Params.MotionThreshold);
            node.WriteInt32("SignalThreshold", Params.SignalThreshold);
            node.WriteInt32("MeasureCycle", Params.MeasureCycle);
            node.WriteInt32("AudioLevel", Params.AudioLevel);
            node.WriteInt64("AlarmDuration", Params.AlarmDuration);
            node.WriteInt32("Flags", (int)Params.Flags);
            // The blob sizes use the factors 4 and 2, matching the byte counts GetADParams copies
            // back.
            byte[] inhibit = new byte[Params.AlarmInhibitDuration.Length * 4];
            Buffer.BlockCopy(Params.AlarmInhibitDuration, 0, inhibit, 0, inhibit.Length);
            node.WriteBytes("AlarmInhibitDuration", inhibit);
            byte[] cells = new byte[Params.CellParam.Length * 2];
            Buffer.BlockCopy(Params.CellParam, 0, cells, 0, cells.Length);
            node.WriteBytes("CellParam", cells);
            return ElleviaRegistryMacroResult.Ok;
        }
    }
}
