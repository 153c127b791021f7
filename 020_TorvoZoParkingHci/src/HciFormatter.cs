/*
 * Converts Message objects to and from a fixed-width text format whose layout is read from an XML
 * definitions document. On write, the data part is formatted first so its character count can be
 * stored in the header. The header is then formatted, and both are prefixed with a five-digit
 * total header size and a one-digit header version. On read, the same prefix is parsed and the
 * header bytes are decoded and parsed field by field; the header's group, message number and group
 * version then select the data definition and class to parse. Values move between objects and text
 * by reflection over private instance fields, in the element order of the matching XML definition,
 * so writing and reading must use the same definitions.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Text;
using System.Globalization;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Each instance holds one definitions document, its navigator and an encoding; the static
    /// factory methods need none of them.
    /// </summary>
    internal class HciFormatter
    {
        internal static readonly Type[] constructorParamTypes = new Type[] { typeof(int), typeof(int), typeof(DateTime), typeof(MessageType), typeof(MessageData) };

        /// <summary>
        /// Class names are joined to this prefix to find header, data and nested types by
        /// reflection, e.g. version 1 gives TorvoZo.Parking.Hci.Header1.
        /// </summary>
        internal const string namespacePrefix = "TorvoZo.Parking.Hci";

        /// <summary>
        /// Chunk names appear only in error messages, to say which part of the stream failed: the
        /// size-and-version intro, the header body or the data body.
        /// </summary>
        private const string chunk1 = "HeaderIntro";
        private const string chunk2 = "Header";
        private const string chunk3 = "Data";

        private static Assembly executingAssembly = Assembly.GetExecutingAssembly();

        /// <summary>
        /// Indexed by field width: each pattern's length equals the width it is chosen for, that is
        /// 8, 12, 14 and 17 characters.
        /// </summary>
        private static readonly string[] dateformat = new string[] { "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss", "yyyyMMddHHmmssfff" };

        #region factory methods
        /// <summary>
        /// Creates the header class for a version without running any constructor; ParseFields
        /// fills its fields afterwards.
        /// </summary>
        internal static Header GetUninitializedHeader(int version)
        {
            return (Header)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(Type.GetType( string.Format( CultureInfo.InvariantCulture ,"{0}.Header{1}" ,HciFormatter.namespacePrefix,version)));
        }

        /// <summary>
        /// Builds a header for sending from the message data's group type, message number and group
        /// version; only versions 0 and 1 are handled, and any other version returns null.
        /// </summary>
        internal static Header CreateHeader(int version, int facilityId, int consecutive, DateTime timestamp, MessageType type, MessageData d)
        {
            Header header = null;
            switch (version)
            {
            case 0:
                header = new Header0(facilityId, timestamp, type, consecutive, d.GroupType, d.MessageNumber, d.GroupVersion, 0, string.Empty);
                break;
            case 1:
                header = new Header1(facilityId, timestamp, type, consecutive, d.GroupType, d.MessageNumber, d.GroupVersion, 0, string.Empty, string.Empty);
                break;
            }
            return header;
        }

        /// <summary>
        /// Unlike the header factory, this runs the class's parameterless constructor, public or
        /// not, found in the executing assembly under namespacePrefix with exact case.
        /// </summary>
        internal static MessageData GetUninitializedData(string classname)
        {
            if (classname == null || classname.Length == 0)
            {
                throw new HciInternalException("A valid name for a Data-Class must be passed to GetUninitializedData(string).");
            }
            return (MessageData)executingAssembly.CreateInstance(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", namespacePrefix, classname),false,BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance,null,null,null,null);
        }
        #endregion

        #region constructor
        /// <summary>
        /// The navigator is created once here, and every definition lookup in both directions goes
        /// through it.
        /// </summary>
        internal HciFormatter(XmlDocument definitions, Encoding encoding)
        {
            this.definitions = definitions;

            this.encoding = encoding;

            navigator = definitions.CreateNavigator();
        }
        #endregion

        #region serialize
        /// <summary>
        /// The data must be formatted before the header, because the header's DataLength field is
        /// itself written into the header text.
        /// </summary>
        internal void Serialize(Message m, Stream stream)
        {
            StringBuilder sbRawData, sbRawHeader;

            sbRawData = new StringBuilder();
            // The placeholders are group type {0}, message number {1} and group version {2},
            // matching that argument order.
            format(m.Data, m.Data.GetType(), sbRawData, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={2}]/MessageData[@number={1}]", m.Header.GroupType, m.Header.MessageNumber, m.Header.GroupVersion)), navigator);
            m.Header.DataLength = sbRawData.Length;

            sbRawHeader = new StringBuilder();
            var version = m.Header.GetType().Name; 
            // The version is the last character of the header class name, e.g. Header1 gives 1, so
            // only single-digit versions fit the one-digit slot written below.
            var iVer = int.Parse( version.Substring( version.Length - 1 ), CultureInfo.InvariantCulture );
            format(m.Header, m.Header.GetType(), sbRawHeader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Header [@name='Header{0:D1}']", iVer)), navigator);

            // The total header size also counts the five size digits and the version digit, e.g. a
            // 40-character header body gives size 46 and the prefix 000461.
            var size = sbRawHeader.Length + 6;

            var sizeAndVer = string.Format(CultureInfo.InvariantCulture, "{0:D5}{1:D1}", size, iVer );
            // The buffer is sized in characters, so this layout holds only when the encoding
            // writes one byte per character.
            byte[] raw = new byte[size + sbRawData.Length];

            // The prefix is ASCII regardless of the configured encoding, and Deserialize reads it
            // the same way.
            System.Text.ASCIIEncoding.ASCII.GetBytes(sizeAndVer, 0, sizeAndVer.Length, raw, 0);

            encoding.GetBytes(sbRawHeader.ToString(), 0, sbRawHeader.Length, raw, 6);
            encoding.GetBytes(sbRawData.ToString(), 0, sbRawData.Length, raw, size);

            stream.Write(raw, 0, raw.Length);
        }

        /// <summary>
        /// This uses the same layout as Serialize, but the whole message is built as one string and
        /// encoded at once. Size and DataLength stay counts of characters, and the byte buffer
        /// allows two bytes per character to match DeserializeUnicode.
        /// </summary>
        internal void SerializeUnicode(Message m, Stream stream)
        {
            StringBuilder sbRawData, sbRawHeader;

            sbRawData = new StringBuilder();
            format(m.Data, m.Data.GetType(), sbRawData, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={2}]/MessageData[@number={1}]", m.Header.GroupType, m.Header.MessageNumber, m.Header.GroupVersion)), navigator);
            m.Header.DataLength = sbRawData.Length;

            sbRawHeader = new StringBuilder();
            var version = m.Header.GetType().Name;
            var iVer = int.Parse( version.Substring( version.Length - 1 ), CultureInfo.InvariantCulture );
            format(m.Header, m.Header.GetType(), sbRawHeader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Header [@name='Header{0:D1}']", iVer)), navigator);

            var size = sbRawHeader.Length + 6;

            var sizeAndVer = string.Format(CultureInfo.InvariantCulture, "{0:D5}{1:D1}", size, iVer);

            var raw = sizeAndVer + sbRawHeader.ToString() + sbRawData.ToString();
            var b = new byte[raw.Length * 2];

            encoding.GetBytes(raw.ToString(), 0, raw.Length, b, 0);

            stream.Write(b, 0, b.Length);
        }

        /// <summary>
        /// Appends obj's fields to sb in the order of the child elements of the definition node
        /// that the iterator selects. The iterator must be fresh, because MoveNext is called here
        /// to reach that node.
        /// </summary>
        private void format(object obj, Type declaringType, StringBuilder sb, XPathNodeIterator iterator, XPathNavigator navigator)
        {
            iterator.MoveNext();

            // the type might have a base, maybe that needs to be serialized first
            Type baseType = declaringType.BaseType;
            // When the definition names a base, the base type's fields are written first by
            // recursion with declaringType.BaseType. GetField with these flags finds only private
            // fields declared on the given type, so base fields need their own pass.
            string b = iterator.Current.GetAttribute("base", iterator.Current.NamespaceURI);
            if (b.Length > 0)
            {
                format(obj, baseType, sb, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//*[@name='{0}']", b)), navigator);
            }

            iterator = iterator.Current.SelectChildren(XPathNodeType.Element);
            while (iterator.MoveNext())
            {
                // The element's name attribute must match a private instance field declared on
                // declaringType.
                string name = iterator.Current.GetAttribute("name", iterator.Current.NamespaceURI);
                FieldInfo fi = declaringType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                object value = fi.GetValue(obj);

                // Any IList value is written as a zero-padded count followed by its items,
                // whatever the definition element is called.
                if (value is IList) // handles a list
                {
                    int count = ((IList)value).Count;
                    var itemType = iterator.Current.GetAttribute("itemtype", iterator.Current.NamespaceURI);
                    var countlength = XmlConvert.ToInt32(iterator.Current.GetAttribute("countlength", iterator.Current.NamespaceURI));
                    // The count's width comes from countlength, e.g. countlength 3 with two items
                    // gives 002.
                    sb.AppendFormat(string.Format(CultureInfo.InvariantCulture, "{{0:D{0}}}", countlength), count);
                    for (int i = 0; i < count; i++)
                    {
                        object item = ((IList)value)[i];
                        // Items whose TypeCode is Object are formatted against the Type definition
                        // named by itemtype; simple items reuse the List element's own attributes,
                        // such as length, through formatField.
                        TypeCode code = Type.GetTypeCode(item.GetType());
                        if (code == TypeCode.Object)
                        {
                            format(item, item.GetType(), sb, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Type [@name='{0}']", itemType)), navigator);
                        }
                        else
                        {
                            formatField(item, item.GetType(), sb, iterator.Current);
                        }
                    }
                }
                else
                {
                    formatField(value, fi.FieldType, sb, iterator.Current);
                }
            }
        }

        /// <summary>
        /// Writes one value using its definition element's length and fieldtype attributes. The
        /// branch is chosen by the value's runtime TypeCode or by the fieldtype attribute, and the
        /// first matching test wins.
        /// </summary>
        private void formatField(object fieldValue, Type fieldType, StringBuilder sb, XPathNavigator current)
        {
            string l = current.GetAttribute("length", current.NamespaceURI);
            string t = current.GetAttribute("fieldtype", current.NamespaceURI);
            string n = current.GetAttribute("name", current.NamespaceURI);

            int i;
            // for length fields treat null-valued field as zero
            if (fieldValue == null)
            {
                // A null value of any type becomes a caret padded with spaces to the field length,
                // e.g. length 4 gives a caret and three spaces.
                i = int.Parse(l, CultureInfo.InvariantCulture);
                sb.Append("^".PadRight(i));
                return;
            }

            TypeCode code = Type.GetTypeCode(fieldValue.GetType());
            string f;
            if (code == TypeCode.Int32 || t == "int") // handles int32
            {
                i = int.Parse(l, CultureInfo.InvariantCulture);
                // Positive values get i zero-padded digits and negative ones a minus sign plus i-1
                // digits, so both fill i characters; with length 4, 42 gives 0042 and -7 gives
                // -007.
                f = string.Format(CultureInfo.InvariantCulture, "{{0:{0};-{1}}}", new string('0', i), new string('0', i - 1));
                sb.Append(string.Format(CultureInfo.InvariantCulture, f, (int)fieldValue));
            }
            else if (code == TypeCode.Decimal || t == "Decimal") // handles decimals
            {
                // The pattern holds only integer zero placeholders, so no decimal point is
                // written, e.g. 5 with length 3 gives 005.
                f = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", new string('0', int.Parse(l, CultureInfo.InvariantCulture)));
                sb.AppendFormat(f, fieldValue);
            }
            else if (code == TypeCode.DateTime || t == "DateTime") // handles DateTime
            {
                int length = int.Parse(l, CultureInfo.InvariantCulture);
                // The width selects the matching pattern from dateformat, e.g. length 12 writes
                // year through minute as twelve digits.
                switch (length)
                {
                case 8:
                    f = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", dateformat[0]);
                    break;
                case 12:
                    f = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", dateformat[1]);
                    break;
                case 14:
                    f = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", dateformat[2]);
                    break;
                case 17:
                    f = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", dateformat[3]);
                    break;
                default:
                    f = string.Empty;
                    break;
                }
                sb.Append(string.Format(CultureInfo.InvariantCulture, f, fieldValue));
            }
            else if (code == TypeCode.String || t=="string") // handles string
            {
                i = int.Parse(l, CultureInfo.InvariantCulture);
                // Strings are padded on the right with spaces to the field length, e.g. AB with
                // length 5 gives AB and three spaces; setField and setItem trim them when reading
                // back.
                sb.Append(fieldValue == null ? new string(' ', i) : ((string)fieldValue).PadRight(i));
            }
            else if (code == TypeCode.Boolean|| t == "bool") // handles bool
            {
                // A boolean is written as a single character, 1 or 0.
                sb.Append(((bool)fieldValue) ? "1" : "0");
            }
            else // assume object 
            {
                // Any other value is treated as a nested object and formatted against the Type
                // definition named by the fieldtype attribute.
                format(fieldValue, fieldValue.GetType(), sb, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Type [@name='{0}']", t)), navigator);
            }
        }
        #endregion
        
        #region deserialize
        /// <summary>
        /// Fills the whole buffer, looping because Stream.Read may return fewer bytes than
        /// requested; a read that returns zero means the stream ended before the chunk was
        /// complete.
        /// </summary>
        private void read(string chunk, Stream stream, byte[] buffer)
        {
            int offset = 0, length = buffer.Length;
            while (offset != length)
            {
                try
                {
                    int count = 0;
                    if (stream != null)
                    {
                        count = stream.Read(buffer, offset, length - offset);
                        if (count == 0)
                        {
                            throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Error reading byte {0} of chunk {1} from the stream.", offset, chunk));
                        }
                    }
                    offset += count;
                }
                catch
                {
                    // Any failure, including the end-of-stream exception above, is rethrown with a
                    // message naming the offset reached and the chunk.
                    throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Error reading byte {0} of chunk {1} from the stream.", offset, chunk));
                }
            }
        }

        /// <summary>
        /// Reads one message in the layout Serialize writes: a six-byte ASCII intro, then size
        /// minus six header bytes, then DataLength data bytes, each read in full before it is
        /// parsed.
        /// </summary>
        internal Message Deserialize(Stream stream)
        {
            byte[] buffer = new byte[6];

            read(chunk1, stream, buffer);

            // The first five bytes are the total header size and the sixth is the version digit.
            int size = int.Parse(System.Text.ASCIIEncoding.ASCII.GetString(buffer, 0, 5),CultureInfo.InvariantCulture);
            int version = int.Parse(System.Text.ASCIIEncoding.ASCII.GetString(buffer, 5, 1), CultureInfo.InvariantCulture);

            // The intro counts toward size, so a size below six would make the header buffer
            // length negative.
            if (size < 6)
            {
                throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Invalid header size {0} in chunk {1}.", size, chunk1));
            }

            buffer = new byte[size - 6];

            read(chunk2,stream, buffer);

            MemoryStream binStream = new MemoryStream(buffer);
            
            TextReader textReader = new StreamReader(binStream,encoding);

            // The version digit from the intro selects both the header class and its definition.
            Header header = GetUninitializedHeader(version);
            ParseFields(header, header.GetType(), textReader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Header [@name='Header{0:D1}']", version)), navigator);

            // DataLength is known only after the header is parsed, and a negative value would be
            // an invalid buffer length.
            if (header.DataLength < 0)
            {
                throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Invalid data length {0} in chunk {1}.", header.DataLength, chunk2));
            }

            buffer = new byte[header.DataLength];

            // With zero data length nothing is read from the stream, but the data class is still
            // created and passed to ParseFields.
            if (header.DataLength != 0)
            {
                read(chunk3,stream, buffer);
            }

            binStream = new MemoryStream(buffer);
            textReader = new StreamReader(binStream, encoding);

            // The data definition is looked up here only to read its name attribute, which is the
            // data class name. ParseFields gets a fresh iterator because it advances the one it
            // receives.
            XPathNodeIterator iterator = navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={2}]/MessageData[@number={1}]", header.GroupType, header.MessageNumber, header.GroupVersion));
            iterator.MoveNext();

            string strDataType = iterator.Current.GetAttribute("name", iterator.Current.NamespaceURI);
            MessageData d = HciFormatter.GetUninitializedData(strDataType);
            ParseFields(d, d.GetType(), textReader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={2}]/MessageData[@number={1}]", header.GroupType, header.MessageNumber, header.GroupVersion)), navigator);

            return new Message(header, d);
        }

        /// <summary>
        /// Reads the two-bytes-per-character variant written by SerializeUnicode. The 12-byte intro
        /// holds the same six characters, decoded as UTF-16 little-endian through Encoding.Unicode
        /// whatever the configured encoding. Size and DataLength are character counts, doubled into
        /// byte counts.
        /// </summary>
        internal Message DeserializeUnicode(Stream stream)
        {
            byte[] buffer = new byte[12];

            read(chunk1,stream, buffer);

            int size = int.Parse(System.Text.Encoding.Unicode.GetString(buffer, 0, 10),CultureInfo.InvariantCulture);
            int version = int.Parse(System.Text.Encoding.Unicode.GetString(buffer, 10, 2),CultureInfo.InvariantCulture);

            if (size < 6)
            {
                throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Invalid header size {0} in chunk {1}.", size, chunk1));
            }

            buffer = new byte[(size - 6) * 2];

            read(chunk2, stream, buffer);

            MemoryStream binStream = new MemoryStream(buffer);

            TextReader textReader = new StreamReader(binStream,encoding);

            Header header = GetUninitializedHeader(version);
            ParseFields(header, header.GetType(), textReader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Header [@name='Header{0:D1}']", version)), navigator);

            // The upper bound keeps DataLength * 2 from overflowing int below.
            if (header.DataLength < 0 || header.DataLength > int.MaxValue / 2)
            {
                throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Invalid data length {0} in chunk {1}.", header.DataLength, chunk2));
            }

            buffer = new byte[header.DataLength * 2];

            if (header.DataLength != 0)
            {
                read(chunk3,stream, buffer);
            }

            binStream = new MemoryStream(buffer);
            textReader = new StreamReader(binStream, encoding);

            XPathNodeIterator iterator = navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={2}]/MessageData[@number={1}]", header.GroupType, header.MessageNumber, header.GroupVersion));
            iterator.MoveNext();

            string strDataType = iterator.Current.GetAttribute("name", iterator.Current.NamespaceURI);
            MessageData d = HciFormatter.GetUninitializedData(strDataType);
            ParseFields(d, d.GetType(), textReader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Group[@number={0}]/Version[@number={2}]/MessageData[@number={1}]", header.GroupType, header.MessageNumber, header.GroupVersion)), navigator);

            return new Message(header, d);
        }

        /// <summary>
        /// Returns exactly length characters or throws. A single Read call must deliver all of
        /// them, so a field running past the end of its buffer fails here.
        /// </summary>
        private string read(TextReader reader, int length)
        {
            char [] c = new char[length];
            int len = reader.Read(c, 0, length);

            if (len != length)
                throw new Exception("Es konnten nicht alle Character auf einmal eingelesen werden!");

            return new string(c);
        }

        /// <summary>
        /// Mirrors format: fills target's fields from reader in the definition's element order,
        /// after first parsing a named base definition into declaring.BaseType. Children named
        /// Field are read by setField, children named List as a count followed by items, and any
        /// other element name is skipped.
        /// </summary>
        private void ParseFields(object target, Type declaring, TextReader reader, XPathNodeIterator iterator, XPathNavigator navigator)
        {
            iterator.MoveNext();

            // the type might have a base, maybe that needs to be parsed first
            string b = iterator.Current.GetAttribute("base", iterator.Current.NamespaceURI);
            if (b.Length > 0)
            {
                ParseFields(target, declaring.BaseType, reader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//*[@name='{0}']", b)), navigator);
            }

            iterator = iterator.Current.SelectChildren(XPathNodeType.Element);
            while (iterator.MoveNext())
            {
                string name = iterator.Current.GetAttribute("name", iterator.Current.NamespaceURI);
                FieldInfo fi = declaring.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

                switch (iterator.Current.Name)
                {
                    case "Field":                        
                        setField(target, fi, reader, iterator.Current);
                        break;
                    case "List":
                        int countlength = XmlConvert.ToInt32(iterator.Current.GetAttribute("countlength", iterator.Current.NamespaceURI));
                        // The count is read as countlength digits, e.g. 002 gives two items; a
                        // negative count is rejected before any array is created.
                        int count = int.Parse(read(reader, countlength), CultureInfo.InvariantCulture);
                        if (count < 0)
                        {
                            throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Invalid item count {0} for list {1}.", count, name));
                        }

                        // The list field must be an array type, because its element type drives
                        // Array.CreateInstance and the new array is stored directly into the
                        // field.
                        FieldInfo f = target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                        // create the list

                        IList list = Array.CreateInstance(f.FieldType.GetElementType(), count);
                        f.SetValue(target, list);
                        for (int i = 0; i < count; i++)
                        {
                            if (Type.GetTypeCode(f.FieldType.GetElementType()) == TypeCode.Object)
                            {
                                // Object element types are resolved by dropping the first
                                // character of the element type's name and adding namespacePrefix,
                                // e.g. an element type named XAbc gives TorvoZo.Parking.Hci.Abc.
                                list[i] = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(Type.GetType(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", namespacePrefix, f.FieldType.GetElementType().Name.Substring(1))));
                            }
                            setItem(list, i, reader, iterator.Current);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Parses one list item according to the array's element type, using the List element's
        /// length attribute for simple values, and stores it at index.
        /// </summary>
        private void setItem(IList list, int index, TextReader reader, XPathNavigator current)
        {
            Type listingType = list.GetType().GetElementType();

            object o;
            TypeCode code = Type.GetTypeCode(listingType);
            string l = current.GetAttribute("length", current.NamespaceURI);
            switch (code)
            {
            case TypeCode.Int32:
                string sInt = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                o = int.Parse(sInt, CultureInfo.InvariantCulture);
                // An enum reports the TypeCode of its underlying type, so an int-based enum
                // arrives here and is converted from the parsed number.
                if (listingType.IsEnum)
                {
                    o = Enum.ToObject(listingType, o);
                }
                break;
            case TypeCode.Decimal:
                string sDecimal = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                o = decimal.Parse(sDecimal, CultureInfo.InvariantCulture);
                break;

            case TypeCode.DateTime:
                string sDateTime = read(reader, int.Parse((string)l, CultureInfo.InvariantCulture));
                string sFormat = string.Empty;
                // The width picks the same pattern the writer uses for that length, and ParseExact
                // needs the text to match it exactly.
                switch (int.Parse(l, CultureInfo.InvariantCulture))
                {
                case 8:
                    sFormat = dateformat[0];
                    break;
                case 12:
                    sFormat = dateformat[1];
                    break;
                case 14:
                    sFormat = dateformat[2];
                    break;
                case 17:
                    sFormat = dateformat[3];
                    break;
                }

                o = DateTime.ParseExact(sDateTime, sFormat, null);
                break;
            case TypeCode.String:
                string sString = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                o = sString.Trim();
                break;
            case TypeCode.Boolean:
                string sBool = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                // Any nonzero number reads as true, e.g. 1 or 2; the text must be numeric.
                o = (int.Parse(sBool, CultureInfo.InvariantCulture))!=0;
                break;
            default:
                // Other element types are created without a constructor from their name minus its
                // first character, while their definition is looked up under the full element type
                // name.
                o = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(Type.GetType(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", namespacePrefix, listingType.Name.Substring(1))));
                ParseFields(o, o.GetType(), reader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Type [@name='{0}']", listingType.Name)), navigator);
                break;
            }
            list[index] = o;
        }

        /// <summary>
        /// Applies setItem's parsing rules to a single field. The field's declared type, not the
        /// definition's fieldtype attribute, selects the branch, and the result is assigned to fi
        /// on target.
        /// </summary>
        private void setField(object target, FieldInfo fi, TextReader reader, XPathNavigator current)
        {
            TypeCode code = Type.GetTypeCode(fi.FieldType);
            string l = current.GetAttribute("length", current.NamespaceURI);
            string name = current.GetAttribute("name", current.NamespaceURI);

            object o;
            switch (code)
            {
                case TypeCode.Int32:
                    // The length attribute fixes how many characters are consumed, so every field
                    // must keep the exact width the writer produced.
                    string sInt = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                    o = int.Parse(sInt, CultureInfo.InvariantCulture);
                    if (fi.FieldType.IsEnum)
                    {
                        o = Enum.ToObject(fi.FieldType, o);
                    }
                    break;
                case TypeCode.Decimal:
                    string sDecimal = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                    o = decimal.Parse(sDecimal, CultureInfo.InvariantCulture);
                    break;

                case TypeCode.DateTime:
                    string sDateTime = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                    
                    string sFormat = string.Empty;
                    switch (int.Parse(l, CultureInfo.InvariantCulture))
                    {
                        case 8:
                            sFormat = dateformat[0];
                            break;
                        case 12:
                            sFormat = dateformat[1];
                            break;
                        case 14:
                            sFormat = dateformat[2];
                            break;
                        case 17:
                            sFormat = dateformat[3];
                            break;
                    }

                    o = DateTime.ParseExact(sDateTime, sFormat, null);
                    break;
                case TypeCode.String:
                    string sString = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                    o = sString.Trim();
                    break;
                case TypeCode.Boolean:
                    string sBool = read(reader, int.Parse(l, CultureInfo.InvariantCulture));
                    o = (int.Parse(sBool, CultureInfo.InvariantCulture))!=0;
                    break;
                default:
                    o = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(Type.GetType(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", namespacePrefix,fi.FieldType.Name.Substring(1))));
                    // The nested object's fields are read from the same reader, so they sit inline
                    // at this point in the text.
                    ParseFields(o, o.GetType(), reader, navigator.Select(string.Format(CultureInfo.InvariantCulture, "//Type [@name='{0}']", fi.FieldType.Name)), navigator);
                    break;
            }

            fi.SetValue(target, o);
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Kept alongside navigator, which all lookups use.
        /// </summary>
        private XmlDocument definitions;

        private XPathNavigator navigator;

        private Encoding encoding;
        #endregion
    }
}
