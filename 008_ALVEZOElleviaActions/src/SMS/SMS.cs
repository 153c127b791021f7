using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using System;

namespace ALVEZO.Ellevia.Actions.SMS
{
	/// <summary>
	/// Sends a notification about a new card reader entry.
	/// 
	/// Contains information about a new card reader entry event.
	/// </summary>
	public class SMSCardReaderNotification : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SMSCardReaderNotification(AccessResult, CardNumber, DeviceName, DeviceID, Time, ServerHost, ActionID)
		/// Sends a notification about a new card reader entry.
		/// </summary>
		public SMSCardReaderNotification(SMSAccessResult AccessResult, long CardNumber, string DeviceName, int DeviceID, DateTimeOffset Time, string ServerHost, int ActionID)
			: base("SMSCardReaderNotification")
		{
			// The constructor never sets ErrorCode. A caller reporting a denied access must assign
			// it separately, otherwise ErrorCodeExists stays false.
			this.AccessResult = AccessResult;
			this.CardNumber = CardNumber;
			this.DeviceName = DeviceName;
			this.DeviceID = DeviceID;
			this.Time = Time;
			this.ServerHost = ServerHost;
			this.ActionID = ActionID;
		}

		/// <summary>
		/// SMSCardReaderNotification()
		/// Sends a notification about a new card reader entry.
		/// </summary>
		public SMSCardReaderNotification() : base("SMSCardReaderNotification") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SMSCardReaderNotification(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the AccessResult parameter exist?
		/// </summary>
		public bool AccessResultExists() { return Parameters["AccessResult"].Exists(); }

		/// <summary>
		/// The access result.
		/// </summary>
		public SMSAccessResult AccessResult
		{
			// The value is cast without validation, so an unlisted result is kept as a raw int.
			get { return (SMSAccessResult)Parameters["AccessResult"].AsEnum(); }
			// The flag identifies the enum type as SMSAccessResult for the stored int.
			set { Parameters["AccessResult"].SetAsEnum((int)value, ParameterFlag.EnumSMSAccessResult); }
		}

		/// <summary>
		/// Does the ErrorCode parameter exist?
		/// </summary>
		public bool ErrorCodeExists() { return Parameters["ErrorCode"].Exists(); }

		/// <summary>
		/// The cause of the denied access.
		/// </summary>
		public SMSCardReaderError ErrorCode
		{
			// ErrorCode is only populated when something sets it explicitly, so check
			// ErrorCodeExists before relying on this value.
			get { return (SMSCardReaderError)Parameters["ErrorCode"].AsEnum(); }
			// The flag tags the int as an SMSCardReaderError. Changing the enum type requires
			// changing this flag to match.
			set { Parameters["ErrorCode"].SetAsEnum((int)value, ParameterFlag.EnumSMSCardReaderError); }
		}

		/// <summary>
		/// Does the CardNumber parameter exist?
		/// </summary>
		public bool CardNumberExists() { return Parameters["CardNumber"].Exists(); }

		/// <summary>
		/// The number of the identification card.
		/// </summary>
		public long CardNumber
		{
			// Card numbers use the 64-bit accessors. Switching to the 32-bit ones would truncate
			// numbers above the int range.
			get { return Parameters["CardNumber"].AsNumeric64Bit(); }
			set { Parameters["CardNumber"].SetAsNumeric64Bit(value); }
		}

		/// <summary>
		/// Does the DeviceName parameter exist?
		/// </summary>
		public bool DeviceNameExists() { return Parameters["DeviceName"].Exists(); }

		/// <summary>
		/// The name of the card reader.
		/// </summary>
		public String DeviceName
		{
			// The name is stored as given; nothing here trims it or checks it for emptiness.
			get { return Parameters["DeviceName"].AsString(); }
			set { Parameters["DeviceName"].SetAsString(value); }
		}

		/// <summary>
		/// Does the DeviceID parameter exist?
		/// </summary>
		public bool DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
		/// The ID of the card reader.
		/// </summary>
		public int DeviceID
		{
			// The reader ID is a signed 32-bit value and is not validated.
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the Time parameter exist?
		/// </summary>
		public bool TimeExists() { return Parameters["Time"].Exists(); }

		/// <summary>
		/// The time of the event.
		/// </summary>
		public DateTimeOffset Time
		{
			// The full DateTimeOffset, offset included, is handed to the parameter setter.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the ServerHost parameter exist?
		/// </summary>
		public bool ServerHostExists() { return Parameters["ServerHost"].Exists(); }

		/// <summary>
		/// The host name of the G-Core.
		/// </summary>
		public String ServerHost
		{
			// The host name is a free string and is not checked here.
			get { return Parameters["ServerHost"].AsString(); }
			set { Parameters["ServerHost"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ActionID parameter exist?
		/// </summary>
		public bool ActionIDExists() { return Parameters["ActionID"].Exists(); }

		/// <summary>
		/// The ID of the action that sent the message.
		/// </summary>
		public int ActionID
		{
			// The ActionID parameter is separate from the action's own name passed to the base
			// constructor.
			get { return Parameters["ActionID"].AsNumeric32Bit(); }
			set { Parameters["ActionID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sends a notification about an event that occurred on a door.
	/// 
	/// Contains information about an event that occurred on a door.
	/// </summary>
	public class SMSDoorEvent : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SMSDoorEvent(DoorState, RequestType, DeviceName, DeviceID, Time, ServerHost, ActionID)
		/// Sends a notification about an event that occurred on a door.
		/// </summary>
		public SMSDoorEvent(SMSDoorState DoorState, SMSRequestType RequestType, string DeviceName, int DeviceID, DateTimeOffset Time, string ServerHost, int ActionID)
			: base("SMSDoorEvent")
		{
			// The values are written into Parameters via the setters. A parameterless construction
			// leaves all of them unset.
			this.DoorState = DoorState;
			this.RequestType = RequestType;
			this.DeviceName = DeviceName;
			this.DeviceID = DeviceID;
			this.Time = Time;
			this.ServerHost = ServerHost;
			this.ActionID = ActionID;
		}

		/// <summary>
		/// SMSDoorEvent()
		/// Sends a notification about an event that occurred on a door.
		/// </summary>
		public SMSDoorEvent() : base("SMSDoorEvent") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SMSDoorEvent(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the DoorState parameter exist?
		/// </summary>
		public bool DoorStateExists() { return Parameters["DoorState"].Exists(); }

		/// <summary>
		/// The event that occurred on a door.
		/// </summary>
		public SMSDoorState DoorState
		{
			// The cast is unchecked, so unknown door states are kept as raw ints.
			get { return (SMSDoorState)Parameters["DoorState"].AsEnum(); }
			// The flag must stay EnumSMSDoorState so the stored int keeps its type tag.
			set { Parameters["DoorState"].SetAsEnum((int)value, ParameterFlag.EnumSMSDoorState); }
		}

		/// <summary>
		/// Does the RequestType parameter exist?
		/// </summary>
		public bool RequestTypeExists() { return Parameters["RequestType"].Exists(); }

		/// <summary>
		/// The type of door event.
		/// </summary>
		public SMSRequestType RequestType
		{
			// SMSRequestType is shared with SMSIONotification and is tagged with the same flag in
			// both.
			get { return (SMSRequestType)Parameters["RequestType"].AsEnum(); }
			// The flag identifies the enum type for the stored int.
			set { Parameters["RequestType"].SetAsEnum((int)value, ParameterFlag.EnumSMSRequestType); }
		}

		/// <summary>
		/// Does the DeviceName parameter exist?
		/// </summary>
		public bool DeviceNameExists() { return Parameters["DeviceName"].Exists(); }

		/// <summary>
		/// The name of the door.
		/// </summary>
		public String DeviceName
		{
			get { return Parameters["DeviceName"].AsString(); }
			set { Parameters["DeviceName"].SetAsString(value); }
		}

		/// <summary>
		/// Does the DeviceID parameter exist?
		/// </summary>
		public bool DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
		/// The ID of the door.
		/// </summary>
		public int DeviceID
		{
			// The door ID is a signed 32-bit value with no validation.
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the Time parameter exist?
		/// </summary>
		public bool TimeExists() { return Parameters["Time"].Exists(); }

		/// <summary>
		/// The time the event occurred.
		/// </summary>
		public DateTimeOffset Time
		{
			// The event time is carried as a DateTimeOffset, so the offset is part of the value.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the ServerHost parameter exist?
		/// </summary>
		public bool ServerHostExists() { return Parameters["ServerHost"].Exists(); }

		/// <summary>
		/// The host name of the G-Core.
		/// </summary>
		public String ServerHost
		{
			// The host string is passed through unchanged.
			get { return Parameters["ServerHost"].AsString(); }
			set { Parameters["ServerHost"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ActionID parameter exist?
		/// </summary>
		public bool ActionIDExists() { return Parameters["ActionID"].Exists(); }

		/// <summary>
		/// The ID of the action that sent the message.
		/// </summary>
		public int ActionID
		{
			// The action ID is a signed 32-bit int.
			get { return Parameters["ActionID"].AsNumeric32Bit(); }
			set { Parameters["ActionID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sends a notification about an event that occurred on an intercom device.
	/// 
	/// Contains information about an intercom events.
	/// </summary>
	public class SMSIntercomNotification : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SMSIntercomNotification(Information, Caller, Callee, DeviceName, DeviceID, Time, ServerHost, ActionID)
		/// Sends a notification about an event that occurred on an intercom device.
		/// </summary>
		public SMSIntercomNotification(SMSInterComInformation Information, string Caller, string Callee, string DeviceName, int DeviceID, DateTimeOffset Time, string ServerHost, int ActionID)
			: base("SMSIntercomNotification")
		{
			// All eight values are written through the setters. Caller and Callee are separate
			// strings from DeviceName.
			this.Information = Information;
			this.Caller = Caller;
			this.Callee = Callee;
			this.DeviceName = DeviceName;
			this.DeviceID = DeviceID;
			this.Time = Time;
			this.ServerHost = ServerHost;
			this.ActionID = ActionID;
		}

		/// <summary>
		/// SMSIntercomNotification()
		/// Sends a notification about an event that occurred on an intercom device.
		/// </summary>
		public SMSIntercomNotification() : base("SMSIntercomNotification") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SMSIntercomNotification(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the Information parameter exist?
		/// </summary>
		public bool InformationExists() { return Parameters["Information"].Exists(); }

		/// <summary>
		/// The intercom event kind. Here "Information" holds an enum, whereas SMSSystemInformation
		/// uses the same key for a string, so the type depends on the action.
		/// </summary>
		public SMSInterComInformation Information
		{
			// The cast is unchecked, so unlisted values are kept as raw ints.
			get { return (SMSInterComInformation)Parameters["Information"].AsEnum(); }
			// The flag tags the int as SMSInterComInformation.
			set { Parameters["Information"].SetAsEnum((int)value, ParameterFlag.EnumSMSInterComInformation); }
		}

		/// <summary>
		/// Does the Caller parameter exist?
		/// </summary>
		public bool CallerExists() { return Parameters["Caller"].Exists(); }

		/// <summary>
		/// The calling intercom device.
		/// </summary>
		public String Caller
		{
			// The caller is stored as a free string.
			get { return Parameters["Caller"].AsString(); }
			set { Parameters["Caller"].SetAsString(value); }
		}

		/// <summary>
		/// Does the Callee parameter exist?
		/// </summary>
		public bool CalleeExists() { return Parameters["Callee"].Exists(); }

		/// <summary>
		/// The called intercom device.
		/// </summary>
		public String Callee
		{
			// The callee is stored as a free string.
			get { return Parameters["Callee"].AsString(); }
			set { Parameters["Callee"].SetAsString(value); }
		}

		/// <summary>
		/// Does the DeviceName parameter exist?
		/// </summary>
		public bool DeviceNameExists() { return Parameters["DeviceName"].Exists(); }

		/// <summary>
		/// The name of the calling intercom device.
		/// </summary>
		public String DeviceName
		{
			// DeviceName describes the calling device, so it may overlap with Caller.
			get { return Parameters["DeviceName"].AsString(); }
			set { Parameters["DeviceName"].SetAsString(value); }
		}

		/// <summary>
		/// Does the DeviceID parameter exist?
		/// </summary>
		public bool DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
		/// The ID of the calling intercom device.
		/// </summary>
		public int DeviceID
		{
			// The device ID is a signed 32-bit value with no validation.
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the Time parameter exist?
		/// </summary>
		public bool TimeExists() { return Parameters["Time"].Exists(); }

		/// <summary>
		/// The data and time of the system events.
		/// </summary>
		public DateTimeOffset Time
		{
			// The timestamp keeps its offset.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the ServerHost parameter exist?
		/// </summary>
		public bool ServerHostExists() { return Parameters["ServerHost"].Exists(); }

		/// <summary>
		/// The host name of the G-Core.
		/// </summary>
		public String ServerHost
		{
			// The host string is passed through unchanged.
			get { return Parameters["ServerHost"].AsString(); }
			set { Parameters["ServerHost"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ActionID parameter exist?
		/// </summary>
		public bool ActionIDExists() { return Parameters["ActionID"].Exists(); }

		/// <summary>
		/// The ID of the action that sent the message.
		/// </summary>
		public int ActionID
		{
			// The action ID is a signed 32-bit int.
			get { return Parameters["ActionID"].AsNumeric32Bit(); }
			set { Parameters["ActionID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sends a notification about a change of a digital port.
	/// 
	/// Contains information about the status change of a digital port.
	/// </summary>
	public class SMSIONotification : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SMSIONotification(Status, RequestType, DeviceName, DeviceID, Time, ServerHost, ActionID)
		/// Sends a notification about a change of a digital port.
		/// </summary>
		public SMSIONotification(SMSIOStatus Status, SMSRequestType RequestType, string DeviceName, int DeviceID, DateTimeOffset Time, string ServerHost, int ActionID)
			: base("SMSIONotification")
		{
			// The values are written through the setters; RequestType uses the same enum as the
			// door event.
			this.Status = Status;
			this.RequestType = RequestType;
			this.DeviceName = DeviceName;
			this.DeviceID = DeviceID;
			this.Time = Time;
			this.ServerHost = ServerHost;
			this.ActionID = ActionID;
		}

		/// <summary>
		/// SMSIONotification()
		/// Sends a notification about a change of a digital port.
		/// </summary>
		public SMSIONotification() : base("SMSIONotification") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SMSIONotification(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the Status parameter exist?
		/// </summary>
		public bool StatusExists() { return Parameters["Status"].Exists(); }

		/// <summary>
		/// The status that the digital port has now taken on.
		/// </summary>
		public SMSIOStatus Status
		{
			// The cast is unchecked, so unknown port states are kept as raw ints.
			get { return (SMSIOStatus)Parameters["Status"].AsEnum(); }
			// The flag tags the int as SMSIOStatus.
			set { Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumSMSIOStatus); }
		}

		/// <summary>
		/// Does the RequestType parameter exist?
		/// </summary>
		public bool RequestTypeExists() { return Parameters["RequestType"].Exists(); }

		/// <summary>
		/// The request that led to this switching.
		/// </summary>
		public SMSRequestType RequestType
		{
			// The same SMSRequestType flag is used here as in SMSDoorEvent.
			get { return (SMSRequestType)Parameters["RequestType"].AsEnum(); }
			// The flag identifies the enum type for the stored int.
			set { Parameters["RequestType"].SetAsEnum((int)value, ParameterFlag.EnumSMSRequestType); }
		}

		/// <summary>
		/// Does the DeviceName parameter exist?
		/// </summary>
		public bool DeviceNameExists() { return Parameters["DeviceName"].Exists(); }

		/// <summary>
		/// The name of the digital port.
		/// </summary>
		public String DeviceName
		{
			// The port name is passed through unchanged.
			get { return Parameters["DeviceName"].AsString(); }
			set { Parameters["DeviceName"].SetAsString(value); }
		}

		/// <summary>
		/// Does the DeviceID parameter exist?
		/// </summary>
		public bool DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
		/// The ID of the digital port.
		/// </summary>
		public int DeviceID
		{
			// The port ID is a signed 32-bit value.
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the Time parameter exist?
		/// </summary>
		public bool TimeExists() { return Parameters["Time"].Exists(); }

		/// <summary>
		/// The time of the event.
		/// </summary>
		public DateTimeOffset Time
		{
			// The timestamp keeps its offset.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the ServerHost parameter exist?
		/// </summary>
		public bool ServerHostExists() { return Parameters["ServerHost"].Exists(); }

		/// <summary>
		/// The host name of the G-Core.
		/// </summary>
		public String ServerHost
		{
			// The host string is passed through unchanged.
			get { return Parameters["ServerHost"].AsString(); }
			set { Parameters["ServerHost"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ActionID parameter exist?
		/// </summary>
		public bool ActionIDExists() { return Parameters["ActionID"].Exists(); }

		/// <summary>
		/// The ID of the action that sent the message.
		/// </summary>
		public int ActionID
		{
			// The action ID is a signed 32-bit int.
			get { return Parameters["ActionID"].AsNumeric32Bit(); }
			set { Parameters["ActionID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sends a notification about an event that occurred on an operator device.
	/// 
	/// Contains information about an operator event.
	/// </summary>
	public class SMSOperatorNotification : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SMSOperatorNotification(Status, Name, ID, Time, ServerHost, ActionID)
		/// Sends a notification about an event that occurred on an operator device.
		/// </summary>
		public SMSOperatorNotification(SMSOperatorStatus Status, string Name, int ID, DateTimeOffset Time, string ServerHost, int ActionID)
			: base("SMSOperatorNotification")
		{
			// The parameter keys here are "Name" and "ID", not "DeviceName" and "DeviceID" as in
			// the other notifications.
			this.Status = Status;
			this.Name = Name;
			this.ID = ID;
			this.Time = Time;
			this.ServerHost = ServerHost;
			this.ActionID = ActionID;
		}

		/// <summary>
		/// SMSOperatorNotification()
		/// Sends a notification about an event that occurred on an operator device.
		/// </summary>
		public SMSOperatorNotification() : base("SMSOperatorNotification") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SMSOperatorNotification(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the Status parameter exist?
		/// </summary>
		public bool StatusExists() { return Parameters["Status"].Exists(); }

		/// <summary>
		/// The current status of the operator.
		/// </summary>
		public SMSOperatorStatus Status
		{
			// The cast is unchecked, so unknown operator states are kept as raw ints.
			get { return (SMSOperatorStatus)Parameters["Status"].AsEnum(); }
			// The flag tags the int as SMSOperatorStatus.
			set { Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumSMSOperatorStatus); }
		}

		/// <summary>
		/// Does the Name parameter exist?
		/// </summary>
		public bool NameExists() { return Parameters["Name"].Exists(); }

		/// <summary>
		/// The name of the G-Code operator.
		/// </summary>
		public String Name
		{
			// The name is stored as given.
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ID parameter exist?
		/// </summary>
		public bool IDExists() { return Parameters["ID"].Exists(); }

		/// <summary>
		/// The ID of the G-Code operator.
		/// </summary>
		public int ID
		{
			// The operator ID uses the key "ID" and is a signed 32-bit value.
			get { return Parameters["ID"].AsNumeric32Bit(); }
			set { Parameters["ID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the Time parameter exist?
		/// </summary>
		public bool TimeExists() { return Parameters["Time"].Exists(); }

		/// <summary>
		/// The time of the event.
		/// </summary>
		public DateTimeOffset Time
		{
			// The timestamp keeps its offset.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the ServerHost parameter exist?
		/// </summary>
		public bool ServerHostExists() { return Parameters["ServerHost"].Exists(); }

		/// <summary>
		/// The host name of the G-Core.
		/// </summary>
		public String ServerHost
		{
			// The host string is passed through unchanged.
			get { return Parameters["ServerHost"].AsString(); }
			set { Parameters["ServerHost"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ActionID parameter exist?
		/// </summary>
		public bool ActionIDExists() { return Parameters["ActionID"].Exists(); }

		/// <summary>
		/// The ID of the action that sent the message.
		/// </summary>
		public int ActionID
		{
			// The action ID is a signed 32-bit int.
			get { return Parameters["ActionID"].AsNumeric32Bit(); }
			set { Parameters["ActionID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sends a notification about a status change of the system.
	/// 
	/// Contains system information.
	/// </summary>
	public class SMSSystemInformation : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SMSSystemInformation(Status, Time, ServerHost, ActionID)
		/// Sends a notification about a status change of the system.
		/// </summary>
		public SMSSystemInformation(SMSSystemStatus Status, DateTimeOffset Time, string ServerHost, int ActionID)
			: base("SMSSystemInformation")
		{
			// The constructor never sets Information. It must be assigned separately, otherwise
			// InformationExists stays false.
			this.Status = Status;
			this.Time = Time;
			this.ServerHost = ServerHost;
			this.ActionID = ActionID;
		}

		/// <summary>
		/// SMSSystemInformation()
		/// Sends a notification about a status change of the system.
		/// </summary>
		public SMSSystemInformation() : base("SMSSystemInformation") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SMSSystemInformation(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the Status parameter exist?
		/// </summary>
		public bool StatusExists() { return Parameters["Status"].Exists(); }

		/// <summary>
		/// The current status of the system.
		/// </summary>
		public SMSSystemStatus Status
		{
			// The cast is unchecked, so unknown system states are kept as raw ints.
			get { return (SMSSystemStatus)Parameters["Status"].AsEnum(); }
			// The flag tags the int as SMSSystemStatus.
			set { Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumSMSSystemStatus); }
		}

		/// <summary>
		/// Does the Information parameter exist?
		/// </summary>
		public bool InformationExists() { return Parameters["Information"].Exists(); }

		/// <summary>
		/// This parameter contains information about the event.
		/// </summary>
		public String Information
		{
			// Here "Information" is read as a string. Only set through the string accessor to keep
			// the stored type consistent.
			get { return Parameters["Information"].AsString(); }
			set { Parameters["Information"].SetAsString(value); }
		}

		/// <summary>
		/// Does the Time parameter exist?
		/// </summary>
		public bool TimeExists() { return Parameters["Time"].Exists(); }

		/// <summary>
		/// The time and date of the change of status.
		/// </summary>
		public DateTimeOffset Time
		{
			// The timestamp keeps its offset.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the ServerHost parameter exist?
		/// </summary>
		public bool ServerHostExists() { return Parameters["ServerHost"].Exists(); }

		/// <summary>
		/// The host name of the G-Core.
		/// </summary>
		public String ServerHost
		{
			// The host string is passed through unchanged.
			get { return Parameters["ServerHost"].AsString(); }
			set { Parameters["ServerHost"].SetAsString(value); }
		}

		/// <summary>
		/// Does the ActionID parameter exist?
		/// </summary>
		public bool ActionIDExists() { return Parameters["ActionID"].Exists(); }

		/// <summary>
		/// The ID of the action that sent the message.
		/// </summary>
		public int ActionID
		{
			// The action ID is a signed 32-bit int.
			get { return Parameters["ActionID"].AsNumeric32Bit(); }
			set { Parameters["ActionID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}
}
