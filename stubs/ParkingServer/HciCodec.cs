// Stand-in for the parking server side of the HCI link: reads and writes HCI frames as laid down
// in the library's Definitions.xml (5 digits frame-header size, 1 digit header version, the header
// fields, then the data fields of the message). Values are kept as Rec trees.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace ParkingServer
{
    /// <summary>Field values of one message or nested item, by field name.</summary>
    public class Rec : Dictionary<string, object>
    {
        public Rec() : base(StringComparer.OrdinalIgnoreCase) { }

        public Rec(Rec other) : base(other, StringComparer.OrdinalIgnoreCase) { }

        /// <summary>Rec.Of("id", 1, "name", "North") </summary>
        public static Rec Of(params object[] pairs)
        {
            Rec r = new Rec();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                r[(string)pairs[i]] = pairs[i + 1];
            return r;
        }

        public object Get(string name)
        {
            object v;
            return TryGetValue(name, out v) ? v : null;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in this)
                sb.AppendFormat(CultureInfo.InvariantCulture, " {0}={1}", kv.Key, kv.Value is IList ? "[" + ((IList)kv.Value).Count + "]" : kv.Value);
            return sb.ToString();
        }
    }

    /// <summary>One received or sent frame.</summary>
    public class Frame
    {
        public int HeaderVersion;
        public Rec Header;
        public string Name;
        public Rec Data;
    }

    public class HciCodec
    {
        static readonly string[] dateFormats = { "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss", "yyyyMMddHHmmssfff" };
        readonly XPathNavigator nav;

        public HciCodec()
        {
            XmlDocument doc = new XmlDocument();
            using (Stream s = typeof(HciCodec).Assembly.GetManifestResourceStream("Definitions.xml"))
                doc.Load(s);
            nav = doc.CreateNavigator();
        }

        public XPathNavigator Message(int group, int version, int number)
        {
            return nav.SelectSingleNode(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={1}]/MessageData[@number={2}]", group, version, number));
        }

        public XPathNavigator Message(string name)
        {
            return nav.SelectSingleNode("//Group/Version/MessageData[@name='" + name + "']");
        }

        public XPathNavigator Named(string name)
        {
            return nav.SelectSingleNode("//*[@name='" + name + "']");
        }

        public static int Number(XPathNavigator node, string attribute)
        {
            XPathNavigator n = node.Clone();
            if (attribute != "number") { n.MoveToParent(); if (attribute == "group") n.MoveToParent(); }
            return int.Parse(n.GetAttribute("number", ""), CultureInfo.InvariantCulture);
        }

        #region reading
        static byte[] ReadExactly(Stream s, int count)
        {
            byte[] b = new byte[count];
            for (int o = 0; o < count; )
            {
                int n = s.Read(b, o, count - o);
                if (n <= 0) throw new EndOfStreamException();
                o += n;
            }
            return b;
        }

        /// <summary>Reads one frame; unicode tells whether the peer sends UTF-16 (null: find out from the first bytes).</summary>
        public Frame Read(Stream s, ref bool? unicode)
        {
            byte[] intro = ReadExactly(s, 6);
            if (unicode == null) unicode = intro[1] == 0;
            Encoding enc = unicode.Value ? Encoding.Unicode : Encoding.GetEncoding(1252);
            if (unicode.Value) { byte[] b = new byte[12]; intro.CopyTo(b, 0); Array.Copy(ReadExactly(s, 6), 0, b, 6, 6); intro = b; }
            string head = enc.GetString(intro);
            int size = int.Parse(head.Substring(0, 5), CultureInfo.InvariantCulture);
            int version = int.Parse(head.Substring(5, 1), CultureInfo.InvariantCulture);
            int w = unicode.Value ? 2 : 1;
            string header = enc.GetString(ReadExactly(s, (size - 6) * w));
            int pos = 0;
            Frame f = new Frame { HeaderVersion = version, Header = new Rec() };
            Parse(header, ref pos, Named("Header" + version), f.Header);
            int length = Convert.ToInt32(f.Header["dataLength"], CultureInfo.InvariantCulture);
            string data = enc.GetString(ReadExactly(s, length * w));
            XPathNavigator def = Message(Convert.ToInt32(f.Header["groupType"]), Convert.ToInt32(f.Header["groupVersion"]), Convert.ToInt32(f.Header["messageNumber"]));
            if (def == null) throw new InvalidDataException("unknown message " + f.Header);
            f.Name = def.GetAttribute("name", "");
            f.Data = new Rec();
            pos = 0;
            Parse(data, ref pos, def, f.Data);
            return f;
        }

        void Parse(string text, ref int pos, XPathNavigator def, Rec into)
        {
            string b = def.GetAttribute("base", "");
            if (b.Length > 0) Parse(text, ref pos, Named(b), into);
            XPathNodeIterator it = def.SelectChildren(XPathNodeType.Element);
            while (it.MoveNext())
            {
                XPathNavigator f = it.Current;
                string name = f.GetAttribute("name", "");
                if (f.Name == "List")
                {
                    int count = int.Parse(Take(text, ref pos, int.Parse(f.GetAttribute("countlength", ""), CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
                    List<object> list = new List<object>();
                    for (int i = 0; i < count; i++) list.Add(ParseValue(text, ref pos, f, f.GetAttribute("itemtype", "")));
                    into[name] = list;
                }
                else into[name] = ParseValue(text, ref pos, f, f.GetAttribute("fieldtype", ""));
            }
        }

        static string Take(string text, ref int pos, int length)
        {
            if (pos + length > text.Length) throw new InvalidDataException("message shorter than its layout");
            string s = text.Substring(pos, length);
            pos += length;
            return s;
        }

        object ParseValue(string text, ref int pos, XPathNavigator f, string type)
        {
            string l = f.GetAttribute("length", "");
            if (l.Length == 0)
            {
                Rec r = new Rec();
                Parse(text, ref pos, nav.SelectSingleNode("//Type[@name='" + type + "']"), r);
                return r;
            }
            int length = int.Parse(l, CultureInfo.InvariantCulture);
            string raw = Take(text, ref pos, length);
            if (raw.TrimEnd() == "^") return null;
            switch (type)
            {
                case "int": return int.Parse(raw, CultureInfo.InvariantCulture);
                case "Decimal": return decimal.Parse(raw, CultureInfo.InvariantCulture);
                case "DateTime": return DateTime.ParseExact(raw, DateFormat(length), CultureInfo.InvariantCulture);
                case "bool": return raw == "1";
                default: return raw.Trim();
            }
        }
        #endregion

        #region writing
        /// <summary>Writes one frame with header version 0 or 1; values missing from data are written as zero, empty or now.</summary>
        public void Write(Stream s, bool unicode, int headerVersion, Rec header, XPathNavigator def, Rec data)
        {
            StringBuilder d = new StringBuilder();
            Format(d, def, data);
            header["dataLength"] = d.Length;
            StringBuilder h = new StringBuilder();
            Format(h, Named("Header" + headerVersion), header);
            string frame = string.Format(CultureInfo.InvariantCulture, "{0:D5}{1:D1}", h.Length + 6, headerVersion) + h + d;
            byte[] bytes = (unicode ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetBytes(frame);
            s.Write(bytes, 0, bytes.Length);
        }

        void Format(StringBuilder sb, XPathNavigator def, Rec data)
        {
            string b = def.GetAttribute("base", "");
            if (b.Length > 0) Format(sb, Named(b), data);
            XPathNodeIterator it = def.SelectChildren(XPathNodeType.Element);
            while (it.MoveNext())
            {
                XPathNavigator f = it.Current;
                object v = data == null ? null : data.Get(f.GetAttribute("name", ""));
                if (f.Name == "List")
                {
                    IList list = v as IList ?? new object[0];
                    sb.Append(list.Count.ToString(new string('0', int.Parse(f.GetAttribute("countlength", ""), CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture));
                    foreach (object item in list) FormatValue(sb, f, f.GetAttribute("itemtype", ""), item);
                }
                else FormatValue(sb, f, f.GetAttribute("fieldtype", ""), v);
            }
        }

        void FormatValue(StringBuilder sb, XPathNavigator f, string type, object v)
        {
            string l = f.GetAttribute("length", "");
            if (l.Length == 0)
            {
                Format(sb, nav.SelectSingleNode("//Type[@name='" + type + "']"), v as Rec);
                return;
            }
            int length = int.Parse(l, CultureInfo.InvariantCulture);
            string text;
            switch (type)
            {
                case "int":
                    long i = Convert.ToInt64(v ?? 0, CultureInfo.InvariantCulture);
                    text = i < 0 ? "-" + (-i).ToString(new string('0', length - 1), CultureInfo.InvariantCulture) : i.ToString(new string('0', length), CultureInfo.InvariantCulture);
                    break;
                case "Decimal": text = Convert.ToDecimal(v ?? 0m, CultureInfo.InvariantCulture).ToString(new string('0', length), CultureInfo.InvariantCulture); break;
                case "DateTime": text = (v == null ? DateTime.Now : Convert.ToDateTime(v, CultureInfo.InvariantCulture)).ToString(DateFormat(length), CultureInfo.InvariantCulture); break;
                case "bool": text = v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? "1" : "0"; break;
                default: text = Convert.ToString(v, CultureInfo.InvariantCulture) ?? ""; break;
            }
            if (text.Length > length) text = text.Substring(0, length);
            sb.Append(text.PadRight(length));
        }
        #endregion

        static string DateFormat(int length)
        {
            switch (length)
            {
                case 8: return dateFormats[0];
                case 12: return dateFormats[1];
                case 17: return dateFormats[3];
                default: return dateFormats[2];
            }
        }
    }
}
