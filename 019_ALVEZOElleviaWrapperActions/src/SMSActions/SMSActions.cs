/*
 * Converts six kinds of access-system notifications (card reader entry, door event, intercom call,
 * input or output state, operator, system state) between managed objects and native ElleviaPLC
 * actions. Each class keeps its values in private fields behind get/set properties and fixes its
 * ActionCode in the constructor. ToNativeAction asks Module1.CreateNativeAction for a native
 * action and writes every value into it as a named parameter, with enums passed as int. The static
 * FromNativeAction does the reverse: it checks the action code with Module1.IsAction, reads each
 * parameter by the same name, builds a new object, then copies the native action's properties into
 * Properties. A parameter renamed in one method must be renamed in the other.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SMSActions
{
	/// <summary>
	/// Notification about a new card reader entry.
	/// </summary>
	public class GCore_Action_SMSCardReaderNotification : ElleviaAction
	{
		/// <summary>
		/// Each field backs one a-prefixed property. ToNativeAction reads through those properties,
		/// so a value changed with a setter after construction is the value that gets encoded.
		/// </summary>
		private ElleviaSMSAccessResult accessResult;
		/// <summary>
		/// The only nullable value in this file. It is written as int? and read back as int?, so an
		/// absent error code stays null on a round trip, while the other numbers here come back as
		/// zero when absent.
		/// </summary>
		private ElleviaSMSCardReaderError? errorCode;
		private Int64 cardNumber;
		private string deviceName;
		private int deviceID;
		private DateTimeOffset time;
		private string serverHost;
		private int actionID;

		public GCore_Action_SMSCardReaderNotification(ElleviaSMSAccessResult initAccessResult, ElleviaSMSCardReaderError? initErrorCode, Int64 initCardNumber, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
		{
			// Set to true only after every assignment has run. If a step before it throws, the
			// finally block disposes the half-built object and the exception then leaves the
			// constructor; on success nothing is disposed.
			bool release = false;
			try
			{
				// FromNativeAction tests for this same code with Module1.IsAction before it
				// decodes anything.
				ActionCode = GCoreActionCode.ac_SMSCardReaderNotification;
				accessResult = initAccessResult;
				errorCode = initErrorCode;
				cardNumber = initCardNumber;
				deviceName = initDeviceName;
				deviceID = initDeviceID;
				time = initTime;
				serverHost = initServerHost;
				actionID = initActionID;
				release = true;
			}
			finally
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSMSAccessResult aAccessResult
		{
			get { return accessResult; }
			set { accessResult = value; }
		}

		public ElleviaSMSCardReaderError? aErrorCode
		{
			get { return errorCode; }
			set { errorCode = value; }
		}

		public Int64 aCardNumber
		{
			get { return cardNumber; }
			set { cardNumber = value; }
		}

		public string aDeviceName
		{
			get { return deviceName; }
			set { deviceName = value; }
		}

		public int aDeviceID
		{
			get { return deviceID; }
			set { deviceID = value; }
		}

		public DateTimeOffset aTime
		{
			get { return time; }
			set { time = value; }
		}

		public string aServerHost
		{
			get { return serverHost; }
			set { serverHost = value; }
		}

		public int aActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// The whole object is handed over. When the result is null, no parameter is written
			// and the null is returned to the caller unchanged.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// Enums travel as plain int values: an access result whose enum value is 2 is
				// stored as 2 and cast back to ElleviaSMSAccessResult when decoded.
				Module1.SetParameter(nativeAction, "AccessResult", (int)aAccessResult);
				// Casting to int? rather than int keeps a missing error code as null instead of
				// turning it into zero.
				Module1.SetParameter(nativeAction, "ErrorCode", (int?)aErrorCode);
				// CardNumber is the only 64-bit parameter in this file; it is written as Int64 and
				// read back with GetInt64.
				Module1.SetParameter(nativeAction, "CardNumber", aCardNumber);
				Module1.SetParameter(nativeAction, "DeviceName", aDeviceName);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "ServerHost", aServerHost);
				Module1.SetParameter(nativeAction, "ActionID", aActionID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SMSCardReaderNotification; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SMSCardReaderNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Only an action carrying ac_SMSCardReaderNotification is decoded; for any other code
			// no parameter is read and null is returned.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMSCardReaderNotification))
			{
				// Arguments follow the constructor's order. GetValueOrDefault turns an absent
				// value into its type's default: a missing DeviceID gives 0 and a missing
				// AccessResult gives enum value 0. Only ErrorCode is cast from int? to the
				// nullable enum, so it stays null when absent. Strings are passed on as GetString
				// returns them.
				GCore_Action_SMSCardReaderNotification action = new GCore_Action_SMSCardReaderNotification(
					(ElleviaSMSAccessResult)Module1.GetInt32(nativeAction, "AccessResult").GetValueOrDefault(),
					(ElleviaSMSCardReaderError?)Module1.GetInt32(nativeAction, "ErrorCode"),
					Module1.GetInt64(nativeAction, "CardNumber").GetValueOrDefault(),
					Module1.GetString(nativeAction, "DeviceName"),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ServerHost"),
					Module1.GetInt32(nativeAction, "ActionID").GetValueOrDefault());
				// Filled after construction because the constructor takes only the typed values;
				// the other properties of the native action reach the managed object this way.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Notification about a door event.
	/// </summary>
	public class GCore_Action_SMSDoorEvent : ElleviaAction
	{
		/// <summary>
		/// Both enum fields are non-nullable. Unlike the card reader's error code, they decode to
		/// enum value 0 when the native action lacks them.
		/// </summary>
		private ElleviaSMSDoorState doorState;
		private ElleviaSMSRequestType requestType;
		private string deviceName;
		private int deviceID;
		private DateTimeOffset time;
		private string serverHost;
		private int actionID;

		public GCore_Action_SMSDoorEvent(ElleviaSMSDoorState initDoorState, ElleviaSMSRequestType initRequestType, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
		{
			// Same guard as in the other constructors: disposal runs only if an assignment throws
			// before this flag is set.
			bool release = false;
			try
			{
				// The code FromNativeAction checks for; it must stay ac_SMSDoorEvent for decoding
				// to accept the action.
				ActionCode = GCoreActionCode.ac_SMSDoorEvent;
				doorState = initDoorState;
				requestType = initRequestType;
				deviceName = initDeviceName;
				deviceID = initDeviceID;
				time = initTime;
				serverHost = initServerHost;
				actionID = initActionID;
				release = true;
			}
			finally
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSMSDoorState aDoorState
		{
			get { return doorState; }
			set { doorState = value; }
		}

		public ElleviaSMSRequestType aRequestType
		{
			get { return requestType; }
			set { requestType = value; }
		}

		public string aDeviceName
		{
			get { return deviceName; }
			set { deviceName = value; }
		}

		public int aDeviceID
		{
			get { return deviceID; }
			set { deviceID = value; }
		}

		public DateTimeOffset aTime
		{
			get { return time; }
			set { time = value; }
		}

		public string aServerHost
		{
			get { return serverHost; }
			set { serverHost = value; }
		}

		public int aActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// A null native action skips all parameter writes and is returned as is.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// Both enums are written as int. RequestType has the same enum type and parameter
				// name in GCore_Action_SMSIONotification.
				Module1.SetParameter(nativeAction, "DoorState", (int)aDoorState);
				Module1.SetParameter(nativeAction, "RequestType", (int)aRequestType);
				Module1.SetParameter(nativeAction, "DeviceName", aDeviceName);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "ServerHost", aServerHost);
				Module1.SetParameter(nativeAction, "ActionID", aActionID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SMSDoorEvent; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SMSDoorEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any other action code gives null without reading parameters.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMSDoorEvent))
			{
				// Every value except the two strings goes through GetValueOrDefault. If the native
				// action has no DoorState, the door state becomes enum value 0 and the time
				// becomes the default of its type.
				GCore_Action_SMSDoorEvent action = new GCore_Action_SMSDoorEvent(
					(ElleviaSMSDoorState)Module1.GetInt32(nativeAction, "DoorState").GetValueOrDefault(),
					(ElleviaSMSRequestType)Module1.GetInt32(nativeAction, "RequestType").GetValueOrDefault(),
					Module1.GetString(nativeAction, "DeviceName"),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ServerHost"),
					Module1.GetInt32(nativeAction, "ActionID").GetValueOrDefault());
				// Copies the native action's remaining properties after the typed values are set.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Notification about an intercom call.
	/// </summary>
	public class GCore_Action_SMSIntercomNotification : ElleviaAction
	{
		/// <summary>
		/// Caller and callee are plain strings; the information enum is the only value converted to
		/// int on the way out.
		/// </summary>
		private ElleviaSMSInterComInformation information;
		private string caller;
		private string callee;
		private string deviceName;
		private int deviceID;
		private DateTimeOffset time;
		private string serverHost;
		private int actionID;

		public GCore_Action_SMSIntercomNotification(ElleviaSMSInterComInformation initInformation, string initCaller, string initCallee, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
		{
			// Set only once all fields are assigned, so disposal in finally runs only on a failed
			// construction.
			bool release = false;
			try
			{
				// This code is what FromNativeAction tests for.
				ActionCode = GCoreActionCode.ac_SMSIntercomNotification;
				information = initInformation;
				caller = initCaller;
				callee = initCallee;
				deviceName = initDeviceName;
				deviceID = initDeviceID;
				time = initTime;
				serverHost = initServerHost;
				actionID = initActionID;
				release = true;
			}
			finally
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSMSInterComInformation aInformation
		{
			get { return information; }
			set { information = value; }
		}

		public string aCaller
		{
			get { return caller; }
			set { caller = value; }
		}

		public string aCallee
		{
			get { return callee; }
			set { callee = value; }
		}

		public string aDeviceName
		{
			get { return deviceName; }
			set { deviceName = value; }
		}

		public int aDeviceID
		{
			get { return deviceID; }
			set { deviceID = value; }
		}

		public DateTimeOffset aTime
		{
			get { return time; }
			set { time = value; }
		}

		public string aServerHost
		{
			get { return serverHost; }
			set { serverHost = value; }
		}

		public int aActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// On null, no parameters are written and null is returned.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// The enum goes over as int and is cast back from that int when decoded.
				Module1.SetParameter(nativeAction, "Information", (int)aInformation);
				Module1.SetParameter(nativeAction, "Caller", aCaller);
				Module1.SetParameter(nativeAction, "Callee", aCallee);
				Module1.SetParameter(nativeAction, "DeviceName", aDeviceName);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "ServerHost", aServerHost);
				Module1.SetParameter(nativeAction, "ActionID", aActionID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SMSIntercomNotification; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SMSIntercomNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Decoding happens only for ac_SMSIntercomNotification; other actions give null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMSIntercomNotification))
			{
				// Four of the eight values (Caller, Callee, DeviceName, ServerHost) are strings
				// passed on without a default, so whatever GetString returns for an absent
				// parameter reaches the fields unchanged. The numeric ones fall back to 0.
				GCore_Action_SMSIntercomNotification action = new GCore_Action_SMSIntercomNotification(
					(ElleviaSMSInterComInformation)Module1.GetInt32(nativeAction, "Information").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Caller"),
					Module1.GetString(nativeAction, "Callee"),
					Module1.GetString(nativeAction, "DeviceName"),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ServerHost"),
					Module1.GetInt32(nativeAction, "ActionID").GetValueOrDefault());
				// Properties are copied from the native action after the typed values are set.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Notification about the state of an input or output.
	/// </summary>
	public class GCore_Action_SMSIONotification : ElleviaAction
	{
		/// <summary>
		/// Status is an ElleviaSMSIOStatus, written and read as int like every enum in this file.
		/// </summary>
		private ElleviaSMSIOStatus status;
		private ElleviaSMSRequestType requestType;
		private string deviceName;
		private int deviceID;
		private DateTimeOffset time;
		private string serverHost;
		private int actionID;

		public GCore_Action_SMSIONotification(ElleviaSMSIOStatus initStatus, ElleviaSMSRequestType initRequestType, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
		{
			// As in the other constructors, the finally block disposes only when an assignment
			// throws first.
			bool release = false;
			try
			{
				// FromNativeAction accepts only actions with this code.
				ActionCode = GCoreActionCode.ac_SMSIONotification;
				status = initStatus;
				requestType = initRequestType;
				deviceName = initDeviceName;
				deviceID = initDeviceID;
				time = initTime;
				serverHost = initServerHost;
				actionID = initActionID;
				release = true;
			}
			finally
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSMSIOStatus aStatus
		{
			get { return status; }
			set { status = value; }
		}

		public ElleviaSMSRequestType aRequestType
		{
			get { return requestType; }
			set { requestType = value; }
		}

		public string aDeviceName
		{
			get { return deviceName; }
			set { deviceName = value; }
		}

		public int aDeviceID
		{
			get { return deviceID; }
			set { deviceID = value; }
		}

		public DateTimeOffset aTime
		{
			get { return time; }
			set { time = value; }
		}

		public string aServerHost
		{
			get { return serverHost; }
			set { serverHost = value; }
		}

		public int aActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// Parameters are written only when a native action was created.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// Parameter name "Status" is shared with the operator and system classes. Each of
				// those has its own enum type, so the action code decides how the int is read.
				Module1.SetParameter(nativeAction, "Status", (int)aStatus);
				Module1.SetParameter(nativeAction, "RequestType", (int)aRequestType);
				Module1.SetParameter(nativeAction, "DeviceName", aDeviceName);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "ServerHost", aServerHost);
				Module1.SetParameter(nativeAction, "ActionID", aActionID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SMSIONotification; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SMSIONotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any other action code returns null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMSIONotification))
			{
				// An absent Status or RequestType decodes to enum value 0; DeviceID and ActionID
				// become 0.
				GCore_Action_SMSIONotification action = new GCore_Action_SMSIONotification(
					(ElleviaSMSIOStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
					(ElleviaSMSRequestType)Module1.GetInt32(nativeAction, "RequestType").GetValueOrDefault(),
					Module1.GetString(nativeAction, "DeviceName"),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ServerHost"),
					Module1.GetInt32(nativeAction, "ActionID").GetValueOrDefault());
				// Copies the native action's extra properties after construction.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Notification about an operator.
	/// </summary>
	public class GCore_Action_SMSOperatorNotification : ElleviaAction
	{
		private ElleviaSMSOperatorStatus status;
		private string name;
		/// <summary>
		/// Backs aID and travels as the parameter "ID". It is separate from actionID, which every
		/// class here sends as "ActionID".
		/// </summary>
		private int iD;
		private DateTimeOffset time;
		private string serverHost;
		private int actionID;

		public GCore_Action_SMSOperatorNotification(ElleviaSMSOperatorStatus initStatus, string initName, int initID, DateTimeOffset initTime, string initServerHost, int initActionID)
		{
			// Disposal in finally runs only if construction fails before this flag is set.
			bool release = false;
			try
			{
				// The code FromNativeAction tests for.
				ActionCode = GCoreActionCode.ac_SMSOperatorNotification;
				status = initStatus;
				name = initName;
				iD = initID;
				time = initTime;
				serverHost = initServerHost;
				actionID = initActionID;
				release = true;
			}
			finally
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSMSOperatorStatus aStatus
		{
			get { return status; }
			set { status = value; }
		}

		public string aName
		{
			get { return name; }
			set { name = value; }
		}

		public int aID
		{
			get { return iD; }
			set { iD = value; }
		}

		public DateTimeOffset aTime
		{
			get { return time; }
			set { time = value; }
		}

		public string aServerHost
		{
			get { return serverHost; }
			set { serverHost = value; }
		}

		public int aActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// On a null native action nothing is written and null is returned.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Status", (int)aStatus);
				Module1.SetParameter(nativeAction, "Name", aName);
				// Written under the name "ID", not "DeviceID"; decoding reads the same name.
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "ServerHost", aServerHost);
				Module1.SetParameter(nativeAction, "ActionID", aActionID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SMSOperatorNotification; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SMSOperatorNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Decoding happens only for ac_SMSOperatorNotification.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMSOperatorNotification))
			{
				// A missing ID decodes to 0, the same as a stored ID of 0.
				GCore_Action_SMSOperatorNotification action = new GCore_Action_SMSOperatorNotification(
					(ElleviaSMSOperatorStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ServerHost"),
					Module1.GetInt32(nativeAction, "ActionID").GetValueOrDefault());
				// Copies the remaining native properties after construction.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Notification about the state of the access system.
	/// </summary>
	public class GCore_Action_SMSSystemInformation : ElleviaAction
	{
		/// <summary>
		/// This action has no device name or device ID: only status, text, time, host and action
		/// ID.
		/// </summary>
		private ElleviaSMSSystemStatus status;
		private string information;
		private DateTimeOffset time;
		private string serverHost;
		private int actionID;

		public GCore_Action_SMSSystemInformation(ElleviaSMSSystemStatus initStatus, string initInformation, DateTimeOffset initTime, string initServerHost, int initActionID)
		{
			// Same guard: disposal only if an assignment throws before this line.
			bool release = false;
			try
			{
				// FromNativeAction accepts only this code.
				ActionCode = GCoreActionCode.ac_SMSSystemInformation;
				status = initStatus;
				information = initInformation;
				time = initTime;
				serverHost = initServerHost;
				actionID = initActionID;
				release = true;
			}
			finally
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSMSSystemStatus aStatus
		{
			get { return status; }
			set { status = value; }
		}

		public string aInformation
		{
			get { return information; }
			set { information = value; }
		}

		public DateTimeOffset aTime
		{
			get { return time; }
			set { time = value; }
		}

		public string aServerHost
		{
			get { return serverHost; }
			set { serverHost = value; }
		}

		public int aActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// Nothing is written when no native action was created.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// Status is written as int under "Status" and read back with the same name.
				Module1.SetParameter(nativeAction, "Status", (int)aStatus);
				Module1.SetParameter(nativeAction, "Information", aInformation);
				Module1.SetParameter(nativeAction, "Time", aTime);
				Module1.SetParameter(nativeAction, "ServerHost", aServerHost);
				Module1.SetParameter(nativeAction, "ActionID", aActionID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SMSSystemInformation; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SMSSystemInformation FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any other action code gives null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMSSystemInformation))
			{
				// Five values in constructor order. An absent Status becomes enum value 0 and an
				// absent ActionID becomes 0.
				GCore_Action_SMSSystemInformation action = new GCore_Action_SMSSystemInformation(
					(ElleviaSMSSystemStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Information"),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ServerHost"),
					Module1.GetInt32(nativeAction, "ActionID").GetValueOrDefault());
				// Copies the native action's other properties after construction.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
