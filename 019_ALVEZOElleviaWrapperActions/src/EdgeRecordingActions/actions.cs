namespace ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions
{
	/// <summary>
	/// This class encapsulates the action EdgeRecAddTimeRange.
	/// </summary>
	public class GCore_Action_EdgeRecAddTimeRange : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		/// <summary>
		/// Start and stop are not compared with each other. A stop time before the start time is
		/// stored as given.
		/// </summary>
		private System.DateTimeOffset _StartTime;
		private System.DateTimeOffset _StopTime;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_EdgeRecAddTimeRange class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_EdgeRecAddTimeRange(
		ElleviaMediaChannelID initChannel,
		System.DateTimeOffset initStartTime,
		System.DateTimeOffset initStopTime
		)
		{
			// Guarded construction. If any assignment throws, the base part is disposed before the
			// exception leaves.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_EdgeRecAddTimeRange;
				this.channel = initChannel;
				this._StartTime = initStartTime;
				this._StopTime = initStopTime;
				// Keep this as the last statement so that every assignment above is covered by the
				// cleanup.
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
		/// Gets or sets the value for the action parameter StartTime.
		/// </summary>
		public System.DateTimeOffset aStartTime
		{ 
			get {return this._StartTime;}
			set {this._StartTime = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter StopTime.
		/// </summary>
		public System.DateTimeOffset aStopTime
		{ 
			get {return this._StopTime;}
			set {this._StopTime = value;} 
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
				Module1.SetParameter(nativeAction, "StartTime", aStartTime);
				Module1.SetParameter(nativeAction, "StopTime", aStopTime);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_EdgeRecAddTimeRange; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_EdgeRecAddTimeRange FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EdgeRecAddTimeRange))
			{
				GCore_Action_EdgeRecAddTimeRange action = new GCore_Action_EdgeRecAddTimeRange(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "StopTime").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action EdgeRecAllFine.
	/// </summary>
	public class GCore_Action_EdgeRecAllFine : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		/// <summary>
		/// OKTime is a DateTimeOffset and keeps the offset it was given.
		/// </summary>
		private System.DateTimeOffset _OKTime;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_EdgeRecAllFine class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_EdgeRecAllFine(
		ElleviaMediaChannelID initChannel,
		System.DateTimeOffset initOKTime
		)
		{
			// Guarded construction, as in the other edge recording actions.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_EdgeRecAllFine;
				this.channel = initChannel;
				this._OKTime = initOKTime;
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
		/// Gets or sets the value for the action parameter OKTime.
		/// </summary>
		public System.DateTimeOffset aOKTime
		{ 
			get {return this._OKTime;}
			set {this._OKTime = value;} 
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
				Module1.SetParameter(nativeAction, "OKTime", aOKTime);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_EdgeRecAllFine; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_EdgeRecAllFine FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EdgeRecAllFine))
			{
				GCore_Action_EdgeRecAllFine action = new GCore_Action_EdgeRecAllFine(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetDateTime(nativeAction, "OKTime").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
	/// <summary>
	/// This class encapsulates the action EdgeRecIgnoreTimeRange.
	/// </summary>
	public class GCore_Action_EdgeRecIgnoreTimeRange : ElleviaAction
	{
		private ElleviaMediaChannelID channel;
		/// <summary>
		/// As in EdgeRecAddTimeRange, the order of the two times is not checked.
		/// </summary>
		private System.DateTimeOffset _StartTime;
		private System.DateTimeOffset _StopTime;
		/// <summary>
		/// Initializes a new instance of the GCore_Action_EdgeRecIgnoreTimeRange class. 
		/// This constructor sets all parameters of this action from the given values. Any parameter may be changed afterwards using the corresponding property.
		/// </summary>
		public GCore_Action_EdgeRecIgnoreTimeRange(
		ElleviaMediaChannelID initChannel,
		System.DateTimeOffset initStartTime,
		System.DateTimeOffset initStopTime
		)
		{
			// Guarded construction, as in the other edge recording actions.
			bool terminateExpectedly = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_EdgeRecIgnoreTimeRange;
				this.channel = initChannel;
				this._StartTime = initStartTime;
				this._StopTime = initStopTime;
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
		/// Gets or sets the value for the action parameter StartTime.
		/// </summary>
		public System.DateTimeOffset aStartTime
		{ 
			get {return this._StartTime;}
			set {this._StartTime = value;} 
		}
		/// <summary>
		/// Gets or sets the value for the action parameter StopTime.
		/// </summary>
		public System.DateTimeOffset aStopTime
		{ 
			get {return this._StopTime;}
			set {this._StopTime = value;} 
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
				Module1.SetParameter(nativeAction, "StartTime", aStartTime);
				Module1.SetParameter(nativeAction, "StopTime", aStopTime);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_EdgeRecIgnoreTimeRange; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_EdgeRecIgnoreTimeRange FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EdgeRecIgnoreTimeRange))
			{
				GCore_Action_EdgeRecIgnoreTimeRange action = new GCore_Action_EdgeRecIgnoreTimeRange(
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "StopTime").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
