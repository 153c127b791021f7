/*
 * Typed wrappers for Ellevia actions that carry Lenel alarm, panel, event and intrusion data. No
 * class keeps fields of its own. Each value lives in the base class's Parameters collection under
 * a string key, and every property reads and writes that key on each call. Each class names its
 * action by passing its own class name to the ElleviaAction base, or instead wraps a native
 * IGCoreAction passed in. The accessors follow the C# type: AsString for strings, AsNumeric32Bit
 * for int, AsNumeric64Bit for long, AsEnum with a ParameterFlag for enums and AsDateTime for
 * DateTimeOffset. Every property has a matching Exists method that checks the same key.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    /// <summary>
    /// Groups eight entries for one alarm input reply: three strings (Method, Name, Hostname), four
    /// 32-bit identifiers (ID, PanelID, AlarmPanelID, InputID) and a 64-bit Status. The keys are
    /// the same as in LenelAlarmOutputResponse, except that InputID stands where that class has
    /// OutputID.
    /// </summary>
    public class LenelAlarmInputResponse : ElleviaAction
    {
        /// <summary>
        /// Creates the action under the name "LenelAlarmInputResponse", which is the class name
        /// itself, then stores every argument through its setter. The four int arguments share one
        /// type, so passing PanelID where ID belongs still compiles and quietly files each value
        /// under the other key; named arguments avoid that.
        /// </summary>
        public LenelAlarmInputResponse(string Method, string Name, string Hostname, int ID, int PanelID, int AlarmPanelID, int InputID, long Status)
             : base("LenelAlarmInputResponse")
        {
            // The this. prefix is what makes these assignments reach the properties. Each
            // parameter has the same name as a property, so a bare Method = Method would assign
            // the parameter to itself and never write the entry to Parameters.
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.AlarmPanelID = AlarmPanelID;
            this.InputID = InputID;
            this.Status = Status;
        }

        /// <summary>
        /// Builds the named action without writing any entry. Whatever the Exists methods report
        /// afterwards depends only on what callers assign through the setters.
        /// </summary>
        public LenelAlarmInputResponse()
             : base("LenelAlarmInputResponse")
        {
        }

        /// <summary>
        /// Wraps an existing native action. The action name comes from nativeAction rather than
        /// from the literal the other constructors pass, and this constructor writes no entries
        /// itself.
        /// </summary>
        public LenelAlarmInputResponse(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        /// <summary>
        /// Asks the entry object for "Method" whether it exists, without reading its value. The key
        /// string here and the one in the property below must stay identical, or the check and the
        /// value would refer to different entries.
        /// </summary>
        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        // Nothing is cached in this class: each get and each set looks up Parameters by key on
	        // every call.
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        // Uses the 32-bit accessor pair to match the int type. ID, PanelID, AlarmPanelID and
	        // InputID all use it, while Status below uses the 64-bit pair.
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool AlarmPanelIDExists()
        {
	        return Parameters["AlarmPanelID"].Exists();
        }
        public int AlarmPanelID
        {
	        get { return Parameters["AlarmPanelID"].AsNumeric32Bit(); }
	        set { Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
        }

        public bool InputIDExists()
        {
	        return Parameters["InputID"].Exists();
        }
        public int InputID
        {
	        get { return Parameters["InputID"].AsNumeric32Bit(); }
	        set { Parameters["InputID"].SetAsNumeric32Bit(value); }
        }

        public bool StatusExists()
        {
	        return Parameters["Status"].Exists();
        }
        public long Status
        {
	        // Status goes to SetAsNumeric64Bit as a long, so a value such as 3000000000 needs no
	        // narrowing here, even though it is above int.MaxValue (2147483647). The same number
	        // could not be assigned to the int InputID at all.
	        get { return Parameters["Status"].AsNumeric64Bit(); }
	        set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }

    /// <summary>
    /// Describes an alarm output. Its first seven entries match LenelAlarmOutputResponse, but the
    /// eighth is a 64-bit Duration where the response carries Status. This class writes no Status
    /// entry.
    /// </summary>
    public class LenelAlarmOutput : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelAlarmOutput" and writes all eight arguments under their matching
        /// keys. The argument order is Method, Name, Hostname, then the four ints, then Duration,
        /// the same shape as the input response.
        /// </summary>
        public LenelAlarmOutput(string Method, string Name, string Hostname, int ID, int PanelID, int AlarmPanelID, int OutputID, long Duration)
             : base("LenelAlarmOutput")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.AlarmPanelID = AlarmPanelID;
            this.OutputID = OutputID;
            // Duration is the only long parameter. An int passed in its place widens implicitly
            // and compiles, but a long passed into one of the int slots does not compile.
            this.Duration = Duration;
        }

        public LenelAlarmOutput()
             : base("LenelAlarmOutput")
        {
        }

        /// <summary>
        /// Wraps a native action, taking its name from nativeAction and writing nothing.
        /// </summary>
        public LenelAlarmOutput(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool AlarmPanelIDExists()
        {
	        return Parameters["AlarmPanelID"].Exists();
        }
        public int AlarmPanelID
        {
	        get { return Parameters["AlarmPanelID"].AsNumeric32Bit(); }
	        set { Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
        }

        public bool OutputIDExists()
        {
	        return Parameters["OutputID"].Exists();
        }
        public int OutputID
        {
	        // Stored under "OutputID", the key that tells this class apart from the input
	        // response, whose matching entry is "InputID".
	        get { return Parameters["OutputID"].AsNumeric32Bit(); }
	        set { Parameters["OutputID"].SetAsNumeric32Bit(value); }
        }

        public bool DurationExists()
        {
	        return Parameters["Duration"].Exists();
        }
        public long Duration
        {
	        // Uses the 64-bit accessors under the key "Duration". Code that looks up "Status" on
	        // this action type finds a key this class never writes.
	        get { return Parameters["Duration"].AsNumeric64Bit(); }
	        set { Parameters["Duration"].SetAsNumeric64Bit(value); }
        }
    }

    /// <summary>
    /// Reply form of LenelAlarmOutput. It has the same Method, Name, Hostname, ID, PanelID,
    /// AlarmPanelID and OutputID entries, with Status in place of Duration.
    /// </summary>
    public class LenelAlarmOutputResponse : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelAlarmOutputResponse" and stores each argument. The signature
        /// differs from LenelAlarmInputResponse's only in taking OutputID where that one takes
        /// InputID.
        /// </summary>
        public LenelAlarmOutputResponse(string Method, string Name, string Hostname, int ID, int PanelID, int AlarmPanelID, int OutputID, long Status)
             : base("LenelAlarmOutputResponse")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.AlarmPanelID = AlarmPanelID;
            this.OutputID = OutputID;
            this.Status = Status;
        }

        public LenelAlarmOutputResponse()
             : base("LenelAlarmOutputResponse")
        {
        }

        /// <summary>
        /// Wraps a native action; the name comes from nativeAction and no entry is written here.
        /// </summary>
        public LenelAlarmOutputResponse(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool AlarmPanelIDExists()
        {
	        return Parameters["AlarmPanelID"].Exists();
        }
        public int AlarmPanelID
        {
	        get { return Parameters["AlarmPanelID"].AsNumeric32Bit(); }
	        set { Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
        }

        public bool OutputIDExists()
        {
	        return Parameters["OutputID"].Exists();
        }
        public int OutputID
        {
	        get { return Parameters["OutputID"].AsNumeric32Bit(); }
	        set { Parameters["OutputID"].SetAsNumeric32Bit(value); }
        }

        public bool StatusExists()
        {
	        return Parameters["Status"].Exists();
        }
        public long Status
        {
	        // Status here is 64-bit like the other response classes, so values beyond the int
	        // range are passed through without a cast.
	        get { return Parameters["Status"].AsNumeric64Bit(); }
	        set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }

    /// <summary>
    /// Holds an alarm panel request with six entries: the three strings, ID, PanelID and an int
    /// ControlType. Unlike the alarm input and output classes, it has no AlarmPanelID entry.
    /// </summary>
    public class LenelAlarmPanel : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelAlarmPanel" and writes the six arguments. ID, PanelID and
        /// ControlType are all int, so their order is not checked by the compiler.
        /// </summary>
        public LenelAlarmPanel(string Method, string Name, string Hostname, int ID, int PanelID, int ControlType)
             : base("LenelAlarmPanel")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.ControlType = ControlType;
        }

        public LenelAlarmPanel()
             : base("LenelAlarmPanel")
        {
        }

        public LenelAlarmPanel(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool ControlTypeExists()
        {
	        return Parameters["ControlType"].Exists();
        }
        public int ControlType
        {
	        // ControlType is stored with the 32-bit accessors. This class neither checks nor
	        // limits the value, so any int, including a negative one, goes to the setter
	        // unchanged.
	        get { return Parameters["ControlType"].AsNumeric32Bit(); }
	        set { Parameters["ControlType"].SetAsNumeric32Bit(value); }
        }
    }

    /// <summary>
    /// Reply form of LenelAlarmPanel. It has the same six entries plus a 64-bit Status as the
    /// seventh.
    /// </summary>
    public class LenelAlarmPanelResponse : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelAlarmPanelResponse" and writes seven entries. Status is the only
        /// long argument, so an int passed there widens silently.
        /// </summary>
        public LenelAlarmPanelResponse(string Method, string Name, string Hostname, int ID, int PanelID, int ControlType, long Status)
             : base("LenelAlarmPanelResponse")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.ControlType = ControlType;
            this.Status = Status;
        }

        public LenelAlarmPanelResponse()
             : base("LenelAlarmPanelResponse")
        {
        }

        public LenelAlarmPanelResponse(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool ControlTypeExists()
        {
	        return Parameters["ControlType"].Exists();
        }
        public int ControlType
        {
	        get { return Parameters["ControlType"].AsNumeric32Bit(); }
	        set { Parameters["ControlType"].SetAsNumeric32Bit(value); }
        }

        public bool StatusExists()
        {
	        return Parameters["Status"].Exists();
        }
        public long Status
        {
	        // Like every Status in this namespace, it uses AsNumeric64Bit and SetAsNumeric64Bit
	        // under the key "Status".
	        get { return Parameters["Status"].AsNumeric64Bit(); }
	        set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }

    /// <summary>
    /// An event record, not a request or a reply. It has no Method, Name or Hostname entries.
    /// Instead it carries two enums, Panel and Device strings, several ints, a timestamp and two
    /// text entries, and its constructor fills in only Description.
    /// </summary>
    public class LenelFireEvent : ElleviaAction
    {
        /// <summary>
        /// Writes only the Description entry. Every other entry stays unwritten by this class until
        /// assigned, so the matching Exists method is how a reader tells whether it was set.
        /// </summary>
        public LenelFireEvent(string Description)
             : base("LenelFireEvent")
        {
            this.Description = Description;
        }

        public LenelFireEvent()
             : base("LenelFireEvent")
        {
        }

        public LenelFireEvent(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool SubTypeExists()
        {
	        return Parameters["SubType"].Exists();
        }
        public ALVEZO.Ellevia.PLC.Enums.LenelEventID SubType
        {
	        // The stored form is the enum's int value. The setter casts to int and tags the value
	        // with ParameterFlag.EnumLenelEventID, and the getter casts what AsEnum returns back
	        // to LenelEventID. The flag and the cast name the same enum and must change together.
	        get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventID)Parameters["SubType"].AsEnum(); }
	        set { Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
        }

        public bool PanelExists()
        {
	        return Parameters["Panel"].Exists();
        }
        public string Panel
        {
	        // Panel is a string entry here, separate from the int PanelID used by the request and
	        // response classes; they are different keys.
	        get { return Parameters["Panel"].AsString(); }
	        set { Parameters["Panel"].SetAsString(value); }
        }

        public bool DeviceExists()
        {
	        return Parameters["Device"].Exists();
        }
        public string Device
        {
	        get { return Parameters["Device"].AsString(); }
	        set { Parameters["Device"].SetAsString(value); }
        }

        public bool SecondaryDeviceExists()
        {
	        return Parameters["SecondaryDevice"].Exists();
        }
        public int SecondaryDevice
        {
	        // SecondaryDevice is an int, while Device is a string, so the two are read with
	        // different accessors even though they sit side by side.
	        get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
	        set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
        }

        public bool TroubleCodeExists()
        {
	        return Parameters["TroubleCode"].Exists();
        }
        public int TroubleCode
        {
	        // TroubleCode appears only on the fire event. The intercom event has IntercomData and
	        // LineNumber in its place.
	        get { return Parameters["TroubleCode"].AsNumeric32Bit(); }
	        set { Parameters["TroubleCode"].SetAsNumeric32Bit(value); }
        }

        public bool TypeExists()
        {
	        return Parameters["Type"].Exists();
        }
        public ALVEZO.Ellevia.PLC.Enums.LenelEventType Type
        {
	        // Uses the second enum, LenelEventType, paired with ParameterFlag.EnumLenelEventType.
	        // Swapping in the EnumLenelEventID flag would tag the value as the other enum.
	        get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventType)Parameters["Type"].AsEnum(); }
	        set { Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
        }

        public bool DescriptionExists()
        {
	        return Parameters["Description"].Exists();
        }
        public string Description
        {
	        get { return Parameters["Description"].AsString(); }
	        set { Parameters["Description"].SetAsString(value); }
        }

        public bool SerialNumberExists()
        {
	        return Parameters["SerialNumber"].Exists();
        }
        public int SerialNumber
        {
	        // SerialNumber is limited to the int range through the 32-bit accessors, unlike
	        // CardNumber on the generic event, which is 64-bit.
	        get { return Parameters["SerialNumber"].AsNumeric32Bit(); }
	        set { Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
        }

        public bool TimeStampExists()
        {
	        return Parameters["TimeStamp"].Exists();
        }
        public DateTimeOffset TimeStamp
        {
	        // Read and written through the date-time accessor pair and exposed as DateTimeOffset.
	        get { return Parameters["TimeStamp"].AsDateTime(); }
	        set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        public bool CommServerHostNameExists()
        {
	        return Parameters["CommServerHostName"].Exists();
        }
        public string CommServerHostName
        {
	        // The key is "CommServerHostName", spelled differently from the "Hostname" key in the
	        // request classes, so the two never share an entry.
	        get { return Parameters["CommServerHostName"].AsString(); }
	        set { Parameters["CommServerHostName"].SetAsString(value); }
        }

        public bool EventTextExists()
        {
	        return Parameters["EventText"].Exists();
        }
        public string EventText
        {
	        // EventText and Description are separate string entries. The constructor fills only
	        // Description, so EventText is empty of meaning until a caller sets it.
	        get { return Parameters["EventText"].AsString(); }
	        set { Parameters["EventText"].SetAsString(value); }
        }
    }

    /// <summary>
    /// A narrower event than the fire and intercom ones. It carries ID, Panel, Device,
    /// SecondaryDevice, CardNumber, Description and TimeStamp, but no Type, SerialNumber,
    /// CommServerHostName or EventText.
    /// </summary>
    public class LenelGenericEvent : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelGenericEvent" and writes only Description; the other six entries
        /// are left for callers.
        /// </summary>
        public LenelGenericEvent(string Description)
             : base("LenelGenericEvent")
        {
            this.Description = Description;
        }

        public LenelGenericEvent()
             : base("LenelGenericEvent")
        {
        }

        public LenelGenericEvent(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public ALVEZO.Ellevia.PLC.Enums.LenelEventID ID
        {
	        // Here the "ID" entry is an enum read through AsEnum and tagged EnumLenelEventID, the
	        // same encoding the fire and intercom events use under "SubType". In the request and
	        // response classes "ID" is a plain 32-bit int, so code reading "ID" must know which
	        // class it holds.
	        get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventID)Parameters["ID"].AsEnum(); }
	        set { Parameters["ID"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
        }

        public bool PanelExists()
        {
	        return Parameters["Panel"].Exists();
        }
        public string Panel
        {
	        get { return Parameters["Panel"].AsString(); }
	        set { Parameters["Panel"].SetAsString(value); }
        }

        public bool DeviceExists()
        {
	        return Parameters["Device"].Exists();
        }
        public string Device
        {
	        get { return Parameters["Device"].AsString(); }
	        set { Parameters["Device"].SetAsString(value); }
        }

        public bool SecondaryDeviceExists()
        {
	        return Parameters["SecondaryDevice"].Exists();
        }
        public int SecondaryDevice
        {
	        get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
	        set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
        }

        public bool CardNumberExists()
        {
	        return Parameters["CardNumber"].Exists();
        }
        public long CardNumber
        {
	        // CardNumber uses the 64-bit pair, so a value such as 5000000000 reaches the setter
	        // intact, where an int field would overflow at 2147483647.
	        get { return Parameters["CardNumber"].AsNumeric64Bit(); }
	        set { Parameters["CardNumber"].SetAsNumeric64Bit(value); }
        }

        public bool DescriptionExists()
        {
	        return Parameters["Description"].Exists();
        }
        public string Description
        {
	        get { return Parameters["Description"].AsString(); }
	        set { Parameters["Description"].SetAsString(value); }
        }

        public bool TimeStampExists()
        {
	        return Parameters["TimeStamp"].Exists();
        }
        public DateTimeOffset TimeStamp
        {
	        // Same date-time accessor pair as the other events, exposed as DateTimeOffset.
	        get { return Parameters["TimeStamp"].AsDateTime(); }
	        set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
    }

    /// <summary>
    /// An intercom event with the same entries as LenelFireEvent, except that IntercomData and
    /// LineNumber replace TroubleCode.
    /// </summary>
    public class LenelIntercomEvent : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelIntercomEvent" and writes only Description, as the fire event
        /// constructor does.
        /// </summary>
        public LenelIntercomEvent(string Description)
             : base("LenelIntercomEvent")
        {
            this.Description = Description;
        }

        public LenelIntercomEvent()
             : base("LenelIntercomEvent")
        {
        }

        public LenelIntercomEvent(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool SubTypeExists()
        {
	        return Parameters["SubType"].Exists();
        }
        public ALVEZO.Ellevia.PLC.Enums.LenelEventID SubType
        {
	        get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventID)Parameters["SubType"].AsEnum(); }
	        // Same enum encoding as the fire event: cast to int with the EnumLenelEventID flag on
	        // set, and cast back on get.
	        set { Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
        }

        public bool PanelExists()
        {
	        return Parameters["Panel"].Exists();
        }
        public string Panel
        {
	        get { return Parameters["Panel"].AsString(); }
	        set { Parameters["Panel"].SetAsString(value); }
        }

        public bool DeviceExists()
        {
	        return Parameters["Device"].Exists();
        }
        public string Device
        {
	        get { return Parameters["Device"].AsString(); }
	        set { Parameters["Device"].SetAsString(value); }
        }

        public bool SecondaryDeviceExists()
        {
	        return Parameters["SecondaryDevice"].Exists();
        }
        public int SecondaryDevice
        {
	        get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
	        set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
        }

        public bool IntercomDataExists()
        {
	        return Parameters["IntercomData"].Exists();
        }
        public int IntercomData
        {
	        // IntercomData is a single 32-bit int; this class passes it through without
	        // interpreting or checking it.
	        get { return Parameters["IntercomData"].AsNumeric32Bit(); }
	        set { Parameters["IntercomData"].SetAsNumeric32Bit(value); }
        }

        public bool LineNumberExists()
        {
	        return Parameters["LineNumber"].Exists();
        }
        public int LineNumber
        {
	        // LineNumber is another unchecked int under its own key.
	        get { return Parameters["LineNumber"].AsNumeric32Bit(); }
	        set { Parameters["LineNumber"].SetAsNumeric32Bit(value); }
        }

        public bool TypeExists()
        {
	        return Parameters["Type"].Exists();
        }
        public ALVEZO.Ellevia.PLC.Enums.LenelEventType Type
        {
	        get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventType)Parameters["Type"].AsEnum(); }
	        // The flag passed here must stay EnumLenelEventType to match the LenelEventType cast
	        // in the getter.
	        set { Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
        }

        public bool DescriptionExists()
        {
	        return Parameters["Description"].Exists();
        }
        public string Description
        {
	        get { return Parameters["Description"].AsString(); }
	        set { Parameters["Description"].SetAsString(value); }
        }

        public bool SerialNumberExists()
        {
	        return Parameters["SerialNumber"].Exists();
        }
        public int SerialNumber
        {
	        get { return Parameters["SerialNumber"].AsNumeric32Bit(); }
	        set { Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
        }

        public bool TimeStampExists()
        {
	        return Parameters["TimeStamp"].Exists();
        }
        public DateTimeOffset TimeStamp
        {
	        get { return Parameters["TimeStamp"].AsDateTime(); }
	        set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        public bool CommServerHostNameExists()
        {
	        return Parameters["CommServerHostName"].Exists();
        }
        public string CommServerHostName
        {
	        get { return Parameters["CommServerHostName"].AsString(); }
	        set { Parameters["CommServerHostName"].SetAsString(value); }
        }

        public bool EventTextExists()
        {
	        return Parameters["EventText"].Exists();
        }
        public string EventText
        {
	        get { return Parameters["EventText"].AsString(); }
	        set { Parameters["EventText"].SetAsString(value); }
        }
    }

    /// <summary>
    /// An intrusion area request with eight entries: three strings, four ints (ID, PanelID,
    /// AreaNumber, AreaType) and a 64-bit ArmState.
    /// </summary>
    public class LenelIntrusionArea : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelIntrusionArea" and stores each argument. AreaNumber and AreaType
        /// are adjacent int parameters, so swapping them compiles and stores each under the other
        /// key.
        /// </summary>
        public LenelIntrusionArea(string Method, string Name, string Hostname, int ID, int PanelID, int AreaNumber, int AreaType, long ArmState)
             : base("LenelIntrusionArea")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.AreaNumber = AreaNumber;
            this.AreaType = AreaType;
            this.ArmState = ArmState;
        }

        public LenelIntrusionArea()
             : base("LenelIntrusionArea")
        {
        }

        public LenelIntrusionArea(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool AreaNumberExists()
        {
	        return Parameters["AreaNumber"].Exists();
        }
        public int AreaNumber
        {
	        // AreaNumber and AreaType below both use the 32-bit accessors, with no range checks.
	        get { return Parameters["AreaNumber"].AsNumeric32Bit(); }
	        set { Parameters["AreaNumber"].SetAsNumeric32Bit(value); }
        }

        public bool AreaTypeExists()
        {
	        return Parameters["AreaType"].Exists();
        }
        public int AreaType
        {
	        get { return Parameters["AreaType"].AsNumeric32Bit(); }
	        set { Parameters["AreaType"].SetAsNumeric32Bit(value); }
        }

        public bool ArmStateExists()
        {
	        return Parameters["ArmState"].Exists();
        }
        public long ArmState
        {
	        // ArmState is the request's only 64-bit entry. The response class has no ArmState
	        // entry; it stores its 64-bit value under "Status".
	        get { return Parameters["ArmState"].AsNumeric64Bit(); }
	        set { Parameters["ArmState"].SetAsNumeric64Bit(value); }
        }
    }

    /// <summary>
    /// Reply form of LenelIntrusionArea, with the same seven leading entries and Status in place of
    /// ArmState.
    /// </summary>
    public class LenelIntrusionAreaResponse : ElleviaAction
    {
        /// <summary>
        /// Names the action "LenelIntrusionAreaResponse"; the argument order matches the request,
        /// with Status last.
        /// </summary>
        public LenelIntrusionAreaResponse(string Method, string Name, string Hostname, int ID, int PanelID, int AreaNumber, int AreaType, long Status)
             : base("LenelIntrusionAreaResponse")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.AreaNumber = AreaNumber;
            this.AreaType = AreaType;
            this.Status = Status;
        }

        public LenelIntrusionAreaResponse()
             : base("LenelIntrusionAreaResponse")
        {
        }

        public LenelIntrusionAreaResponse(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool AreaNumberExists()
        {
	        return Parameters["AreaNumber"].Exists();
        }
        public int AreaNumber
        {
	        get { return Parameters["AreaNumber"].AsNumeric32Bit(); }
	        set { Parameters["AreaNumber"].SetAsNumeric32Bit(value); }
        }

        public bool AreaTypeExists()
        {
	        return Parameters["AreaType"].Exists();
        }
        public int AreaType
        {
	        get { return Parameters["AreaType"].AsNumeric32Bit(); }
	        set { Parameters["AreaType"].SetAsNumeric32Bit(value); }
        }

        public bool StatusExists()
        {
	        return Parameters["Status"].Exists();
        }
        public long Status
        {
	        // Status here is the response's 64-bit entry, in the same slot ArmState holds in the
	        // request.
	        get { return Parameters["Status"].AsNumeric64Bit(); }
	        set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }

    /// <summary>
    /// An intrusion door request with seven entries, including DeviceID and Mode. Its constructor
    /// is the only one here that puts Hostname last instead of third.
    /// </summary>
    public class LenelIntrusionDoor : ElleviaAction
    {
        /// <summary>
        /// The argument order is Method, Name, ID, PanelID, DeviceID, Mode, Hostname. A call copied
        /// from the area classes fails to compile, because the third argument is an int here, but
        /// the four ints can still be swapped without any error.
        /// </summary>
        public LenelIntrusionDoor(string Method, string Name, int ID, int PanelID, int DeviceID, int Mode, string Hostname)
             : base("LenelIntrusionDoor")
        {
            this.Method = Method;
            this.Name = Name;
            this.ID = ID;
            this.PanelID = PanelID;
            this.DeviceID = DeviceID;
            this.Mode = Mode;
            // Hostname is written last, matching its place in the signature. Its key is still
            // "Hostname", the same as in the other request classes.
            this.Hostname = Hostname;
        }

        public LenelIntrusionDoor()
             : base("LenelIntrusionDoor")
        {
        }

        /// <summary>
        /// Wraps a native action; the name comes from nativeAction and nothing is written.
        /// </summary>
        public LenelIntrusionDoor(IGCoreAction nativeAction)
             : base(nativeAction)
        {
        }

        public bool MethodExists()
        {
	        return Parameters["Method"].Exists();
        }
        public string Method
        {
	        get { return Parameters["Method"].AsString(); }
	        set { Parameters["Method"].SetAsString(value); }
        }

        public bool NameExists()
        {
	        return Parameters["Name"].Exists();
        }
        public string Name
        {
	        get { return Parameters["Name"].AsString(); }
	        set { Parameters["Name"].SetAsString(value); }
        }

        public bool IDExists()
        {
	        return Parameters["ID"].Exists();
        }
        public int ID
        {
	        get { return Parameters["ID"].AsNumeric32Bit(); }
	        set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }

        public bool PanelIDExists()
        {
	        return Parameters["PanelID"].Exists();
        }
        public int PanelID
        {
	        get { return Parameters["PanelID"].AsNumeric32Bit(); }
	        set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        public bool DeviceIDExists()
        {
	        return Parameters["DeviceID"].Exists();
        }
        public int DeviceID
        {
	        // DeviceID is a 32-bit int under its own key, separate from the string Device entry
	        // used by the event classes.
	        get { return Parameters["DeviceID"].AsNumeric32Bit(); }
	        set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
        }

        public bool ModeExists()
        {
	        return Parameters["Mode"].Exists();
        }
        public int Mode
        {
	        // Mode is an int passed to the setter unchecked; this class enforces no range.
	        get { return Parameters["Mode"].AsNumeric32Bit(); }
	        set { Parameters["Mode"].SetAsNumeric32Bit(value); }
        }

        public bool HostnameExists()
        {
	        return Parameters["Hostname"].Exists();
        }
        public string Hostname
        {
	        // Read with AsString like every other Hostname entry, so it is shared in form with the
	        // request classes despite its different constructor position.
	        get { return Parameters["Hostname"].AsString(); }
	        set { Parameters["Hostname"].SetAsString(value); }
        }
    }
}
