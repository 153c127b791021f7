namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	/// <summary>
	/// This class encapsulates the action GTectVMXAlarm.
	/// </summary>
	public class GCore_Action_GTectVMXAlarm : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaGTectAlarmReason _GTectVMXAlarmType;
		private int _Number;
		private int _Group;
		private int _TrackID;
		private ElleviaRect _AlarmArea;
		/// <summary>
		/// ObjectPath may be null. Nothing in this class requires a value.
		/// </summary>
		private string _ObjectPath;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_GTectVMXAlarm class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_GTectVMXAlarm(
		ElleviaMediaChannelID initChannel,
		ElleviaGTectAlarmReason initGTectVMXAlarmType,
		int initNumber,
		int initGroup,
		int initTrackID,
		ElleviaRect initAlarmArea,
		string initObjectPath
		)
		{
			// The flag stays false until every assignment below has run, so the finally block can
			// tell a normal exit from an exception thrown partway through.
			bool terminateExpectedly = false;
			try
			{
				// ActionCode is set on the base class first, so the instance carries this action's
				// code before any parameter is stored.
				this.ActionCode = GCoreActionCode.ac_GTectVMXAlarm;
				// No parameter is checked. Null strings and any enum or int value are stored as
				// given, and the same holds for every property setter below.
				this.channel = initChannel;
				this._GTectVMXAlarmType = initGTectVMXAlarmType;
				this._Number = initNumber;
				this._Group = initGroup;
				this._TrackID = initTrackID;
				this._AlarmArea = initAlarmArea;
				this._ObjectPath = initObjectPath;
				// This must stay the last statement in the try block. Any assignment added after
				// it would no longer get the cleanup below if it threw.
				terminateExpectedly = true;
			}
			finally
			{
				// This runs only when the constructor is leaving through an exception. The caller
				// never receives the instance then, so the base part is disposed here, because
				// nothing else could dispose it.
				if (terminateExpectedly==false)
				{
					// Dispose(true) is called on the base type directly, so only the base cleanup
					// runs for a half-built object.
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter GTectVMXAlarmType.
		/// </summary>
		public ElleviaGTectAlarmReason aGTectVMXAlarmType
		{ 
			get {return this._GTectVMXAlarmType;}
			set {this._GTectVMXAlarmType = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Number.
		/// </summary>
		public int aNumber
		{ 
			get {return this._Number;}
			set {this._Number = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Group.
		/// </summary>
		public int aGroup
		{ 
			get {return this._Group;}
			set {this._Group = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TrackID.
		/// </summary>
		public int aTrackID
		{ 
			get {return this._TrackID;}
			set {this._TrackID = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter AlarmArea.
		/// </summary>
		public ElleviaRect aAlarmArea
		{ 
			get {return this._AlarmArea;}
			set {this._AlarmArea = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectPath.
		/// </summary>
		public string aObjectPath
		{ 
			get {return this._ObjectPath;}
			set {this._ObjectPath = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "GTectVMXAlarmType", (int)aGTectVMXAlarmType);
				Module1.SetParameter(nativeAction, "Number", aNumber);
				Module1.SetParameter(nativeAction, "Group", aGroup);
				Module1.SetParameter(nativeAction, "TrackID", aTrackID);
				Module1.SetParameter(nativeAction, "AlarmArea", aAlarmArea);
				Module1.SetParameter(nativeAction, "ObjectPath", aObjectPath);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_GTectVMXAlarm; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_GTectVMXAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectVMXAlarm))
			{
				GCore_Action_GTectVMXAlarm action = new GCore_Action_GTectVMXAlarm(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaGTectAlarmReason)Module1.GetInt32(nativeAction, "GTectVMXAlarmType").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Number").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Group").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "TrackID").GetValueOrDefault(),
					Module1.GetRect(nativeAction, "AlarmArea"),
					Module1.GetString(nativeAction, "ObjectPath"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action GTectVMXAlarmFinished.
	/// </summary>
	public class GCore_Action_GTectVMXAlarmFinished : ElleviaAction
	{
		/// <summary>
		/// This class has the same channel, alarm type and number fields as GTectVMXAlarm, without
		/// the group, track and area fields.
		/// </summary>
		private ElleviaMediaChannelID channel;
		private ElleviaGTectAlarmReason _GTectVMXAlarmType;
		private int _Number;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_GTectVMXAlarmFinished class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_GTectVMXAlarmFinished(
		ElleviaMediaChannelID initChannel,
		ElleviaGTectAlarmReason initGTectVMXAlarmType,
		int initNumber
		)
		{
			// Same guarded construction as above. The flag is set last so that a throw during
			// setup disposes the base part.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_GTectVMXAlarmFinished;
				this.channel = initChannel;
				this._GTectVMXAlarmType = initGTectVMXAlarmType;
				this._Number = initNumber;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter GTectVMXAlarmType.
		/// </summary>
		public ElleviaGTectAlarmReason aGTectVMXAlarmType
		{ 
			get {return this._GTectVMXAlarmType;}
			set {this._GTectVMXAlarmType = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Number.
		/// </summary>
		public int aNumber
		{ 
			get {return this._Number;}
			set {this._Number = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "GTectVMXAlarmType", (int)aGTectVMXAlarmType);
				Module1.SetParameter(nativeAction, "Number", aNumber);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_GTectVMXAlarmFinished; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_GTectVMXAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectVMXAlarmFinished))
			{
				GCore_Action_GTectVMXAlarmFinished action = new GCore_Action_GTectVMXAlarmFinished(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaGTectAlarmReason)Module1.GetInt32(nativeAction, "GTectVMXAlarmType").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Number").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action GTectVMXReport.
	/// </summary>
	public class GCore_Action_GTectVMXReport : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		/// <summary>
		/// ReportData is kept as an opaque string. It is never parsed or checked here.
		/// </summary>
		private string _ReportData;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_GTectVMXReport class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_GTectVMXReport(
		ElleviaMediaChannelID initChannel,
		string initReportData
		)
		{
			// Same guarded construction pattern: the base part is disposed only when setup throws.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_GTectVMXReport;
				this.channel = initChannel;
				this._ReportData = initReportData;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ReportData.
		/// </summary>
		public string aReportData
		{ 
			get {return this._ReportData;}
			set {this._ReportData = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "ReportData", aReportData);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_GTectVMXReport; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_GTectVMXReport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectVMXReport))
			{
				GCore_Action_GTectVMXReport action = new GCore_Action_GTectVMXReport(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetString(nativeAction, "ReportData"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action IdleObject.
	/// </summary>
	public class GCore_Action_IdleObject : ElleviaAction
	{
		/// <summary>
		/// IdleObject, LeaveField, RemovedObject and several VCA alarm classes below share this
		/// channel, type, trigger name and object info layout. Each sets a different ActionCode,
		/// and that code is the only thing telling them apart.
		/// </summary>
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_IdleObject class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_IdleObject(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction as in the classes above.
			bool terminateExpectedly = false;
			try
			{
				// The action code is the only field that separates this class from the others with
				// the same layout, so it must match the class.
				this.ActionCode = GCoreActionCode.ac_IdleObject;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_IdleObject; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_IdleObject FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IdleObject))
			{
				GCore_Action_IdleObject action = new GCore_Action_IdleObject(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action LeaveField.
	/// </summary>
	public class GCore_Action_LeaveField : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_LeaveField class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_LeaveField(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction. A throw before the flag is set disposes the base part.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LeaveField;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LeaveField; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LeaveField FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LeaveField))
			{
				GCore_Action_LeaveField action = new GCore_Action_LeaveField(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action LPRRecognition.
	/// </summary>
	public class GCore_Action_LPRRecognition : ElleviaAction
	{
		/// <summary>
		/// In this class the channel is the third constructor argument, not the first as in the
		/// other classes. Keep call sites in this order.
		/// </summary>
		private string _PlateNo;
		private string _Country;
		private ElleviaMediaChannelID _Channel;
		/// <summary>
		/// DateTimeOffset keeps the UTC offset together with the time, so two equal instants with
		/// different offsets are still held as given.
		/// </summary>
		private System.DateTimeOffset _TimeStamp;
		private ElleviaRect _ZoneRect;
		/// <summary>
		/// Weight and Direction are plain ints with no range check, so any value, including a
		/// negative one, is stored.
		/// </summary>
		private int _Weight;
		private string _City;
		private ElleviaLPRColor _PlateColour;
		private ElleviaLPRColor _TextColour;
		private ElleviaLPRPlateSize _PlateSize;
		private int _Direction;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_LPRRecognition class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_LPRRecognition(
		string initPlateNo,
		string initCountry,
		ElleviaMediaChannelID initChannel,
		System.DateTimeOffset initTimeStamp,
		ElleviaRect initZoneRect,
		int initWeight,
		string initCity,
		ElleviaLPRColor initPlateColour,
		ElleviaLPRColor initTextColour,
		ElleviaLPRPlateSize initPlateSize,
		int initDirection
		)
		{
			// Guarded construction, as in the other action classes.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LPRRecognition;
				this._PlateNo = initPlateNo;
				this._Country = initCountry;
				this._Channel = initChannel;
				this._TimeStamp = initTimeStamp;
				this._ZoneRect = initZoneRect;
				this._Weight = initWeight;
				this._City = initCity;
				this._PlateColour = initPlateColour;
				this._TextColour = initTextColour;
				this._PlateSize = initPlateSize;
				this._Direction = initDirection;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter PlateNo.
		/// </summary>
		public string aPlateNo
		{ 
			get {return this._PlateNo;}
			set {this._PlateNo = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Country.
		/// </summary>
		public string aCountry
		{ 
			get {return this._Country;}
			set {this._Country = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this._Channel;}
			set {this._Channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TimeStamp.
		/// </summary>
		public System.DateTimeOffset aTimeStamp
		{ 
			get {return this._TimeStamp;}
			set {this._TimeStamp = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ZoneRect.
		/// </summary>
		public ElleviaRect aZoneRect
		{ 
			get {return this._ZoneRect;}
			set {this._ZoneRect = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Weight.
		/// </summary>
		public int aWeight
		{ 
			get {return this._Weight;}
			set {this._Weight = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter City.
		/// </summary>
		public string aCity
		{ 
			get {return this._City;}
			set {this._City = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter PlateColour.
		/// </summary>
		public ElleviaLPRColor aPlateColour
		{ 
			get {return this._PlateColour;}
			set {this._PlateColour = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TextColour.
		/// </summary>
		public ElleviaLPRColor aTextColour
		{ 
			get {return this._TextColour;}
			set {this._TextColour = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter PlateSize.
		/// </summary>
		public ElleviaLPRPlateSize aPlateSize
		{ 
			get {return this._PlateSize;}
			set {this._PlateSize = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Direction.
		/// </summary>
		public int aDirection
		{ 
			get {return this._Direction;}
			set {this._Direction = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
				Module1.SetParameter(nativeAction, "Country", aCountry);
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "ZoneRect", aZoneRect);
				Module1.SetParameter(nativeAction, "Weight", aWeight);
				Module1.SetParameter(nativeAction, "City", aCity);
				Module1.SetParameter(nativeAction, "PlateColour", (int)aPlateColour);
				Module1.SetParameter(nativeAction, "TextColour", (int)aTextColour);
				Module1.SetParameter(nativeAction, "PlateSize", (int)aPlateSize);
				Module1.SetParameter(nativeAction, "Direction", aDirection);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LPRRecognition; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LPRRecognition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LPRRecognition))
			{
				GCore_Action_LPRRecognition action = new GCore_Action_LPRRecognition(
					Module1.GetString(nativeAction, "PlateNo"),
					Module1.GetString(nativeAction, "Country"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
					Module1.GetRect(nativeAction, "ZoneRect"),
					Module1.GetInt32(nativeAction, "Weight").GetValueOrDefault(),
					Module1.GetString(nativeAction, "City"),
					(ElleviaLPRColor)Module1.GetInt32(nativeAction, "PlateColour").GetValueOrDefault(),
					(ElleviaLPRColor)Module1.GetInt32(nativeAction, "TextColour").GetValueOrDefault(),
					(ElleviaLPRPlateSize)Module1.GetInt32(nativeAction, "PlateSize").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Direction").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action RemovedObject.
	/// </summary>
	public class GCore_Action_RemovedObject : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_RemovedObject class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_RemovedObject(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction. The base part is disposed only when setup throws.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_RemovedObject;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_RemovedObject; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_RemovedObject FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_RemovedObject))
			{
				GCore_Action_RemovedObject action = new GCore_Action_RemovedObject(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarm.
	/// </summary>
	public class GCore_Action_VCAAlarm : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		/// <summary>
		/// VCAAlarm is the only VCA class here that carries a trigger type and a trigger string as
		/// well as the trigger name.
		/// </summary>
		private ElleviaVCATriggerType _TriggerType;
		private string _TriggerString;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarm class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarm(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		ElleviaVCATriggerType initTriggerType,
		string initTriggerString,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as elsewhere in this file.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarm;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerType = initTriggerType;
				this._TriggerString = initTriggerString;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerType.
		/// </summary>
		public ElleviaVCATriggerType aTriggerType
		{ 
			get {return this._TriggerType;}
			set {this._TriggerType = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerString.
		/// </summary>
		public string aTriggerString
		{ 
			get {return this._TriggerString;}
			set {this._TriggerString = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerType", (int)aTriggerType);
				Module1.SetParameter(nativeAction, "TriggerString", aTriggerString);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarm; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarm))
			{
				GCore_Action_VCAAlarm action = new GCore_Action_VCAAlarm(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					(ElleviaVCATriggerType)Module1.GetInt32(nativeAction, "TriggerType").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerString"),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmCounter.
	/// </summary>
	public class GCore_Action_VCAAlarmCounter : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		/// <summary>
		/// ID and Value are ints that are stored unchanged. There is no bounds or overflow handling
		/// here.
		/// </summary>
		private int _ID;
		private string _Name;
		private int _Value;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmCounter class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmCounter(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		int initID,
		string initName,
		int initValue,
		string initObjectInfo
		)
		{
			// Guarded construction. The flag is set after the last assignment.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmCounter;
				this.channel = initChannel;
				this._Type = initType;
				this._ID = initID;
				this._Name = initName;
				this._Value = initValue;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ID.
		/// </summary>
		public int aID
		{ 
			get {return this._ID;}
			set {this._ID = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Name.
		/// </summary>
		public string aName
		{ 
			get {return this._Name;}
			set {this._Name = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Value.
		/// </summary>
		public int aValue
		{ 
			get {return this._Value;}
			set {this._Value = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Value", aValue);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmCounter; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmCounter FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmCounter))
			{
				GCore_Action_VCAAlarmCounter action = new GCore_Action_VCAAlarmCounter(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetInt32(nativeAction, "Value").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmCrowdDetected.
	/// </summary>
	public class GCore_Action_VCAAlarmCrowdDetected : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmCrowdDetected class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmCrowdDetected(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmCrowdDetected;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmCrowdDetected; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmCrowdDetected FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmCrowdDetected))
			{
				GCore_Action_VCAAlarmCrowdDetected action = new GCore_Action_VCAAlarmCrowdDetected(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmFire.
	/// </summary>
	public class GCore_Action_VCAAlarmFire : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmFire class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmFire(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmFire;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmFire; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmFire FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmFire))
			{
				GCore_Action_VCAAlarmFire action = new GCore_Action_VCAAlarmFire(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmLoitering.
	/// </summary>
	public class GCore_Action_VCAAlarmLoitering : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmLoitering class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmLoitering(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmLoitering;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmLoitering; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmLoitering FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmLoitering))
			{
				GCore_Action_VCAAlarmLoitering action = new GCore_Action_VCAAlarmLoitering(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmObjectInField.
	/// </summary>
	public class GCore_Action_VCAAlarmObjectInField : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmObjectInField class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmObjectInField(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmObjectInField;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmObjectInField; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmObjectInField FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmObjectInField))
			{
				GCore_Action_VCAAlarmObjectInField action = new GCore_Action_VCAAlarmObjectInField(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmSmoke.
	/// </summary>
	public class GCore_Action_VCAAlarmSmoke : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmSmoke class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmSmoke(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmSmoke;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmSmoke; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmSmoke FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmSmoke))
			{
				GCore_Action_VCAAlarmSmoke action = new GCore_Action_VCAAlarmSmoke(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAAlarmTampering.
	/// </summary>
	public class GCore_Action_VCAAlarmTampering : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAAlarmTampering class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAAlarmTampering(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAAlarmTampering;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAAlarmTampering; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAAlarmTampering FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAAlarmTampering))
			{
				GCore_Action_VCAAlarmTampering action = new GCore_Action_VCAAlarmTampering(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAObjectCount.
	/// </summary>
	public class GCore_Action_VCAObjectCount : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		/// <summary>
		/// CountInfo is an extra string beyond the shared layout. It is stored without parsing.
		/// </summary>
		private string _CountInfo;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAObjectCount class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAObjectCount(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initCountInfo,
		string initObjectInfo
		)
		{
			// Guarded construction. The base part is disposed only if setup throws.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAObjectCount;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._CountInfo = initCountInfo;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter CountInfo.
		/// </summary>
		public string aCountInfo
		{ 
			get {return this._CountInfo;}
			set {this._CountInfo = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "CountInfo", aCountInfo);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAObjectCount; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAObjectCount FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAObjectCount))
			{
				GCore_Action_VCAObjectCount action = new GCore_Action_VCAObjectCount(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "CountInfo"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAStoppedVehicle.
	/// </summary>
	public class GCore_Action_VCAStoppedVehicle : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAStoppedVehicle class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAStoppedVehicle(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAStoppedVehicle;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAStoppedVehicle; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAStoppedVehicle FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAStoppedVehicle))
			{
				GCore_Action_VCAStoppedVehicle action = new GCore_Action_VCAStoppedVehicle(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action VCAWrongDirection.
	/// </summary>
	public class GCore_Action_VCAWrongDirection : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType _Type;
		private string _TriggerName;
		private string _ObjectInfo;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_VCAWrongDirection class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_VCAWrongDirection(
		ElleviaMediaChannelID initChannel,
		ElleviaVCAType initType,
		string initTriggerName,
		string initObjectInfo
		)
		{
			// Guarded construction, as for the other classes with the same layout.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_VCAWrongDirection;
				this.channel = initChannel;
				this._Type = initType;
				this._TriggerName = initTriggerName;
				this._ObjectInfo = initObjectInfo;
				terminateExpectedly = true;
			}
			finally
			{
				if (terminateExpectedly==false)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Channel.
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{ 
			get {return this.channel;}
			set {this.channel = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaVCAType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TriggerName.
		/// </summary>
		public string aTriggerName
		{ 
			get {return this._TriggerName;}
			set {this._TriggerName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter ObjectInfo.
		/// </summary>
		public string aObjectInfo
		{ 
			get {return this._ObjectInfo;}
			set {this._ObjectInfo = value;} 
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
				Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAWrongDirection; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAWrongDirection FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAWrongDirection))
			{
				GCore_Action_VCAWrongDirection action = new GCore_Action_VCAWrongDirection(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetString(nativeAction, "TriggerName"),
					Module1.GetString(nativeAction, "ObjectInfo"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
