/*
 * Wraps VCA-related actions as typed classes over ElleviaAction, each identified by the action
 * name string it hands to the base constructor. Every property is a thin view onto the inherited
 * Parameters collection: the getter reads the entry with the same key through a typed accessor,
 * the setter writes it back, and a matching Exists method reports whether the key is present. Each
 * class can be built three ways: from full arguments, which push each value through its setter in
 * declaration order; empty, with parameters set later; or around an existing IGCoreAction, whose
 * parameters are then read through the same properties.
 */
using System;
using ALVEZO.Ellevia.PLC;
using Enums = ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
    /// <summary>
    /// Action named "CrossingLine" carrying a channel, a VCA type enum and two strings, TriggerName
    /// and ObjectInfo; the key string in each property must be spelled exactly as the parameter is
    /// stored.
    /// </summary>
    public class CrossingLine : ElleviaAction
    {
        public CrossingLine (TPlcMediaChannelID Channel,
							 Enums.VCAType Type,
							 String TriggerName,
							 String ObjectInfo)
            : base("CrossingLine")
        {
			// Assigning through the properties is what stores each argument in Parameters; the
			// class has no backing fields of its own, so dropping one of these lines leaves that
			// parameter unset.
			this.Channel = Channel;
			this.Type = Type;
			this.TriggerName = TriggerName;
			this.ObjectInfo = ObjectInfo;
        }

        /// <summary>
        /// Creates the named action without setting any parameter here; the properties can be
        /// assigned afterwards.
        /// </summary>
        public CrossingLine ()
            : base("CrossingLine")
        {
        }

		/// <summary>
		/// Wraps an action that already exists in the native layer; no name is passed, so the
		/// properties see whatever name and parameters the native object holds.
		/// </summary>
		public CrossingLine(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Lets a caller test for the Channel entry before reading it, so an absent parameter can
		/// be told apart from a value returned by the getter.
		/// </summary>
		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool TypeExists()
		{
			return Parameters["Type"].Exists();
		}

		public Enums.VCAType Type
		{
			// Stored as its underlying Int32 together with ParameterFlag.EnumVCAType and cast back
			// on read, so a member whose value is 3 is written as 3 and read as (VCAType)3;
			// renumbering the enum changes how stored values read back.
			get { return (Enums.VCAType)Parameters["Type"].AsEnum(); }
			set { Parameters["Type"].SetAsEnum((Int32)value, ParameterFlag.EnumVCAType); }
		}

		public bool TriggerNameExists()
		{
			return Parameters["TriggerName"].Exists();
		}

		public String TriggerName
		{
			get { return Parameters["TriggerName"].AsString(); }
			set { Parameters["TriggerName"].SetAsString(value); }
		}

		public bool ObjectInfoExists()
		{
			return Parameters["ObjectInfo"].Exists();
		}

		public String ObjectInfo
		{
			get { return Parameters["ObjectInfo"].AsString(); }
			set { Parameters["ObjectInfo"].SetAsString(value); }
		}
    }

    /// <summary>
    /// Action named "E2VCAAlarm" with ten parameters: channel, event type, rule id, name and type,
    /// zone id and name, ClsName, a TPlcRect bounding box and ObjectInfo; the full constructor sets
    /// them in that order.
    /// </summary>
    public class E2VCAAlarm : ElleviaAction
    {
        public E2VCAAlarm (TPlcMediaChannelID Channel,
						   Enums.E2VCAEventType Type,
						   Int32 RuleId,
						   String RuleName,
						   String RuleType,
						   Int32 ZoneID,
						   String ZoneName,
						   String ClsName,
						   TPlcRect BoundingBox,
						   String ObjectInfo)
            : base("E2VCAAlarm")
        {
			this.Channel = Channel;
			this.Type = Type;
			this.RuleId = RuleId;
			this.RuleName = RuleName;
			this.RuleType = RuleType;
			this.ZoneID = ZoneID;
			this.ZoneName = ZoneName;
			this.ClsName = ClsName;
			this.BoundingBox = BoundingBox;
			this.ObjectInfo = ObjectInfo;
        }

        public E2VCAAlarm ()
            : base("E2VCAAlarm")
        {
        }

		public E2VCAAlarm(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool TypeExists()
		{
			return Parameters["Type"].Exists();
		}

		public Enums.E2VCAEventType Type
		{
			// Shares the key "Type" with CrossingLine but passes ParameterFlag.EnumE2VCAEventType
			// instead; a key only has to be unique within one action, and the flag must match the
			// enum being cast.
			get { return (Enums.E2VCAEventType)Parameters["Type"].AsEnum(); }
			set { Parameters["Type"].SetAsEnum((Int32)value, ParameterFlag.EnumE2VCAEventType); }
		}

		public bool RuleIdExists()
		{
			return Parameters["RuleId"].Exists();
		}

		public Int32 RuleId
		{
			// RuleId and ZoneID are both 32-bit numeric parameters whose keys differ in spelling
			// ("RuleId" against "ZoneID"), so each key must be used exactly as written here.
			get { return Parameters["RuleId"].AsNumeric32Bit(); }
			set { Parameters["RuleId"].SetAsNumeric32Bit(value); }
		}

		public bool RuleNameExists()
		{
			return Parameters["RuleName"].Exists();
		}

		public String RuleName
		{
			get { return Parameters["RuleName"].AsString(); }
			set { Parameters["RuleName"].SetAsString(value); }
		}

		public bool RuleTypeExists()
		{
			return Parameters["RuleType"].Exists();
		}

		public String RuleType
		{
			get { return Parameters["RuleType"].AsString(); }
			set { Parameters["RuleType"].SetAsString(value); }
		}

		public bool ZoneIDExists()
		{
			return Parameters["ZoneID"].Exists();
		}

		public Int32 ZoneID
		{
			get { return Parameters["ZoneID"].AsNumeric32Bit(); }
			set { Parameters["ZoneID"].SetAsNumeric32Bit(value); }
		}

		public bool ZoneNameExists()
		{
			return Parameters["ZoneName"].Exists();
		}

		public String ZoneName
		{
			get { return Parameters["ZoneName"].AsString(); }
			set { Parameters["ZoneName"].SetAsString(value); }
		}

		public bool ClsNameExists()
		{
			return Parameters["ClsName"].Exists();
		}

		public String ClsName
		{
			get { return Parameters["ClsName"].AsString(); }
			set { Parameters["ClsName"].SetAsString(value); }
		}

		public bool BoundingBoxExists()
		{
			return Parameters["BoundingBox"].Exists();
		}

		public TPlcRect BoundingBox
		{
			// The rectangle is read and written as one TPlcRect value through AsRect and
			// SetAsRect.
			get { return Parameters["BoundingBox"].AsRect(); }
			set { Parameters["BoundingBox"].SetAsRect(value); }
		}

		public bool ObjectInfoExists()
		{
			return Parameters["ObjectInfo"].Exists();
		}

		public String ObjectInfo
		{
			get { return Parameters["ObjectInfo"].AsString(); }
			set { Parameters["ObjectInfo"].SetAsString(value); }
		}
    }

    /// <summary>
    /// Action named "E2VCAAlarmFinished" holding only the channel and zone parameters, with the
    /// same keys and types as in E2VCAAlarm.
    /// </summary>
    public class E2VCAAlarmFinished : ElleviaAction
    {
        public E2VCAAlarmFinished (TPlcMediaChannelID Channel,
								   Int32 ZoneID,
								   String ZoneName)
            : base("E2VCAAlarmFinished")
        {
			this.Channel = Channel;
			this.ZoneID = ZoneID;
			this.ZoneName = ZoneName;
        }

        public E2VCAAlarmFinished ()
            : base("E2VCAAlarmFinished")
        {
        }

		public E2VCAAlarmFinished(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool ZoneIDExists()
		{
			return Parameters["ZoneID"].Exists();
		}

		public Int32 ZoneID
		{
			get { return Parameters["ZoneID"].AsNumeric32Bit(); }
			set { Parameters["ZoneID"].SetAsNumeric32Bit(value); }
		}

		public bool ZoneNameExists()
		{
			return Parameters["ZoneName"].Exists();
		}

		public String ZoneName
		{
			get { return Parameters["ZoneName"].AsString(); }
			set { Parameters["ZoneName"].SetAsString(value); }
		}
    }

    /// <summary>
    /// Has the same four keys and types as E2VCASetCounterValue; the two differ only in the action
    /// name passed to the base constructor.
    /// </summary>
    public class E2VCACounterChanged : ElleviaAction
    {
        public E2VCACounterChanged (TPlcMediaChannelID Channel,
									Int32 ID,
									String Name,
									Int32 Value)
            : base("E2VCACounterChanged")
        {
			this.Channel = Channel;
			this.ID = ID;
			this.Name = Name;
			this.Value = Value;
        }

        public E2VCACounterChanged ()
            : base("E2VCACounterChanged")
        {
        }

		public E2VCACounterChanged(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool IDExists()
		{
			return Parameters["ID"].Exists();
		}

		public Int32 ID
		{
			get { return Parameters["ID"].AsNumeric32Bit(); }
			set { Parameters["ID"].SetAsNumeric32Bit(value); }
		}

		public bool NameExists()
		{
			return Parameters["Name"].Exists();
		}

		public String Name
		{
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool ValueExists()
		{
			return Parameters["Value"].Exists();
		}

		public Int32 Value
		{
			get { return Parameters["Value"].AsNumeric32Bit(); }
			set { Parameters["Value"].SetAsNumeric32Bit(value); }
		}
    }

    /// <summary>
    /// Same parameter layout as E2VCACounterChanged under the name "E2VCASetCounterValue", so a
    /// handler can tell the two apart only by action name.
    /// </summary>
    public class E2VCASetCounterValue : ElleviaAction
    {
        public E2VCASetCounterValue (TPlcMediaChannelID Channel,
									 Int32 ID,
									 String Name,
									 Int32 Value)
            : base("E2VCASetCounterValue")
        {
			this.Channel = Channel;
			this.ID = ID;
			this.Name = Name;
			this.Value = Value;
        }

        public E2VCASetCounterValue ()
            : base("E2VCASetCounterValue")
        {
        }

		public E2VCASetCounterValue(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		public bool ChannelExists()
		{
			return Parameters["Channel"].Exists();
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool IDExists()
		{
			return Parameters["ID"].Exists();
		}

		public Int32 ID
		{
			get { return Parameters["ID"].AsNumeric32Bit(); }
			set { Parameters["ID"].SetAsNumeric32Bit(value); }
		}

		public bool NameExists()
		{
			return Parameters["Name"].Exists();
		}

		public String Name
		{
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool ValueExists()
		{
			return Parameters["Value"].Exists();
		}

		public Int32 Value
		{
			get { return Parameters["Value"].AsNumeric32Bit(); }
			set { Parameters["Value"].SetAsNumeric32Bit(value); }
		}
    }
}
