/*
 * Serializes an object of type TObject to an XML file and reads it back, using reflection over its
 * properties. The constructor opens or creates the file and keeps one FileStream open for the
 * builder's lifetime. Write and Read each wrap a new XmlWriter or XmlReader around that stream and
 * rewind it to position 0 when done, so calls can alternate. Write puts an optional version
 * comment from XMLAttributes before the root element and descends through HandleType and
 * WriteListElements; Read matches element names to properties through ReadElement and
 * ReadAttribute. When the file's version number is lower than the type's, Read raises
 * OnVersionUpdateNeeded and can rewrite the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Security;
using System.Security.AccessControl;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Reflection;

namespace ImexNET
{
    /// <summary>
    /// Options for the constructor; a null settings argument leaves both flags false.
    /// </summary>
    public class XMLBuilderSettings
    {
        /// <summary>
        /// When true, list items are written in HandleType's attribute mode: simple values become
        /// attributes named after their type, and the simple properties of class items become
        /// attributes of the item's element instead of child elements.
        /// </summary>
        public bool SerializeListElementsAsAttributes = false;
        /// <summary>
        /// When true, each dictionary item carries its key as a Key attribute; otherwise only the
        /// values are written.
        /// </summary>
        public bool SerializeDictionarysWithKey = false;
    }

    /// <summary>
    /// Placed on TObject's type to give the file a version; dots are removed and the rest is read
    /// as an integer, so "1.2" counts as 12.
    /// </summary>
    public class XMLAttributes : Attribute
    {
        public readonly string Version;

        public XMLAttributes(string version)
        {
            this.Version = version;
        }
    }

    public class XMLBuilder<TObject> : IDisposable
    {
        /// <summary>
        /// Attribute name that records a runtime type's full name when it derives from the declared
        /// type, so ReadElement can recreate the derived type.
        /// </summary>
        const string SUBCLASS = "Subclass";
        private FileStream _XMLFileHandler;
        private XmlWriter _XMLWriter;
        private XmlReader _XMLReader;
        private XMLBuilderSettings _Settings;
        private bool _Disposed = false;
        private Type _ObjectType;
        /// <summary>
        /// True only when the constructor created a new file rather than opening an existing one.
        /// </summary>
        public bool FileCreated { get; set; }

        /// <summary>
        /// Handlers receive the freshly read object and the file's version number; returning false
        /// stops Read from rewriting the file.
        /// </summary>
        public delegate bool OnVersionUpdateNeededHandler(object Sender, TObject NewObject, int oldVersion);
        public event OnVersionUpdateNeededHandler OnVersionUpdateNeeded;

        /// <summary>
        /// An existing file is opened for reading and writing with FileShare.Read, so other
        /// processes can read it but not write it while the builder lives; a missing file is
        /// created. Exceptions from opening reach the caller.
        /// </summary>
        public XMLBuilder(string xmlFilePath, XMLBuilderSettings settings = null)
        {
            if (settings == null)
                this._Settings = new XMLBuilderSettings();
            else
                this._Settings = settings;

            this._ObjectType = typeof(TObject);
            this.FileCreated = false;

            try
            {
                // File.Open "if file existed ? then open : else create a new one with given AccessRights.
                if (File.Exists(xmlFilePath))
                    this._XMLFileHandler = File.Open(xmlFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                else
                {
                    FileSecurity fs_Rules = new FileSecurity();

                    this._XMLFileHandler = File.Create(xmlFilePath);
                    this.FileCreated = true;
                }
            }
            catch (Exception )
            { throw; }
        }

        /// <summary>
        /// Closes the reader, the writer and the stream; until this is called the FileStream stays
        /// open and holds the file.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(this._XMLReader != null)
                    this._XMLReader.Close();
                if(this._XMLWriter != null)
                    this._XMLWriter.Close();
                if(this._XMLFileHandler != null)
                    this._XMLFileHandler.Close();

                this._Disposed = true;
            }
        }

        /// <summary>
        /// Writes pattern from the stream's current position and returns true. Returns false when
        /// pattern's runtime type is not exactly TObject, so a derived instance is refused, or when
        /// the writer cannot be created. Throws ObjectDisposedException after Dispose.
        /// </summary>
        public bool Write(TObject pattern)
        {
            if (this._Disposed)
                throw new ObjectDisposedException("XMLBuilder");

            if (pattern.GetType() != this._ObjectType || this._XMLFileHandler == null)
                return false;

            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                this._XMLWriter = XmlWriter.Create(this._XMLFileHandler, settings);
            }
            catch (Exception)
            { return false; }


            this._XMLWriter.WriteStartDocument();

            // Only the first custom attribute is checked; without a leading XMLAttributes no
            // comment is written, and Read then treats the file as version 0.
            object[] TypeAttributes = this._ObjectType.GetCustomAttributes(false);
            if (TypeAttributes.Count() > 0 && TypeAttributes[0] is XMLAttributes)
            {
                this._XMLWriter.WriteComment("Setup-File Version: " + ((XMLAttributes)TypeAttributes[0]).Version);
            }

            // The root element is named after TObject's simple type name, which Read requires when
            // loading.
            this.HandleType(this._ObjectType, pattern, this._ObjectType.Name);
            this._XMLWriter.WriteEndDocument();
            // Cuts the file at the current position so no bytes of an older, longer document
            // remain; any data the writer still buffers is written from that position when Close
            // flushes it.
            this._XMLFileHandler.SetLength(this._XMLFileHandler.Position);
            // Closing the writer flushes it but leaves the stream open, because these writer
            // settings keep CloseOutput at its default of false.
            this._XMLWriter.Close();
            // Rewinding lets the next Write or Read start at the beginning of the file.
            this._XMLFileHandler.Position = 0;

            return true;
        }

        /// <summary>
        /// WriteValue formats the typed value by XML rules, e.g. a bool becomes "true" or "false".
        /// Returns false only when there is no writer or no stream.
        /// </summary>
        private bool WriteElement<T>(string name, T value, bool WriteElementAsAttribute = false)
        {
            if (this._XMLWriter == null || this._XMLFileHandler == null)
                return false;

            if (WriteElementAsAttribute)
            {
                this._XMLWriter.WriteStartAttribute(name);
                this._XMLWriter.WriteValue(value);
                this._XMLWriter.WriteEndAttribute();
            }
            else
            {
                this._XMLWriter.WriteStartElement(name);
                this._XMLWriter.WriteValue(value);
                this._XMLWriter.WriteEndElement();
            }

            return true;
        }

        /// <summary>
        /// Items are wrapped in elements numbered from 1 (Item_1, Item_2 and so on), and the
        /// reading side stops at the first missing number. Class items, strings included, are
        /// written directly inside the item element; value types get an extra Value element around
        /// them.
        /// </summary>
        private void WriteListElements(IEnumerator enumerator, Type itemType, IEnumerator keys = null, Type keyType = null)
        {
            int i = 0;
            while (enumerator.MoveNext())
            {
                i++;
                object enumeratorValue = enumerator.Current;
                this._XMLWriter.WriteStartElement("Item_" + Convert.ToString(i));
                // A dictionary's key, when given, goes on the item as its Key attribute.
                if (keys != null && keys.MoveNext())
                    this.HandleType(keyType, keys.Current, "Key", true);
                if (itemType.IsClass)
                {
                    this.HandleType(itemType, enumeratorValue, itemType.Name, this._Settings.SerializeListElementsAsAttributes);
                }
                else
                {
                    this._XMLWriter.WriteStartElement("Value");
                    this.HandleType(itemType, enumeratorValue, itemType.Name, this._Settings.SerializeListElementsAsAttributes);
                    this._XMLWriter.WriteEndElement();
                }

                this._XMLWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes data under objectName according to objectType, tested in this order: primitive or
        /// TimeSpan, string, generic Dictionary or List, a type whose direct base is a
        /// KeyedCollection, enum, then any other class. A null value writes nothing, so the
        /// property keeps its default when read back. With WriteElementAsAttribute, simple values
        /// become attributes of the element currently open.
        /// </summary>
        private void HandleType(Type objectType, object data, string objectName, bool WriteElementAsAttribute = false)
        {
            if (data == null)
                return;

            if (objectType.IsPrimitive || objectType == typeof(TimeSpan))
            {
                switch (System.Type.GetTypeCode(objectType))
                {
                    case TypeCode.Boolean:
                        this.WriteElement(objectName, (bool)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.Char:
                        this.WriteElement(objectName, (char)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.Single:
                        this.WriteElement(objectName, (float)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.Double:
                        this.WriteElement(objectName, (double)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.Decimal:
                        this.WriteElement(objectName, (decimal)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.UInt16:
                        this.WriteElement(objectName, (UInt16)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.UInt32:
                        this.WriteElement(objectName, (UInt32)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.UInt64:
                        this.WriteElement(objectName, (UInt64)data, WriteElementAsAttribute);
                        break;
                    // Int16 is converted to int from the boxed value.
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                        this.WriteElement(objectName, Convert.ToInt32(data), WriteElementAsAttribute);
                        break;
                    case TypeCode.Int64:
                        this.WriteElement(objectName, (Int64)data, WriteElementAsAttribute);
                        break;
                    case TypeCode.Object:
                        // TimeSpan has TypeCode.Object; only its whole Days are stored, so 36
                        // hours is written as 1 and read back as one day.
                        if (objectType == typeof(TimeSpan))
                            this.WriteElement(objectName, ((TimeSpan)data).Days, WriteElementAsAttribute);
                        break;
                    // Byte, SByte and any other code not listed are only traced, and nothing is
                    // written.
                    default:
                        Trace.WriteLine("Type '" + objectType.Name + "' not supported");
                        break;
                }

            }
            else if (objectType == typeof(string))
            {
                this.WriteElement(objectName, (string)data, WriteElementAsAttribute);
            }
            else if (objectType.IsGenericType)
            {
                Type _TypeDefinition = objectType.GetGenericTypeDefinition();

                if (_TypeDefinition == typeof(Dictionary<,>))
                {
                    Type[] genericArgumentTypes = objectType.GetGenericArguments();
                    object _Object = data;
                    // When enabled, each key is written with its value (Keys and Values enumerate
                    // in the same order). Otherwise only the values are written, in enumeration
                    // order.
                    IEnumerator EnumeratorKeys = null;
                    if (this._Settings.SerializeDictionarysWithKey)
                    {
                        PropertyInfo PI = objectType.GetProperty("Keys");
                        object _DictKeys = PI.GetValue(data, null);
                        EnumeratorKeys = ((IEnumerable)_DictKeys).GetEnumerator();
                    }

                    PropertyInfo DictValues = objectType.GetProperty("Values");
                    MethodInfo DictValuesEnumerator = (DictValues).PropertyType.GetMethod("GetEnumerator");
                    object Values = DictValues.GetValue(_Object, null);
                    IEnumerator EnumeratorValues = (IEnumerator)DictValuesEnumerator.Invoke(Values, null);

                    this._XMLWriter.WriteStartElement(objectName);
                    // The value type comes from the second generic argument and the key type from
                    // the first.
                    WriteListElements(EnumeratorValues, genericArgumentTypes[1], EnumeratorKeys, genericArgumentTypes[0]);
                    this._XMLWriter.WriteEndElement();

                    Trace.WriteLine("Dictionary found");
                    return;
                }
                else if (_TypeDefinition == typeof(List<>))
                {
                    Type[] genericArgumentTypes = objectType.GetGenericArguments();
                    MethodInfo E = objectType.GetMethod("GetEnumerator");
                    IEnumerator Enumerator = (IEnumerator)E.Invoke(data, null);
                    // typeof(List<>).Name is "List`1", and a backtick is not allowed in an XML
                    // name, so a list named after its own type, such as a list item inside another
                    // list, gets the element name List.
                    if (objectName == typeof(List<>).Name)
                        this._XMLWriter.WriteStartElement("List");
                    else
                        this._XMLWriter.WriteStartElement(objectName);
                    WriteListElements(Enumerator, genericArgumentTypes[0]);
                    this._XMLWriter.WriteEndElement();
                }
            }
            else if (objectType.BaseType != null && objectType.BaseType.IsGenericType)
            {
                //Sure there a a better way to handle this...
                if (objectType.BaseType.GetGenericTypeDefinition() == typeof(KeyedCollection<,>))
                {
                    // For a KeyedCollection<TKey, TItem> base the last generic argument is the
                    // item type; the collection is written like a List of those items and no keys
                    // are stored.
                    Type genericArgumentType = (objectType.BaseType.GetGenericArguments()).Last();

                    MethodInfo E = objectType.GetMethod("GetEnumerator");
                    IEnumerator Enumerator = (IEnumerator)E.Invoke(data, null);
                    this._XMLWriter.WriteStartElement(objectName);
                    WriteListElements(Enumerator, genericArgumentType);
                    this._XMLWriter.WriteEndElement();
                }
            }
            else if (objectType.IsEnum)
            {
                // Calls the enum's ToString, which yields the member name, or the number when the
                // value matches no member.
                MethodInfo M = objectType.BaseType.GetMethod("ToString", Type.EmptyTypes);
                string _EnumValue = (string)M.Invoke(data, null);
                this.WriteElement(objectName, _EnumValue, WriteElementAsAttribute);
            }
            else if (objectType.IsClass || objectType.IsNested)
            {
                this._XMLWriter.WriteStartElement(objectName);

                PropertyInfo[] PropertyInfos = null;
                var derivedType = data.GetType();
                
                // When the runtime object is a subclass of the declared type, its full type name
                // goes into the Subclass attribute and the derived type's properties are written.
                if (derivedType.IsSubclassOf(objectType))
                {
                    this._XMLWriter.WriteAttributeString(SUBCLASS, derivedType.FullName);

                    // Both public and non-public instance properties are collected.
                    PropertyInfos = derivedType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                }
                else
                {
                    PropertyInfos = objectType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                }

                
                object _obj = data;

                foreach (var property in PropertyInfos)
                {
                    // Properties without a setter are skipped because Read could not assign them;
                    // a private setter still counts.
                    if (property.SetMethod == null)
                    continue;

                    // The attribute flag is passed down, so in attribute mode the simple
                    // properties of this object become attributes of its element.
                    this.HandleType(property.PropertyType, property.GetValue(_obj, null), property.Name, WriteElementAsAttribute);
                }

                // Writes a separate end tag, giving an open and a close tag rather than a
                // self-closing element even when nothing was written inside.
                this._XMLWriter.WriteFullEndElement();
            }
        }

        /// <summary>
        /// Returns default(TObject) when the stream is missing or empty (as for a file the
        /// constructor just created), when the reader cannot be created, or when the root element
        /// is not named after TObject. Throws ObjectDisposedException after Dispose.
        /// </summary>
        public TObject Read()
        {
            if (this._Disposed)
                throw new ObjectDisposedException("XMLBuilder");

            if (this._ObjectType == null || this._XMLFileHandler == null || this._XMLFileHandler.Length == 0)
                return default(TObject);

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = false;
                settings.IgnoreProcessingInstructions = true;
                this._XMLReader = XmlReader.Create(this._XMLFileHandler, settings);
            }
            catch (Exception)
            { return default(TObject); }

            // These steps follow Write's layout: the first Read lands on the XML declaration, Skip
            // moves past it to the line break the indenting writer put after it, and the next Read
            // lands on the version comment if there is one.
            this._XMLReader.Read();     //xml-decleration
            this._XMLReader.Skip();     //line-character
            this._XMLReader.Read();

            int VersionOfXMLFile = 0;
            if (this._XMLReader.NodeType == XmlNodeType.Comment)
            {
                string value = this._XMLReader.Value;
                if (value != null)
                {
                    // Example: the comment text "Setup-File Version: 1.2" splits at the colon; the
                    // second part " 1.2" loses its dot and converts to 12, since Convert.ToInt32
                    // accepts the leading space.
                    string[] parts = value.Split(':');
                    if (parts[1] != null)
                        VersionOfXMLFile = Convert.ToInt32(parts[1].Replace(".", ""));
                }
            }

            // IsStartElement moves past whitespace and the comment to the root element before
            // comparing its name.
            if (!this._XMLReader.IsStartElement(this._ObjectType.Name))
            {
                this._XMLReader.Close();
                this._XMLFileHandler.Position = 0;
                return default(TObject);
            }

            // TObject needs a parameterless constructor here; unlike nested classes, there is no
            // fallback to an uninitialized object.
            object _Object = Activator.CreateInstance(this._ObjectType);
            
            PropertyInfo[] PropertyInfos = this._ObjectType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            while (this._XMLReader.Read())
            {
                if (this._XMLReader.NodeType == XmlNodeType.Element)
                {
                    // An element is used only when exactly one property has its name.
                    PropertyInfo[] oFilteredPropertyInfos = PropertyInfos.Where(c => c.Name == this._XMLReader.Name).ToArray();
                    if (oFilteredPropertyInfos.Length == 1)
                    {
                        // ReadElement consumes the matched element's content, so the loop
                        // continues after it.
                        oFilteredPropertyInfos[0].SetValue(_Object, this.ReadElement(oFilteredPropertyInfos[0].PropertyType, ref this._XMLReader));
                    }
                }
            }

            this._XMLReader.Close();
            // Rewinding here is what lets the Write below, or any later call, start at the
            // beginning of the stream.
            this._XMLFileHandler.Position = 0;

            object[] TypeAttributes = this._ObjectType.GetCustomAttributes(false);
            if (TypeAttributes.Count() > 0 && TypeAttributes[0] is XMLAttributes)
            {
                // The type's version with dots removed, e.g. "1.3" gives 13, is compared with the
                // file's number; a file without a version comment counts as 0.
                int VersionOfObject = Convert.ToInt32(((XMLAttributes)TypeAttributes[0]).Version.Replace(".",""));
                if (VersionOfXMLFile < VersionOfObject)
                {
                    // With no subscribers the null-conditional call yields null and the file is
                    // rewritten; with several handlers the result of the last one decides.
                    var UpdateNeededArgs = OnVersionUpdateNeeded?.Invoke(this, (TObject)_Object, VersionOfXMLFile);
                    if (!UpdateNeededArgs.HasValue || UpdateNeededArgs.Value == true)
                        Write((TObject)_Object);
                }
            }

            return (TObject)_Object;
        }

        /// <summary>
        /// Reads the element the reader is positioned on and returns a value of elementType,
        /// following HandleType's order of type checks. Unsupported types return null, as do
        /// generic types other than Dictionary and List.
        /// </summary>
        private object ReadElement(Type elementType, ref XmlReader currentReader)
        {
            if (elementType.IsPrimitive || elementType == typeof(TimeSpan))
            {
                switch (System.Type.GetTypeCode(elementType))
                {
                    case TypeCode.Boolean:
                        return currentReader.ReadElementContentAsBoolean();
                    case TypeCode.Char:
                        // Char, the unsigned types and Int16 go through ReadElementContentAs with
                        // the target type, since XmlReader has no dedicated method for them.
                        return currentReader.ReadElementContentAs(typeof(char), null);
                    case TypeCode.Single:
                        return currentReader.ReadElementContentAsFloat();
                    case TypeCode.Double:
                        return currentReader.ReadElementContentAsDouble();
                    case TypeCode.Decimal:
                        return currentReader.ReadElementContentAsDecimal();
                    case TypeCode.UInt16:
                        return currentReader.ReadElementContentAs(typeof(UInt16), null);
                    case TypeCode.UInt32:
                        return currentReader.ReadElementContentAs(typeof(UInt32), null);
                    case TypeCode.UInt64:
                        return currentReader.ReadElementContentAs(typeof(UInt64), null);
                    case TypeCode.Int16:
                        return currentReader.ReadElementContentAs(typeof(Int16), null);
                    case TypeCode.Int32:
                        return currentReader.ReadElementContentAsInt();
                    case TypeCode.Int64:
                        return currentReader.ReadElementContentAsLong();
                    case TypeCode.Object:
                        if (elementType == typeof(TimeSpan))
                            return TimeSpan.FromDays(currentReader.ReadElementContentAsInt());

                        Trace.WriteLine("Type '" + elementType.Name + "' not supported");
                        break;
                    default:
                        Trace.WriteLine("Type '" + elementType.Name + "' not supported");
                        break;
                }

            }
            else if (elementType == typeof(string))
            {
                return (string)currentReader.ReadElementContentAsString();
            }
            else if (elementType.IsGenericType)
            {
                Type _TypeDefinition = elementType.GetGenericTypeDefinition();
                object _Object = null;

                if (_TypeDefinition == typeof(Dictionary<,>))
                {
                    Type[] genericArgumentTypes = elementType.GetGenericArguments();
                    _Object = Activator.CreateInstance(elementType);
                    MethodInfo AddListElementMethod = elementType.GetMethod("Add");
                    // ReadSubtree limits the scan to this element, so ReadToFollowing cannot reach
                    // items of a later collection; items are found by consecutive numbers from
                    // Item_1.
                    XmlReader UntilEndOfCollection = currentReader.ReadSubtree();
                    // Dictionary items are added with their written key; items written without one
                    // take the item index i as the key, which works only for dictionaries keyed by
                    // int. Only values stored as attributes are read.
                    for (int i = 1; UntilEndOfCollection.ReadToFollowing("Item_" + Convert.ToString(i)); i++)
                    {
                        object key = i;
                        if (UntilEndOfCollection.MoveToAttribute("Key"))
                        {
                            key = this.ReadAttribute(genericArgumentTypes[0], UntilEndOfCollection);
                            UntilEndOfCollection.MoveToElement();
                        }
                        // Moves to the Value wrapper that WriteListElements puts around value-type
                        // items.
                        UntilEndOfCollection.ReadToDescendant("Value");

                        if (UntilEndOfCollection.HasAttributes)
                        {
                            UntilEndOfCollection.MoveToFirstAttribute();
                            // A string value sits on the item itself, after the item's key.
                            if (UntilEndOfCollection.Name == "Key")
                                UntilEndOfCollection.MoveToNextAttribute();
                            object value = this.ReadAttribute(genericArgumentTypes[1], UntilEndOfCollection);
                            AddListElementMethod.Invoke(_Object, new object[] { key, value });
                            UntilEndOfCollection.MoveToElement();
                        }
                    }
                    UntilEndOfCollection.Close();
                }
                else if (_TypeDefinition == typeof(List<>))
                {
                    Type[] genericArgumentTypes = elementType.GetGenericArguments();
                    _Object = Activator.CreateInstance(elementType);
                    MethodInfo AddListElementMethod = elementType.GetMethod("Add");
                    XmlReader UntilEndOfCollection = currentReader.ReadSubtree();
                    for (int i = 1; UntilEndOfCollection.ReadToFollowing("Item_" + Convert.ToString(i)); ++i)
                    {
                        // The two Read calls step from the item element over the indentation
                        // whitespace onto the item's child element.
                        UntilEndOfCollection.Read();
                        UntilEndOfCollection.Read();

                        // An element whose attributes go beyond a Subclass marker is rebuilt from
                        // those attributes; otherwise its content is read as an element.
                        if (UntilEndOfCollection.HasAttributes && UntilEndOfCollection.AttributeCount > (UntilEndOfCollection.GetAttribute(SUBCLASS) == null ? 0 : 1))
                        {
                            UntilEndOfCollection.MoveToFirstAttribute();
                            object value = this.ReadAttribute(genericArgumentTypes[0], UntilEndOfCollection);
                            AddListElementMethod.Invoke(_Object, new object[] { value });
                            UntilEndOfCollection.MoveToElement();
                        }
                        else
                        {
                            object value = ReadElement(genericArgumentTypes[0], ref UntilEndOfCollection);
                            AddListElementMethod.Invoke(_Object, new object[] { value });
                        }
                    }
                    UntilEndOfCollection.Close();
                }
                return _Object;

            }
            else if (elementType.BaseType != null && elementType.BaseType.IsGenericType)
            {
                //Sure there a a better way to handle this...
                if (elementType.BaseType.GetGenericTypeDefinition() == typeof(KeyedCollection<,>))
                {
                    // Read the same way as the List branch, using the KeyedCollection's item type
                    // and the collection's Add method.
                    Type genericArgumentType = (elementType.BaseType.GetGenericArguments()).Last();

                    object _Object = Activator.CreateInstance(elementType);
                    MethodInfo AddListElementMethod = elementType.GetMethod("Add");
                    XmlReader UntilEndOfCollection = currentReader.ReadSubtree();
                    for (int i = 1; UntilEndOfCollection.ReadToFollowing("Item_" + Convert.ToString(i)); ++i)
                    {
                        UntilEndOfCollection.Read();
                        UntilEndOfCollection.Read();
                        if (UntilEndOfCollection.HasAttributes && UntilEndOfCollection.AttributeCount > (UntilEndOfCollection.GetAttribute(SUBCLASS) == null ? 0 : 1))
                        {
                            UntilEndOfCollection.MoveToFirstAttribute();
                            object value = this.ReadAttribute(genericArgumentType, UntilEndOfCollection);
                            AddListElementMethod.Invoke(_Object, new object[] { value });
                            UntilEndOfCollection.MoveToElement();
                        }
                        else
                        {
                            object value = ReadElement(genericArgumentType, ref UntilEndOfCollection);
                            AddListElementMethod.Invoke(_Object, new object[] { value });
                        }
                    }
                    return _Object;
                }
            }
            else if (elementType.IsEnum)
            {
                string _EnumValue = currentReader.ReadElementContentAsString();
                try
                {
                    return Enum.Parse(elementType, _EnumValue);
                }
                catch (Exception)
                {
                    // A name that does not parse yields the integer 0 instead of an enum value.
                    return 0;
                }
            }
            else if (elementType.IsClass || elementType.IsNested)
            {
                string _OverrideNameOfClassType = null;
                if (currentReader.HasAttributes)
                    _OverrideNameOfClassType = currentReader.GetAttribute(SUBCLASS);

                if (!string.IsNullOrEmpty(_OverrideNameOfClassType))
                {
                    // Type.GetType finds a name without an assembly qualifier only in the calling
                    // assembly and the core library; when it returns null, or the found type does
                    // not derive from elementType, the declared type is used.
                    Type _OverrideType = Type.GetType(_OverrideNameOfClassType);
                    if (_OverrideType != null && _OverrideType.IsSubclassOf(elementType))
                        elementType = _OverrideType;
                }

                object _Object = null;
                try
                {
                    _Object = Activator.CreateInstance(elementType);
                }
                catch (MissingMethodException)
                {
                    //this type has no default constructor => get object without a call to a constructor
                    _Object = FormatterServices.GetUninitializedObject(elementType);
                }

                // Only public properties are matched here, unlike the root level in Read, which
                // also includes non-public ones.
                PropertyInfo[] PropertyInfos = elementType.GetProperties();
                XmlReader ClassReader = currentReader.ReadSubtree();

                // MoveToContent puts the subtree reader on the class's own element, so the loop
                // below sees only its descendants.
                ClassReader.MoveToContent();

                while (ClassReader.Read()) //read every element
                {
                    if (ClassReader.NodeType == XmlNodeType.Element)
                    {
                        PropertyInfo[] oFilteredPropertyInfos = PropertyInfos.Where(c => c.Name == ClassReader.Name).ToArray();
                        if (oFilteredPropertyInfos.Length == 1)
                        {
                            oFilteredPropertyInfos[0].SetValue(_Object, ReadElement(oFilteredPropertyInfos[0].PropertyType, ref ClassReader));
                        }
                        else
                        {
                            Trace.WriteLine("IGNORED: The current element in the xml file can't be assigned certainly to a property of the given ObjectType. Element name: " + ClassReader.Name);
                        }
                    }
                }

                return _Object;
            }

            return null;
        }

        /// <summary>
        /// Reads the value of the attribute the reader is on. Unlike ReadElement there is no
        /// TimeSpan case, and an enum name that does not parse gives null.
        /// </summary>
        private object ReadAttribute(Type attributeType, XmlReader currentReader)
        {
            if (attributeType.IsPrimitive)
            {
                switch (System.Type.GetTypeCode(attributeType))
                {
                    case TypeCode.Boolean:
                        return currentReader.ReadContentAsBoolean();
                    case TypeCode.Char:
                        return currentReader.ReadContentAs(typeof(char), null);
                    case TypeCode.Single:
                        return currentReader.ReadContentAsFloat();
                    case TypeCode.Double:
                        return currentReader.ReadContentAsDouble();
                    case TypeCode.Decimal:
                        return currentReader.ReadContentAsDecimal();
                    case TypeCode.UInt16:
                        return currentReader.ReadContentAs(typeof(UInt16), null);
                    case TypeCode.UInt32:
                        return currentReader.ReadContentAs(typeof(UInt32), null);
                    case TypeCode.UInt64:
                        return currentReader.ReadContentAs(typeof(UInt64), null);
                    case TypeCode.Int16:
                        return currentReader.ReadContentAs(typeof(Int16), null);
                    case TypeCode.Int32:
                        return currentReader.ReadContentAsInt();
                    case TypeCode.Int64:
                        return currentReader.ReadContentAsLong();
                    default:
                        Trace.WriteLine("Type '" + attributeType.Name + "' not supported");
                        break;
                }

            }
            else if (attributeType == typeof(string))
            {
                return (string)currentReader.ReadContentAsString();
            }
            else if (attributeType.IsEnum)
            {
                string _EnumValue = currentReader.ReadContentAsString();
                try
                {
                    return Enum.Parse(attributeType, _EnumValue);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else if (attributeType.IsClass)
            {
                // A class is built from a run of attributes, starting with the current one and
                // continuing through MoveToNextAttribute. Each attribute is matched by name to a
                // public property, and errors while assigning are ignored. The type needs a
                // parameterless constructor.
                PropertyInfo[] PropertyInfos = attributeType.GetProperties();
                object _Object = Activator.CreateInstance(attributeType);

                do //Read Attributes
                {
                    PropertyInfo[] oFilteredPropertyInfos = PropertyInfos.Where(c => c.Name == currentReader.Name).ToArray();
                    if (oFilteredPropertyInfos.Length == 1)
                    {
                        try
                        {
                            oFilteredPropertyInfos[0].SetValue(_Object, ReadAttribute(oFilteredPropertyInfos[0].PropertyType, currentReader));
                        }
                        catch (Exception)
                        { }
                    }
                } while (currentReader.MoveToNextAttribute());

                return _Object;
            }

            return null;
        }
    }
}
