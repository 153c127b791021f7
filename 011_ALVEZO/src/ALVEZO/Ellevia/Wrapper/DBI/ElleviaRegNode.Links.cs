/*
 * Extends the registry node wrapper with link values, raw byte values, type-driven reading and an
 * XML round trip of a whole subtree. Each native call gets its value name as zero-terminated UTF-8
 * through WithName and runs on m_NativeElleviaRegNodeHandle; a failing result is passed to
 * Module1.RaiseLastDbiError. ToXml writes the values first and then recurses into sub-nodes,
 * storing each value's numeric ElleviaNodeType. FromXml uses that stored type to pick the matching
 * writer. Links travel as their target GUID in braced form, and their integrity is rebuilt from
 * the type number.
 */
using System;
using System.Text;
using System.Xml.Linq;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Links, byte values, values of any type and the XML form of a registry node.
    /// </summary>
    public partial class ElleviaRegNode
    {
        /// <summary>Stores a link to Target (null: an empty link) under ValueName.</summary>
        public unsafe void CreateLink(string ValueName, ElleviaRegNode Target, ElleviaLinkIntegrity Integrity)
        {
            // A null target writes Guid.Empty, which ReadLink later turns back into null without
            // raising an error.
            WriteGuidLink(ValueName, Target != null ? Target.NodeID : Guid.Empty, Integrity);
        }

        public void CreateLink(string ValueName, ElleviaRegNode Target)
        {
            // Integrity defaults to strict.
            CreateLink(ValueName, Target, ElleviaLinkIntegrity.GliStrictIntegrity);
        }

        /// <summary>The ID that the link ValueName points at (Guid.Empty for an empty link).</summary>
        internal unsafe Guid ReadLinkTarget(string ValueName)
        {
            // One-element stack buffer that the native read fills with the target ID; the node
            // pointer that call returns is dropped, so no wrapper is made.
            Guid* target = stackalloc Guid[1];
            WithName(ValueName, p => new IntPtr(Module1.ElleviaRegNode_ReadLink(m_NativeElleviaRegNodeHandle, (sbyte*)p, target)));
            return *target;
        }

        /// <summary>The node that the link ValueName points at, or null for an empty link.</summary>
        public unsafe ElleviaRegNode ReadLink(string ValueName)
        {
            Guid* target = stackalloc Guid[1];
            IntPtr node = WithName(ValueName, p => new IntPtr(Module1.ElleviaRegNode_ReadLink(m_NativeElleviaRegNodeHandle, (sbyte*)p, target)));
            // A null node with a non-empty target means the read gave no node for a set link,
            // which is raised as an error; a null node with an empty target is an empty link and
            // yields null.
            if (node == IntPtr.Zero && *target != Guid.Empty)
            {
                Module1.RaiseLastDbiError();
            }
            return node == IntPtr.Zero ? null : new ElleviaRegNode((global::Ellevia.TElleviaRegNode*)node.ToPointer());
        }

        public unsafe void WriteBytes(string ValueName, byte[] Value, ElleviaNodeType NodeType)
        {
            // The array is pinned so native code can read it. The pointer is copied into a local
            // because a fixed variable cannot be used inside a lambda.
            fixed (byte* v = Value)
            {
                byte* value = v;
                if (!WithName(ValueName, p => Module1.ElleviaRegNode_WriteBytes(m_NativeElleviaRegNodeHandle, (sbyte*)p, value, Value.Length)))
                {
                    Module1.RaiseLastDbiError();
                }
            }
        }

        public void WriteBytes(string ValueName, byte[] Value)
        {
            WriteBytes(ValueName, Value, ElleviaNodeType.ntBytes);
        }

        public unsafe byte[] ReadBytes(string ValueName)
        {
            // The first call passes a null buffer and size 0 to learn only the length; a negative
            // answer signals failure.
            int length = WithName(ValueName, p => Module1.ElleviaRegNode_ReadBytes(m_NativeElleviaRegNodeHandle, (sbyte*)p, null, 0));
            if (length < 0)
            {
                Module1.RaiseLastDbiError();
            }
            // The array has exactly the reported length, so an empty value gives an empty array.
            byte[] result = new byte[length];
            fixed (byte* r = result)
            {
                byte* target = r;
                WithName(ValueName, p => Module1.ElleviaRegNode_ReadBytes(m_NativeElleviaRegNodeHandle, (sbyte*)p, target, length));
            }
            return result;
        }

        /// <summary>The type of the value ValueName (ntUnassigned when there is none).</summary>
        public unsafe ElleviaNodeType ValueType(string ValueName)
        {
            // The native type code is cast straight to the enum, so the codes must follow
            // ElleviaNodeType's numbering.
            return (ElleviaNodeType)WithName(ValueName, p => Module1.ElleviaRegNode_ValueType(m_NativeElleviaRegNodeHandle, (sbyte*)p));
        }

        /// <summary>The value ValueName as the type it holds (bool, Int32, Int64, double, string, byte[] or the linked node).</summary>
        public object ReadVariant(string ValueName)
        {
            // ntWideString is read as a string, and the four link types give the linked node or
            // null. Any other type, including ntUnassigned for a missing value, goes to
            // RaiseLastDbiError and yields null if that call returns.
            switch (ValueType(ValueName))
            {
                case ElleviaNodeType.ntBool: return ReadBool(ValueName);
                case ElleviaNodeType.ntInt32: return ReadInt32(ValueName);
                case ElleviaNodeType.ntInt64: return ReadInt64(ValueName);
                case ElleviaNodeType.ntDouble: return ReadDouble(ValueName);
                case ElleviaNodeType.ntWideString: return ReadString(ValueName);
                case ElleviaNodeType.ntBytes: return ReadBytes(ValueName);
                case ElleviaNodeType.ntLinkGliStrictIntegrity:
                case ElleviaNodeType.ntLinkGliSetLinkNull:
                case ElleviaNodeType.ntLinkGliDeleteLink:
                case ElleviaNodeType.ntLinkGliDeleteNode: return ReadLink(ValueName);
                default:
                    Module1.RaiseLastDbiError();
                    return null;
            }
        }

        /// <summary>Deletes this node with its sub-nodes.</summary>
        public unsafe bool DeleteSelf()
        {
            // Every path that returns gives true; a native failure is first passed to
            // RaiseLastDbiError.
            if (!Module1.ElleviaRegNode_DeleteSelf(m_NativeElleviaRegNodeHandle))
            {
                Module1.RaiseLastDbiError();
            }
            return true;
        }

        /// <summary>The node with its values and sub-nodes as XML.</summary>
        public string AsGscXML()
        {
            // DisableFormatting keeps the whole tree on one line and adds no whitespace around the
            // value text.
            return ToXml(this).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement ToXml(ElleviaRegNode Node)
        {
            XElement element = new XElement("node", new XAttribute("name", Node.Name));
            foreach (string name in Node.ValueNames())
            {
                ElleviaNodeType type = Node.ValueType(name);
                // Relies on the four link types forming a contiguous range in ElleviaNodeType, as
                // the integrity offset in FromXml does too.
                bool link = type >= ElleviaNodeType.ntLinkGliStrictIntegrity && type <= ElleviaNodeType.ntLinkGliDeleteNode;
                // Links are written as their target GUID and are not resolved to a node, so an
                // empty link becomes Guid.Empty and raises no error.
                object value = link ? Node.ReadLinkTarget(name) : Node.ReadVariant(name);
                // Bytes become Base64 and GUIDs braced text. Doubles use round-trip "R" text, and
                // everything else goes through invariant culture. Each form parses back unchanged
                // in FromXml: true gives "True", 42 gives "42".
                string text = value is byte[] bytes ? Convert.ToBase64String(bytes)
                    : value is Guid target ? target.ToString("B")
                    : value is double d ? d.ToString("R", System.Globalization.CultureInfo.InvariantCulture)
                    : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                element.Add(new XElement("value", new XAttribute("name", name), new XAttribute("type", (int)type), text));
            }
            // Sub-nodes follow the values and are converted recursively, so the XML nests like the
            // registry tree.
            for (int i = 0; i < Node.SubNodeCount; i++)
                element.Add(ToXml(Node.SubNodeByIndex(i)));
            return element;
        }

        /// <summary>
        /// Creates the node of the XML of AsGscXML below this node, with its values and sub-nodes;
        /// Replace first removes a present sub-node of that name.
        /// </summary>
        public void CreateFromGscXML(string Xml, bool Replace)
        {
            // Only the outer element's name picks the target sub-node. With Replace false, an
            // existing node of that name is reused and its values are overwritten.
            XElement element = XElement.Parse(Xml);
            string name = (string)element.Attribute("name");
            if (Replace && SubNodeExists(name))
                DeleteSubNode(name);
            FromXml(GetSubNode(name, true), element);
        }

        private static void FromXml(ElleviaRegNode Node, XElement Element)
        {
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            foreach (XElement value in Element.Elements("value"))
            {
                string name = (string)value.Attribute("name");
                string text = value.Value;
                // Type codes are read back as ElleviaNodeType; ntWideString and any unrecognised
                // code fall to the default and are written as strings.
                switch ((ElleviaNodeType)(int)value.Attribute("type"))
                {
                    case ElleviaNodeType.ntBool: Node.WriteBool(name, bool.Parse(text)); break;
                    case ElleviaNodeType.ntInt32: Node.WriteInt32(name, int.Parse(text, culture)); break;
                    case ElleviaNodeType.ntInt64: Node.WriteInt64(name, long.Parse(text, culture)); break;
                    case ElleviaNodeType.ntDouble: Node.WriteDouble(name, double.Parse(text, culture)); break;
                    case ElleviaNodeType.ntBytes: Node.WriteBytes(name, Convert.FromBase64String(text)); break;
                    case ElleviaNodeType.ntLinkGliStrictIntegrity:
                    case ElleviaNodeType.ntLinkGliSetLinkNull:
                    case ElleviaNodeType.ntLinkGliDeleteLink:
                    case ElleviaNodeType.ntLinkGliDeleteNode:
                        // Integrity is the stored type code minus ntLinkGliStrictIntegrity's code.
                        // So strict integrity gives 0 and ntLinkGliDeleteNode gives 3, provided
                        // ElleviaLinkIntegrity follows the same order.
                        Node.WriteGuidLink(name, new Guid(text), (ElleviaLinkIntegrity)((int)value.Attribute("type") - (int)ElleviaNodeType.ntLinkGliStrictIntegrity));
                        break;
                    default: Node.WriteString(name, text); break;
                }
            }
            // Child nodes are found or created by name, then filled recursively.
            foreach (XElement child in Element.Elements("node"))
                FromXml(Node.GetSubNode((string)child.Attribute("name"), true), child);
        }

        private unsafe void WriteGuidLink(string ValueName, Guid Target, ElleviaLinkIntegrity Integrity)
        {
            // The GUID is copied into a stack slot so the native call can take a pointer to it.
            Guid* target = stackalloc Guid[1];
            *target = Target;
            if (!WithName(ValueName, p => Module1.ElleviaRegNode_WriteLink(m_NativeElleviaRegNodeHandle, (sbyte*)p, target, (int)Integrity)))
            {
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>The names of the node's values.</summary>
        public unsafe string[] ValueNames()
        {
            // Names are fetched by index into one shared 512-char buffer; the length each call
            // returns bounds how many chars are copied into the string.
            int count = Module1.ElleviaRegNode_ValueCount(m_NativeElleviaRegNodeHandle);
            string[] names = new string[count];
            char* text = stackalloc char[512];
            for (int i = 0; i < count; i++)
            {
                int length = Module1.ElleviaRegNode_ValueName(m_NativeElleviaRegNodeHandle, i, text, 512);
                names[i] = new string(text, 0, length);
            }
            return names;
        }
    }
}
