namespace ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions
{
	/// <summary>
	/// This class encapsulates the action Counter.
	/// </summary>
	public class GCore_Action_Counter : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private string _Description;
		private ElleviaCounterType _Type;
		/// <summary>
		/// Value is a long, unlike the int counters in the VCA actions, so it holds values beyond
		/// the int range.
		/// </summary>
		private long _Value;
		private ElleviaCounterStatus _Status;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_Counter class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_Counter(
		ElleviaMediaChannelID initChannel,
		string initDescription,
		ElleviaCounterType initType,
		long initValue,
		ElleviaCounterStatus initStatus
		)
		{
			// Guarded construction. The flag is set only after all fields are assigned, so a throw
			// disposes the base part.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_Counter;
				this.channel = initChannel;
				this._Description = initDescription;
				this._Type = initType;
				this._Value = initValue;
				this._Status = initStatus;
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
		/// Gets or sets the value for the action parameter Description.
		/// </summary>
		public string aDescription
		{ 
			get {return this._Description;}
			set {this._Description = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Type.
		/// </summary>
		public ElleviaCounterType aType
		{ 
			get {return this._Type;}
			set {this._Type = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Value.
		/// </summary>
		public long aValue
		{ 
			get {return this._Value;}
			set {this._Value = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Status.
		/// </summary>
		public ElleviaCounterStatus aStatus
		{ 
			get {return this._Status;}
			set {this._Status = value;} 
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
				Module1.SetParameter(nativeAction, "Description", aDescription);
				Module1.SetParameter(nativeAction, "Type", (int)aType);
				Module1.SetParameter(nativeAction, "Value", aValue);
				Module1.SetParameter(nativeAction, "Status", (int)aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_Counter; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_Counter FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_Counter))
			{
				GCore_Action_Counter action = new GCore_Action_Counter(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetString(nativeAction, "Description"),
					(ElleviaCounterType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Value").GetValueOrDefault(),
					(ElleviaCounterStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action OnvifNotificationMessage.
	/// </summary>
	public class GCore_Action_OnvifNotificationMessage : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		private System.DateTimeOffset _Time;
		/// <summary>
		/// All ONVIF message parts are stored as separate raw strings. Nothing here joins the name
		/// and value pairs or checks them against the combined SourceString, DataString and
		/// KeyString.
		/// </summary>
		private string _Topic;
		private string _SourceName;
		private string _SourceValue;
		private string _DataName;
		private string _DataValue;
		private string _KeyName;
		private string _KeyValue;
		private string _PropertyOperation;
		private string _SourceString;
		private string _DataString;
		private string _KeyString;
		private string _TopicDialect;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_OnvifNotificationMessage class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_OnvifNotificationMessage(
		ElleviaMediaChannelID initChannel,
		System.DateTimeOffset initTime,
		string initTopic,
		string initSourceName,
		string initSourceValue,
		string initDataName,
		string initDataValue,
		string initKeyName,
		string initKeyValue,
		string initPropertyOperation,
		string initSourceString,
		string initDataString,
		string initKeyString,
		string initTopicDialect
		)
		{
			// Guarded construction. With fourteen parameters the argument order must match this
			// signature exactly, because most of them are strings and a swap would still compile.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_OnvifNotificationMessage;
				this.channel = initChannel;
				this._Time = initTime;
				this._Topic = initTopic;
				this._SourceName = initSourceName;
				this._SourceValue = initSourceValue;
				this._DataName = initDataName;
				this._DataValue = initDataValue;
				this._KeyName = initKeyName;
				this._KeyValue = initKeyValue;
				this._PropertyOperation = initPropertyOperation;
				this._SourceString = initSourceString;
				this._DataString = initDataString;
				this._KeyString = initKeyString;
				this._TopicDialect = initTopicDialect;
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
		/// Gets or sets the value for the action parameter Time.
		/// </summary>
		public System.DateTimeOffset aTime
		{ 
			get {return this._Time;}
			set {this._Time = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Topic.
		/// </summary>
		public string aTopic
		{ 
			get {return this._Topic;}
			set {this._Topic = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter SourceName.
		/// </summary>
		public string aSourceName
		{ 
			get {return this._SourceName;}
			set {this._SourceName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter SourceValue.
		/// </summary>
		public string aSourceValue
		{ 
			get {return this._SourceValue;}
			set {this._SourceValue = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter DataName.
		/// </summary>
		public string aDataName
		{ 
			get {return this._DataName;}
			set {this._DataName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter DataValue.
		/// </summary>
		public string aDataValue
		{ 
			get {return this._DataValue;}
			set {this._DataValue = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter KeyName.
		/// </summary>
		public string aKeyName
		{ 
			get {return this._KeyName;}
			set {this._KeyName = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter KeyValue.
		/// </summary>
		public string aKeyValue
		{ 
			get {return this._KeyValue;}
			set {this._KeyValue = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter PropertyOperation.
		/// </summary>
		public string aPropertyOperation
		{ 
			get {return this._PropertyOperation;}
			set {this._PropertyOperation = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter SourceString.
		/// </summary>
		public string aSourceString
		{ 
			get {return this._SourceString;}
			set {this._SourceString = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter DataString.
		/// </summary>
		public string aDataString
		{ 
			get {return this._DataString;}
			set {this._DataString = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter KeyString.
		/// </summary>
		public string aKeyString
		{ 
			get {return this._KeyString;}
			set {this._KeyString = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TopicDialect.
		/// </summary>
		public string aTopicDialect
		{ 
			get {return this._TopicDialect;}
			set {this._TopicDialect = value;} 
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
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "Topic", aTopic);
				Module1.SetParameter(nativeAction, "SourceName", aSourceName);
				Module1.SetParameter(nativeAction, "SourceValue", aSourceValue);
				Module1.SetParameter(nativeAction, "DataName", aDataName);
				Module1.SetParameter(nativeAction, "DataValue", aDataValue);
				Module1.SetParameter(nativeAction, "KeyName", aKeyName);
				Module1.SetParameter(nativeAction, "KeyValue", aKeyValue);
				Module1.SetParameter(nativeAction, "PropertyOperation", aPropertyOperation);
				Module1.SetParameter(nativeAction, "SourceString", aSourceString);
				Module1.SetParameter(nativeAction, "DataString", aDataString);
				Module1.SetParameter(nativeAction, "KeyString", aKeyString);
				Module1.SetParameter(nativeAction, "TopicDialect", aTopicDialect);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_OnvifNotificationMessage; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_OnvifNotificationMessage FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_OnvifNotificationMessage))
			{
				GCore_Action_OnvifNotificationMessage action = new GCore_Action_OnvifNotificationMessage(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Topic"),
					Module1.GetString(nativeAction, "SourceName"),
					Module1.GetString(nativeAction, "SourceValue"),
					Module1.GetString(nativeAction, "DataName"),
					Module1.GetString(nativeAction, "DataValue"),
					Module1.GetString(nativeAction, "KeyName"),
					Module1.GetString(nativeAction, "KeyValue"),
					Module1.GetString(nativeAction, "PropertyOperation"),
					Module1.GetString(nativeAction, "SourceString"),
					Module1.GetString(nativeAction, "DataString"),
					Module1.GetString(nativeAction, "KeyString"),
					Module1.GetString(nativeAction, "TopicDialect"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action TemperatureDetection.
	/// </summary>
	public class GCore_Action_TemperatureDetection : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		/// <summary>
		/// The temperature is held twice, as text and as a double. Nothing keeps the two in step,
		/// so setting one leaves the other unchanged.
		/// </summary>
		private string _TemperatureStr;
		private ElleviaTemperatureUnit _TempUnit;
		private ElleviaRect _Area;
		private System.DateTimeOffset _Time;
		private ElleviaTemperatureState _State;
		/// <summary>
		/// The double is stored without reference to TempUnit. Read it together with that unit.
		/// </summary>
		private double _Temperature;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_TemperatureDetection class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_TemperatureDetection(
		ElleviaMediaChannelID initChannel,
		string initTemperatureStr,
		ElleviaTemperatureUnit initTempUnit,
		ElleviaRect initArea,
		System.DateTimeOffset initTime,
		ElleviaTemperatureState initState,
		double initTemperature
		)
		{
			// Guarded construction. The base part is disposed only when setup throws.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_TemperatureDetection;
				this.channel = initChannel;
				this._TemperatureStr = initTemperatureStr;
				this._TempUnit = initTempUnit;
				this._Area = initArea;
				this._Time = initTime;
				this._State = initState;
				this._Temperature = initTemperature;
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
		/// Gets or sets the value for the action parameter TemperatureStr.
		/// </summary>
		public string aTemperatureStr
		{ 
			get {return this._TemperatureStr;}
			set {this._TemperatureStr = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter TempUnit.
		/// </summary>
		public ElleviaTemperatureUnit aTempUnit
		{ 
			get {return this._TempUnit;}
			set {this._TempUnit = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Area.
		/// </summary>
		public ElleviaRect aArea
		{ 
			get {return this._Area;}
			set {this._Area = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Time.
		/// </summary>
		public System.DateTimeOffset aTime
		{ 
			get {return this._Time;}
			set {this._Time = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter State.
		/// </summary>
		public ElleviaTemperatureState aState
		{ 
			get {return this._State;}
			set {this._State = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter Temperature.
		/// </summary>
		public double aTemperature
		{ 
			get {return this._Temperature;}
			set {this._Temperature = value;} 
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
				Module1.SetParameter(nativeAction, "TemperatureStr", aTemperatureStr);
				Module1.SetParameter(nativeAction, "TempUnit", (int)aTempUnit);
				Module1.SetParameter(nativeAction, "Area", aArea);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "State", (int)aState);
				Module1.SetParameter(nativeAction, "Temperature", aTemperature);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_TemperatureDetection; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_TemperatureDetection FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TemperatureDetection))
			{
				GCore_Action_TemperatureDetection action = new GCore_Action_TemperatureDetection(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetString(nativeAction, "TemperatureStr"),
					(ElleviaTemperatureUnit)Module1.GetInt32(nativeAction, "TempUnit").GetValueOrDefault(),
					Module1.GetRect(nativeAction, "Area"),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					(ElleviaTemperatureState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault(),
					Module1.GetDouble(nativeAction, "Temperature").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
