using System.Text.RegularExpressions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaRegNode
    {
        /// <summary>The node above this one; null for the root.</summary>
        public unsafe ElleviaRegNode ParentNode => Wrap(Module1.ElleviaRegNode_ParentNode(m_NativeElleviaRegNodeHandle));

        // Readers that return the given default where the value does not exist.
        public bool ReadBool(string ValueName, bool Default) => ValueExists(ValueName) ? ReadBool(ValueName) : Default;
        public int ReadInt32(string ValueName, int Default) => ValueExists(ValueName) ? ReadInt32(ValueName) : Default;
        public long ReadInt64(string ValueName, long Default) => ValueExists(ValueName) ? ReadInt64(ValueName) : Default;
        public double ReadDouble(string ValueName, double Default) => ValueExists(ValueName) ? ReadDouble(ValueName) : Default;
        public string ReadString(string ValueName, string Default) => ValueExists(ValueName) ? ReadString(ValueName) : Default;
        public string ReadWideString(string ValueName, string Default) => ReadString(ValueName, Default);

        /// <summary>
        /// Creates a sub-node under the first free name the pattern gives, its number (printf
        /// form, e.g. "LogicModule_%04d") counting up from 0.
        /// </summary>
        public ElleviaRegNode CreateSubNodeAutoName(string Pattern)
        {
            Match number = Regex.Match(Pattern, "%0?(\\d*)d");
            string name = Pattern;
            for (int i = 0; number.Success; i++)
            {
                string digits = i.ToString(number.Groups[1].Value.Length > 0 ? "D" + number.Groups[1].Value : "D");
                name = Pattern.Substring(0, number.Index) + digits + Pattern.Substring(number.Index + number.Length);
                if (!SubNodeExists(name))
                    break;
            }
            return CreateSubNode(name);
        }
    }
}
