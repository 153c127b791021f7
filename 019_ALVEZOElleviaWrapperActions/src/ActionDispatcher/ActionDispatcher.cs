/*
 * Turns each action object from the TorvoZo, System, Backup, RemoteExport, SMS, DigitalContacts
 * and CameraNotification groups into an EventArgs subclass that can serve as the payload of a
 * standard .NET event. Each class has one public constructor that takes exactly one action of the
 * matching type and copies its members into private backing fields. Read/write properties expose
 * those fields. Each class also has a private parameterless constructor. The classes share no
 * state and derive directly from EventArgs. The action is read only once, inside the constructor,
 * so reassigning a property on one object is never seen on the other.
 */
using System;
using System.Runtime.InteropServices;
using WCoreActions = ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
#region TorvoZoActions

	/// <summary>
	/// Carries the five values of a TorvoZo exit action: interface name, exit message code,
	/// transaction ID, car park number and device ID.
	/// </summary>
	public class GCore_Action_TorvozoExitEventArgs : EventArgs
	{
		/// <summary>
		/// Copies each member through its property setter. The setters only store the value, so the
		/// order of these assignments has no effect on the result.
		/// </summary>
		public GCore_Action_TorvozoExitEventArgs(TorvoZoActions.GCore_Action_TorvozoExit initAction)
		{
			aInterfaceName = initAction.aInterfaceName;
			// The enum is copied as its raw value. A number that matches no named member of
			// ElleviaPlcTorvozoMsgCodeExit still passes through unchanged, because C# enums accept
			// any value of the underlying type.
			aMessageCode = initAction.aMessageCode;
			aTranscactionID = initAction.aTranscactionID;
			aCarParkNo = initAction.aCarParkNo;
			aDeviceID = initAction.aDeviceID;
		}
		
		/// <summary>
		/// Being private, this constructor leaves the action-taking constructor as the only way to
		/// build the object from outside. An instance made here would hold defaults: null strings
		/// and zero integers.
		/// </summary>
		private GCore_Action_TorvozoExitEventArgs():base()
		{
		}
		
		private string _aInterfaceName;
		public string aInterfaceName {
			get { return _aInterfaceName; }
			set { _aInterfaceName = value; }
		}
		
		private ElleviaPlcTorvozoMsgCodeExit _aMessageCode;
		public ElleviaPlcTorvozoMsgCodeExit aMessageCode {
			get { return _aMessageCode; }
			set { _aMessageCode = value; }
		}
		
		private string _aTranscactionID;
		public string aTranscactionID {
			get { return _aTranscactionID; }
			set { _aTranscactionID = value; }
		}
		
		private int _aCarParkNo;
		public int aCarParkNo {
			get { return _aCarParkNo; }
			set { _aCarParkNo = value; }
		}
		
		private int _aDeviceID;
		public int aDeviceID {
			get { return _aDeviceID; }
			set { _aDeviceID = value; }
		}
	}
	
	/// <summary>
	/// Has the same five members as the exit arguments, but its message code is the transaction
	/// enum type. The two message codes therefore cannot be assigned to each other without an
	/// explicit cast.
	/// </summary>
	public class GCore_Action_TorvozoTransactionEventArgs : EventArgs
	{
		public GCore_Action_TorvozoTransactionEventArgs(TorvoZoActions.GCore_Action_TorvozoTransaction initAction)
		{
			aInterfaceName = initAction.aInterfaceName;
			aMessageCode = initAction.aMessageCode;
			aTranscactionID = initAction.aTranscactionID;
			aCarParkNo = initAction.aCarParkNo;
			aDeviceID = initAction.aDeviceID;
		}
		
		private GCore_Action_TorvozoTransactionEventArgs():base()
		{
		}
		
		private string _aInterfaceName;
		public string aInterfaceName {
			get { return _aInterfaceName; }
			set { _aInterfaceName = value; }
		}
		
		private ElleviaPlcTorvozoMsgCodeTransaction _aMessageCode;
		public ElleviaPlcTorvozoMsgCodeTransaction aMessageCode {
			get { return _aMessageCode; }
			set { _aMessageCode = value; }
		}
		
		private string _aTranscactionID;
		public string aTranscactionID {
			get { return _aTranscactionID; }
			set { _aTranscactionID = value; }
		}
		
		private int _aCarParkNo;
		public int aCarParkNo {
			get { return _aCarParkNo; }
			set { _aCarParkNo = value; }
		}
		
		private int _aDeviceID;
		public int aDeviceID {
			get { return _aDeviceID; }
			set { _aDeviceID = value; }
		}
	}
#endregion

#region SystemActions

	/// <summary>
	/// Has no members. The constructor never reads initAction, so the argument's contents have no
	/// effect, and neither would a null if the action type allows one. Only the type of the object
	/// tells handlers what happened.
	/// </summary>
	public class GCore_Action_SMRPViewerClearedEventArgs : EventArgs
	{
		public GCore_Action_SMRPViewerClearedEventArgs(SystemActions.GCore_Action_SMRPViewerCleared initAction)
		{
		}
		
		private GCore_Action_SMRPViewerClearedEventArgs():base()
		{
		}
	}
	
	/// <summary>
	/// Holds the server string and media channel ID taken from a viewer-connected action.
	/// </summary>
	public class GCore_Action_SMRPViewerConnectedEventArgs : EventArgs
	{
		public GCore_Action_SMRPViewerConnectedEventArgs(SystemActions.GCore_Action_SMRPViewerConnected initAction)
		{
			aServer = initAction.aServer;
			aChannel = initAction.aChannel;
		}
		
		private GCore_Action_SMRPViewerConnectedEventArgs():base()
		{
		}
		
		private string _aServer;
		public string aServer {
			get { return _aServer; }
			set { _aServer = value; }
		}
		
		/// <summary>
		/// The channel ID is copied by plain assignment. If ElleviaMediaChannelID is a reference
		/// type, both objects refer to the same instance.
		/// </summary>
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel {
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}

	/// <summary>
	/// Copies subject, recipient, copy recipient, body and channel as they are. No address is
	/// parsed or checked here, and a null or empty string reaches the handler unchanged.
	/// </summary>
	public class GCore_Action_SMTPMailSendEventArgs : EventArgs
	{
		public GCore_Action_SMTPMailSendEventArgs(SystemActions.GCore_Action_SMTPMailSend initAction)
		{
			aSubject = initAction.aSubject;
			aTo = initAction.aTo;
			aCc = initAction.aCc;
			aBody = initAction.aBody;
			aChannel = initAction.aChannel;
		}
		
		private GCore_Action_SMTPMailSendEventArgs():base()
		{
		}
		
		private string _aSubject;
		public string aSubject {
			get { return _aSubject; }
			set { _aSubject = value; }
		}
		
		private string _aTo;
		public string aTo {
			get { return _aTo; }
			set { _aTo = value; }
		}
		
		private string _aCc;
		public string aCc {
			get { return _aCc; }
			set { _aCc = value; }
		}
		
		private string _aBody;
		public string aBody {
			get { return _aBody; }
			set { _aBody = value; }
		}
		
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel {
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}

	/// <summary>
	/// Has no payload, like the viewer-cleared arguments. The constructor ignores initAction
	/// entirely.
	/// </summary>
	public class GCore_Action_StopAllEventsEventArgs : EventArgs
	{
		public GCore_Action_StopAllEventsEventArgs(SystemActions.GCore_Action_StopAllEvents initAction)
		{
		}
		
		private GCore_Action_StopAllEventsEventArgs():base()
		{
		}
	}
	
	/// <summary>
	/// Identifies what to stop by an event type ID, which contrasts with the by-ID variant below
	/// that names a single event.
	/// </summary>
	public class GCore_Action_StopEventEventArgs : EventArgs
	{
		public GCore_Action_StopEventEventArgs(SystemActions.GCore_Action_StopEvent initAction)
		{
			aTypeID = initAction.aTypeID;
		}
		
		private GCore_Action_StopEventEventArgs():base()
		{
		}
		
		private ElleviaEventTypeID _aTypeID;
		public ElleviaEventTypeID aTypeID {
			get { return _aTypeID; }
			set { _aTypeID = value; }
		}
	}
	
	/// <summary>
	/// The event ID is a 64-bit value and is copied without narrowing, so IDs above Int32.MaxValue
	/// survive intact.
	/// </summary>
	public class GCore_Action_StopEventByIDEventArgs : EventArgs
	{
		public GCore_Action_StopEventByIDEventArgs(SystemActions.GCore_Action_StopEventByID initAction)
		{
			aEventID = initAction.aEventID;
		}
		
		private GCore_Action_StopEventByIDEventArgs():base()
		{
		}
		
		private Int64 _aEventID;
		public Int64 aEventID {
			get { return _aEventID; }
			set { _aEventID = value; }
		}
	}

	/// <summary>
	/// Carries source, message code, optional Windows error, description and XML info of a system
	/// error. It has the same shape as the warning arguments and differs only in type.
	/// </summary>
	public class GCore_Action_SystemErrorEventArgs : EventArgs
	{
		public GCore_Action_SystemErrorEventArgs(SystemActions.GCore_Action_SystemError initAction)
		{
			aSource = initAction.aSource;
			aMessage = initAction.aMessage;
			aWindowsError = initAction.aWindowsError;
			aDescription = initAction.aDescription;
			aXMLInfo = initAction.aXMLInfo;
		}
		
		private GCore_Action_SystemErrorEventArgs():base()
		{
		}
		
		private ElleviaPlcMessageSource _aSource;
		public ElleviaPlcMessageSource aSource {
			get { return _aSource; }
			set { _aSource = value; }
		}
		
		private ElleviaPlcMessageCode _aMessage;
		public ElleviaPlcMessageCode aMessage {
			get { return _aMessage; }
			set { _aMessage = value; }
		}
		
		/// <summary>
		/// The nullable is copied as is: null stays null, and a value such as 5 stays 5. Readers
		/// should test HasValue before using Value.
		/// </summary>
		private int? _aWindowsError;
		public int? aWindowsError {
			get { return _aWindowsError; }
			set { _aWindowsError = value; }
		}
		
		private string _aDescription;
		public string aDescription {
			get { return _aDescription; }
			set { _aDescription = value; }
		}
		
		/// <summary>
		/// The XML text is stored as a plain string. Nothing here parses it or checks that it is
		/// well formed.
		/// </summary>
		private string _aXMLInfo;
		public string aXMLInfo {
			get { return _aXMLInfo; }
			set { _aXMLInfo = value; }
		}
	}
	
	/// <summary>
	/// Matches the error arguments minus aWindowsError, so an info notification never carries a
	/// Windows error code.
	/// </summary>
	public class GCore_Action_SystemInfoEventArgs : EventArgs
	{
		public GCore_Action_SystemInfoEventArgs(SystemActions.GCore_Action_SystemInfo initAction)
		{
			aSource = initAction.aSource;
			aMessage = initAction.aMessage;
			aDescription = initAction.aDescription;
			aXMLInfo = initAction.aXMLInfo;
		}
		
		private GCore_Action_SystemInfoEventArgs():base()
		{
		}
		
		private ElleviaPlcMessageSource _aSource;
		public ElleviaPlcMessageSource aSource {
			get { return _aSource; }
			set { _aSource = value; }
		}
		
		private ElleviaPlcMessageCode _aMessage;
		public ElleviaPlcMessageCode aMessage {
			get { return _aMessage; }
			set { _aMessage = value; }
		}
		
		private string _aDescription;
		public string aDescription {
			get { return _aDescription; }
			set { _aDescription = value; }
		}
		
		private string _aXMLInfo;
		public string aXMLInfo {
			get { return _aXMLInfo; }
			set { _aXMLInfo = value; }
		}
	}
	
	/// <summary>
	/// Holds three change flags alongside the data they relate to, plus two user names, a host and
	/// a date. Every member is copied whatever the flags say. For example, aTimeRange is taken from
	/// the action even when aTimeRangeChanged is false, so a handler must check the flag before
	/// trusting the range.
	/// </summary>
	public class GCore_Action_SystemSettingsChangedEventArgs : EventArgs
	{
		public GCore_Action_SystemSettingsChangedEventArgs(SystemActions.GCore_Action_SystemSettingsChanged initAction)
		{
			aSetupChanged = initAction.aSetupChanged;
			aUser1 = initAction.aUser1;
			aUser2 = initAction.aUser2;
			aHost = initAction.aHost;
			aTimeRangeChanged = initAction.aTimeRangeChanged;
			aTimeRange = initAction.aTimeRange;
			aLicenceChanged = initAction.aLicenceChanged;
			aDate = initAction.aDate;
		}
		
		private GCore_Action_SystemSettingsChangedEventArgs():base()
		{
		}
		
		private bool _aSetupChanged;
		public bool  aSetupChanged {
			// MarshalAs U1 asks for this bool to cross an unmanaged boundary as a single byte, not
			// as the default four-byte Win32 BOOL. The same attribute pair appears on every bool
			// in this file.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aSetupChanged; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aSetupChanged = value; }
		}
		
		private string _aUser1;
		public string aUser1 {
			get { return _aUser1; }
			set { _aUser1 = value; }
		}
		
		private string _aUser2;
		public string aUser2 {
			get { return _aUser2; }
			set { _aUser2 = value; }
		}
		
		private string _aHost;
		public string aHost {
			get { return _aHost; }
			set { _aHost = value; }
		}
		
		private bool _aTimeRangeChanged;
		public bool aTimeRangeChanged {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aTimeRangeChanged; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aTimeRangeChanged = value; }
		}
		
		private ElleviaResourceID _aTimeRange;
		public ElleviaResourceID aTimeRange {
			get { return _aTimeRange; }
			set { _aTimeRange = value; }
		}
		
		private bool _aLicenceChanged;
		public bool  aLicenceChanged {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aLicenceChanged; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aLicenceChanged = value; }
		}
		
		/// <summary>
		/// DateTimeOffset is a value type, so the copy keeps both the instant and its offset, and
		/// later changes to the action's date do not affect it.
		/// </summary>
		private DateTimeOffset _aDate;
		public DateTimeOffset aDate {
			get { return _aDate; }
			set { _aDate = value; }
		}
	}
	
	/// <summary>
	/// Holds only the start date from the action.
	/// </summary>
	public class GCore_Action_SystemStartedEventArgs : EventArgs
	{
		public GCore_Action_SystemStartedEventArgs(SystemActions.GCore_Action_SystemStarted initAction)
		{
			aDate = initAction.aDate;
		}
		
		private GCore_Action_SystemStartedEventArgs():base()
		{
		}
		
		private DateTimeOffset _aDate;
		public DateTimeOffset aDate {
			get { return _aDate; }
			set { _aDate = value; }
		}
	}
	
	/// <summary>
	/// Holds the termination date and a flag copied from the action's aWindowsShutdown member.
	/// </summary>
	public class GCore_Action_SystemTerminatingEventArgs : EventArgs
	{
		public GCore_Action_SystemTerminatingEventArgs(SystemActions.GCore_Action_SystemTerminating initAction)
		{
			aDate = initAction.aDate;
			aWindowsShutdown = initAction.aWindowsShutdown;
		}
		
		private GCore_Action_SystemTerminatingEventArgs():base()
		{
		}
		
		private DateTimeOffset _aDate;
		public DateTimeOffset aDate {
			get { return _aDate; }
			set { _aDate = value; }
		}
		
		/// <summary>
		/// Stored as given. A false value is passed on just like a true one, with no default
		/// applied.
		/// </summary>
		private bool _aWindowsShutdown;
		public bool aWindowsShutdown {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aWindowsShutdown; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aWindowsShutdown = value; }
		}
	}

	/// <summary>
	/// Carries a timer ID and name. Nothing checks that the ID and name belong together or that the
	/// timer exists.
	/// </summary>
	public class GCore_Action_SystemTimerStartEventArgs : EventArgs
	{
		public GCore_Action_SystemTimerStartEventArgs(SystemActions.GCore_Action_SystemTimerStart initAction)
		{
			aTimerID = initAction.aTimerID;
			aTimerName = initAction.aTimerName;
		}
		
		private GCore_Action_SystemTimerStartEventArgs():base()
		{
		}
		
		private int _aTimerID;
		public int aTimerID {
			get { return _aTimerID; }
			set { _aTimerID = value; }
		}
		
		private string _aTimerName;
		public string aTimerName {
			get { return _aTimerName; }
			set { _aTimerName = value; }
		}
	}
	
	/// <summary>
	/// Has the same shape as the timer-start arguments. Only the class type separates a stop from a
	/// start.
	/// </summary>
	public class GCore_Action_SystemTimerStopEventArgs : EventArgs
	{
		public GCore_Action_SystemTimerStopEventArgs(SystemActions.GCore_Action_SystemTimerStop initAction)
		{
			aTimerID = initAction.aTimerID;
			aTimerName = initAction.aTimerName;
		}
		
		private GCore_Action_SystemTimerStopEventArgs():base()
		{
		}
		
		private int _aTimerID;
		public int aTimerID {
			get { return _aTimerID; }
			set { _aTimerID = value; }
		}
		
		private string _aTimerName;
		public string aTimerName {
			get { return _aTimerName; }
			set { _aTimerName = value; }
		}
	}

	/// <summary>
	/// Structurally identical to the error arguments, with the same five members in the same order.
	/// Handlers tell warning from error only by which class they receive.
	/// </summary>
	public class GCore_Action_SystemWarningEventArgs : EventArgs
	{
		public GCore_Action_SystemWarningEventArgs(SystemActions.GCore_Action_SystemWarning initAction)
		{
			aSource = initAction.aSource;
			aMessage = initAction.aMessage;
			aWindowsError = initAction.aWindowsError;
			aDescription = initAction.aDescription;
			aXMLInfo = initAction.aXMLInfo;
		}
		
		private GCore_Action_SystemWarningEventArgs():base()
		{
		}
		
		private ElleviaPlcMessageSource _aSource;
		public ElleviaPlcMessageSource aSource {
			get { return _aSource; }
			set { _aSource = value; }
		}
		
		private ElleviaPlcMessageCode _aMessage;
		public ElleviaPlcMessageCode aMessage {
			get { return _aMessage; }
			set { _aMessage = value; }
		}
		
		private int? _aWindowsError;
		public int? aWindowsError {
			get { return _aWindowsError; }
			set { _aWindowsError = value; }
		}
		
		private string _aDescription;
		public string aDescription {
			get { return _aDescription; }
			set { _aDescription = value; }
		}
		
		private string _aXMLInfo;
		public string aXMLInfo {
			get { return _aXMLInfo; }
			set { _aXMLInfo = value; }
		}
	}

	/// <summary>
	/// Starts events by type, like the stop arguments select by type, and adds an optional foreign
	/// key.
	/// </summary>
	public class GCore_Action_StartEventExEventArgs : EventArgs
	{
		public GCore_Action_StartEventExEventArgs(SystemActions.GCore_Action_StartEventEx initAction)
		{
			aTypeID = initAction.aTypeID;
			aForeignKey = initAction.aForeignKey;
		}
		
		private GCore_Action_StartEventExEventArgs():base()
		{
		}
		
		private ElleviaEventTypeID _aTypeID;
		public ElleviaEventTypeID aTypeID {
			get { return _aTypeID; }
			set { _aTypeID = value; }
		}
		
		/// <summary>
		/// The foreign key is nullable. When the action has none, the property reads null rather
		/// than zero, so zero and absent stay distinct.
		/// </summary>
		private Int64? _aForeignKey;
		public Int64? aForeignKey {
			get { return _aForeignKey; }
			set { _aForeignKey = value; }
		}
	}
#endregion

#region BackupActions

	/// <summary>
	/// Holds only the schedule resource ID from the backup action.
	/// </summary>
	public class GCore_Action_StartAutoBackupEventArgs : EventArgs
	{
		public GCore_Action_StartAutoBackupEventArgs(BackupActions.GCore_Action_StartAutoBackup initAction)
		{
			aSchedule = initAction.aSchedule;
		}
		
		private GCore_Action_StartAutoBackupEventArgs():base()
		{
		}
		
		private ElleviaResourceID _aSchedule;
		public ElleviaResourceID aSchedule {
			get { return _aSchedule; }
			set { _aSchedule = value; }
		}
	}
#endregion

#region RemoteExportActions

	/// <summary>
	/// Copies seven members of a remote export request: export and device GUIDs, backup format,
	/// channel, a selection window and a job ID string.
	/// </summary>
	public class GCore_Action_StartRemoteExportEventArgs : EventArgs
	{
		public GCore_Action_StartRemoteExportEventArgs(RemoteExportActions.GCore_Action_StartRemoteExport initAction)
		{
			aExportID = initAction.aExportID;
			aDevice = initAction.aDevice;
			aBackupFormat = initAction.aBackupFormat;
			aChannel = initAction.aChannel;
			// Begin and end are copied without comparison. A begin of 10:00 with an end of 09:00
			// reaches the handler exactly as given, so any ordering rule has to be enforced
			// elsewhere.
			aSelectionBegin = initAction.aSelectionBegin;
			aSelectionEnd = initAction.aSelectionEnd;
			aJobID = initAction.aJobID;
		}
		
		private GCore_Action_StartRemoteExportEventArgs():base()
		{
		}
		
		/// <summary>
		/// Guid is a value type, so each GUID is copied by value. Guid.Empty passes through like
		/// any other value.
		/// </summary>
		private Guid _aExportID;
		public Guid aExportID {
			get { return _aExportID; }
			set { _aExportID = value; }
		}
		
		private Guid _aDevice;
		public Guid aDevice {
			get { return _aDevice; }
			set { _aDevice = value; }
		}
		
		private ElleviaPlcBackupFormat _aBackupFormat;
		public ElleviaPlcBackupFormat aBackupFormat {
			get { return _aBackupFormat; }
			set { _aBackupFormat = value; }
		}
		
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel {
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		private DateTimeOffset _aSelectionBegin;
		public DateTimeOffset aSelectionBegin {
			get { return _aSelectionBegin; }
			set { _aSelectionBegin = value; }
		}
		
		private DateTimeOffset _aSelectionEnd;
		public DateTimeOffset aSelectionEnd {
			get { return _aSelectionEnd; }
			set { _aSelectionEnd = value; }
		}
		
		/// <summary>
		/// String here is the same type as string elsewhere in this file; the capitalised spelling
		/// is only the System alias.
		/// </summary>
		private String _aJobID;
		public String aJobID {
			get { return _aJobID; }
			set { _aJobID = value; }
		}
	}
	
	/// <summary>
	/// Carries a scene-store GUID, a cut list string, and pre-history and recording lengths.
	/// </summary>
	public class GCore_Action_StartSceneStoreEventArgs : EventArgs
	{
		public GCore_Action_StartSceneStoreEventArgs(RemoteExportActions.GCore_Action_StartSceneStore initAction)
		{
			aSceneStoreID = initAction.aSceneStoreID;
			aCutList = initAction.aCutList;
			aPreHistoryLength = initAction.aPreHistoryLength;
			aRecordingLength = initAction.aRecordingLength;
		}
		
		private GCore_Action_StartSceneStoreEventArgs():base()
		{
		}
		
		private Guid _aSceneStoreID;
		public Guid aSceneStoreID {
			get { return _aSceneStoreID; }
			set { _aSceneStoreID = value; }
		}
		
		private string _aCutList;
		public string aCutList {
			get { return _aCutList; }
			set { _aCutList = value; }
		}
		
		/// <summary>
		/// Both lengths are 64-bit integers copied raw. The code applies no unit conversion and no
		/// range check, so a negative length passes through.
		/// </summary>
		private Int64 _aPreHistoryLength;
		public Int64 aPreHistoryLength {
			get { return _aPreHistoryLength; }
			set { _aPreHistoryLength = value; }
		}
		
		private Int64 _aRecordingLength;
		public Int64 aRecordingLength {
			get { return _aRecordingLength; }
			set { _aRecordingLength = value; }
		}
	}
#endregion

#region SMSActions

	/// <summary>
	/// Holds the result of a card read with an optional error code, the card number, device name
	/// and ID, time, server host and action ID. The last three members also end every other SMS
	/// argument class. Because each class derives straight from EventArgs, no shared base exposes
	/// them.
	/// </summary>
	public class GCore_Action_SMSCardReaderNotificationEventArgs : EventArgs
	{
		public GCore_Action_SMSCardReaderNotificationEventArgs(SMSActions.GCore_Action_SMSCardReaderNotification initAction)
		{
			aAccessResult = initAction.aAccessResult;
			aErrorCode = initAction.aErrorCode;
			aCardNumber = initAction.aCardNumber;
			aDeviceName = initAction.aDeviceName;
			aDeviceID = initAction.aDeviceID;
			aTime = initAction.aTime;
			aServerHost = initAction.aServerHost;
			aActionID = initAction.aActionID;
		}
		
		private GCore_Action_SMSCardReaderNotificationEventArgs():base()
		{
		}
		
		private ElleviaSMSAccessResult _aAccessResult;
		public ElleviaSMSAccessResult aAccessResult {
			get { return _aAccessResult; }
			set { _aAccessResult = value; }
		}
		
		/// <summary>
		/// The nullable error code stays null when the action carries none, even if aAccessResult
		/// is set.
		/// </summary>
		private ElleviaSMSCardReaderError? _aErrorCode;
		public ElleviaSMSCardReaderError? aErrorCode {
			get { return _aErrorCode; }
			set { _aErrorCode = value; }
		}
		
		/// <summary>
		/// Kept as Int64 end to end, so card numbers beyond the 32-bit range are not truncated.
		/// </summary>
		private Int64 _aCardNumber;
		public Int64 aCardNumber {
			get { return _aCardNumber; }
			set { _aCardNumber = value; }
		}
		
		private string _aDeviceName;
		public string aDeviceName {
			get { return _aDeviceName; }
			set { _aDeviceName = value; }
		}
		
		private int _aDeviceID;
		public int aDeviceID {
			get { return _aDeviceID; }
			set { _aDeviceID = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private string _aServerHost;
		public string aServerHost {
			get { return _aServerHost; }
			set { _aServerHost = value; }
		}
		
		private int _aActionID;
		public int aActionID {
			get { return _aActionID; }
			set { _aActionID = value; }
		}
	}
	
	/// <summary>
	/// Pairs a door state with the request type, then the common device, time, host and action ID
	/// members.
	/// </summary>
	public class GCore_Action_SMSDoorEventEventArgs : EventArgs
	{
		public GCore_Action_SMSDoorEventEventArgs(SMSActions.GCore_Action_SMSDoorEvent initAction)
		{
			aDoorState = initAction.aDoorState;
			aRequestType = initAction.aRequestType;
			aDeviceName = initAction.aDeviceName;
			aDeviceID = initAction.aDeviceID;
			aTime = initAction.aTime;
			aServerHost = initAction.aServerHost;
			aActionID = initAction.aActionID;
		}
		
		private GCore_Action_SMSDoorEventEventArgs():base()
		{
		}
		
		private ElleviaSMSDoorState _aDoorState;
		public ElleviaSMSDoorState aDoorState {
			get { return _aDoorState; }
			set { _aDoorState = value; }
		}
		
		private ElleviaSMSRequestType _aRequestType;
		public ElleviaSMSRequestType aRequestType {
			get { return _aRequestType; }
			set { _aRequestType = value; }
		}
		
		private string _aDeviceName;
		public string aDeviceName {
			get { return _aDeviceName; }
			set { _aDeviceName = value; }
		}
		
		private int _aDeviceID;
		public int aDeviceID {
			get { return _aDeviceID; }
			set { _aDeviceID = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private string _aServerHost;
		public string aServerHost {
			get { return _aServerHost; }
			set { _aServerHost = value; }
		}
		
		private int _aActionID;
		public int aActionID {
			get { return _aActionID; }
			set { _aActionID = value; }
		}
	}
	
	/// <summary>
	/// Carries intercom information plus caller and callee strings, which are copied as is and may
	/// be null or empty.
	/// </summary>
	public class GCore_Action_SMSIntercomNotificationEventArgs : EventArgs
	{
		public GCore_Action_SMSIntercomNotificationEventArgs(SMSActions.GCore_Action_SMSIntercomNotification initAction)
		{
			aInformation = initAction.aInformation;
			aCaller = initAction.aCaller;
			aCallee = initAction.aCallee;
			aDeviceName = initAction.aDeviceName;
			aDeviceID = initAction.aDeviceID;
			aTime = initAction.aTime;
			aServerHost = initAction.aServerHost;
			aActionID = initAction.aActionID;
		}
		
		private GCore_Action_SMSIntercomNotificationEventArgs():base()
		{
		}
		
		private ElleviaSMSInterComInformation _aInformation;
		public ElleviaSMSInterComInformation aInformation {
			get { return _aInformation; }
			set { _aInformation = value; }
		}
		
		private string _aCaller;
		public string aCaller {
			get { return _aCaller; }
			set { _aCaller = value; }
		}
		
		private string _aCallee;
		public string aCallee {
			get { return _aCallee; }
			set { _aCallee = value; }
		}
		
		private string _aDeviceName;
		public string aDeviceName {
			get { return _aDeviceName; }
			set { _aDeviceName = value; }
		}
		
		private int _aDeviceID;
		public int aDeviceID {
			get { return _aDeviceID; }
			set { _aDeviceID = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private string _aServerHost;
		public string aServerHost {
			get { return _aServerHost; }
			set { _aServerHost = value; }
		}
		
		private int _aActionID;
		public int aActionID {
			get { return _aActionID; }
			set { _aActionID = value; }
		}
	}
	
	/// <summary>
	/// Has the same shape as the door-event arguments but with an IO status in place of the door
	/// state, and it uses the same request type enum.
	/// </summary>
	public class GCore_Action_SMSIONotificationEventArgs : EventArgs
	{
		public GCore_Action_SMSIONotificationEventArgs(SMSActions.GCore_Action_SMSIONotification initAction)
		{
			aStatus = initAction.aStatus;
			aRequestType = initAction.aRequestType;
			aDeviceName = initAction.aDeviceName;
			aDeviceID = initAction.aDeviceID;
			aTime = initAction.aTime;
			aServerHost = initAction.aServerHost;
			aActionID = initAction.aActionID;
		}
		
		private GCore_Action_SMSIONotificationEventArgs():base()
		{
		}
		
		private ElleviaSMSIOStatus _aStatus;
		public ElleviaSMSIOStatus aStatus {
			get { return _aStatus; }
			set { _aStatus = value; }
		}
		
		private ElleviaSMSRequestType _aRequestType;
		public ElleviaSMSRequestType aRequestType {
			get { return _aRequestType; }
			set { _aRequestType = value; }
		}
		
		private string _aDeviceName;
		public string aDeviceName {
			get { return _aDeviceName; }
			set { _aDeviceName = value; }
		}
		
		private int _aDeviceID;
		public int aDeviceID {
			get { return _aDeviceID; }
			set { _aDeviceID = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private string _aServerHost;
		public string aServerHost {
			get { return _aServerHost; }
			set { _aServerHost = value; }
		}
		
		private int _aActionID;
		public int aActionID {
			get { return _aActionID; }
			set { _aActionID = value; }
		}
	}
	
	/// <summary>
	/// Identifies the operator by aName and aID instead of the device name and device ID used by
	/// the other SMS classes.
	/// </summary>
	public class GCore_Action_SMSOperatorNotificationEventArgs : EventArgs
	{
		public GCore_Action_SMSOperatorNotificationEventArgs(SMSActions.GCore_Action_SMSOperatorNotification initAction)
		{
			aStatus = initAction.aStatus;
			aName = initAction.aName;
			aID = initAction.aID;
			aTime = initAction.aTime;
			aServerHost = initAction.aServerHost;
			aActionID = initAction.aActionID;
		}
		
		private GCore_Action_SMSOperatorNotificationEventArgs():base()
		{
		}
		
		private ElleviaSMSOperatorStatus _aStatus;
		public ElleviaSMSOperatorStatus aStatus {
			get { return _aStatus; }
			set { _aStatus = value; }
		}
		
		private string _aName;
		public string aName {
			get { return _aName; }
			set { _aName = value; }
		}
		
		private int _aID;
		public int aID {
			get { return _aID; }
			set { _aID = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private string _aServerHost;
		public string aServerHost {
			get { return _aServerHost; }
			set { _aServerHost = value; }
		}
		
		private int _aActionID;
		public int aActionID {
			get { return _aActionID; }
			set { _aActionID = value; }
		}
	}
	
	/// <summary>
	/// Carries a system status and a free-text information string, with no device fields.
	/// </summary>
	public class GCore_Action_SMSSystemInformationEventArgs : EventArgs
	{
		public GCore_Action_SMSSystemInformationEventArgs(SMSActions.GCore_Action_SMSSystemInformation initAction)
		{
			aStatus = initAction.aStatus;
			aInformation = initAction.aInformation;
			aTime = initAction.aTime;
			aServerHost = initAction.aServerHost;
			aActionID = initAction.aActionID;
		}
		
		private GCore_Action_SMSSystemInformationEventArgs():base()
		{
		}
		
		private ElleviaSMSSystemStatus _aStatus;
		public ElleviaSMSSystemStatus aStatus {
			get { return _aStatus; }
			set { _aStatus = value; }
		}
		
		private string _aInformation;
		public string aInformation {
			get { return _aInformation; }
			set { _aInformation = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private string _aServerHost;
		public string aServerHost {
			get { return _aServerHost; }
			set { _aServerHost = value; }
		}
		
		private int _aActionID;
		public int aActionID {
			get { return _aActionID; }
			set { _aActionID = value; }
		}
	}
#endregion

#region DigitalContactsActions

	/// <summary>
	/// Holds the IO device type, a string ID and an integer reading from a digital-contacts
	/// temperature action.
	/// </summary>
	public class GCore_Action_TemperatureEventArgs : EventArgs
	{
		public GCore_Action_TemperatureEventArgs(DigitalContactsActions.GCore_Action_Temperature initAction)
		{
			aSourceType = initAction.aSourceType;
			aID = initAction.aID;
			aTemperatureValue = initAction.aTemperatureValue;
		}
		
		private GCore_Action_TemperatureEventArgs():base()
		{
		}
		
		private ElleviaIODeviceType _aSourceType;
		public ElleviaIODeviceType aSourceType {
			get { return _aSourceType; }
			set { _aSourceType = value; }
		}
		
		private string _aID;
		public string aID {
			get { return _aID; }
			set { _aID = value; }
		}
		
		/// <summary>
		/// The integer reading is copied without scaling or unit handling, so the value the action
		/// held, such as 215, is exactly what the handler sees.
		/// </summary>
		private Int32 _aTemperatureValue;
		public Int32 aTemperatureValue {
			get { return _aTemperatureValue; }
			set { _aTemperatureValue = value; }
		}
	}
#endregion

#region CameraNotificationActions

	/// <summary>
	/// Carries a camera temperature detection: channel, temperature text, unit, area, time, state
	/// and numeric temperature.
	/// </summary>
	public class GCore_Action_TemperatureDetectionEventArgs : EventArgs
	{
		public GCore_Action_TemperatureDetectionEventArgs(CameraNotificationActions.GCore_Action_TemperatureDetection initAction)
		{
			aChannel = initAction.aChannel;
			// The string and the double temperature are copied independently. Nothing parses one
			// from the other, so they may disagree, and neither is converted by aTempUnit.
			aTemperatureStr = initAction.aTemperatureStr;
			aTempUnit = initAction.aTempUnit;
			aArea = initAction.aArea;
			aTime = initAction.aTime;
			aState = initAction.aState;
			aTemperature = initAction.aTemperature;
		}
		
		private GCore_Action_TemperatureDetectionEventArgs():base()
		{
		}
		
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel {
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		private string _aTemperatureStr;
		public string aTemperatureStr {
			get { return _aTemperatureStr; }
			set { _aTemperatureStr = value; }
		}
		
		private ElleviaTemperatureUnit _aTempUnit;
		public ElleviaTemperatureUnit aTempUnit {
			get { return _aTempUnit; }
			set { _aTempUnit = value; }
		}
		
		/// <summary>
		/// Copied by plain assignment. If ElleviaRect is a reference type, the action and these
		/// arguments share one rectangle instance.
		/// </summary>
		private ElleviaRect _aArea;
		public ElleviaRect aArea {
			get { return _aArea; }
			set { _aArea = value; }
		}
		
		private DateTimeOffset _aTime;
		public DateTimeOffset aTime {
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		private ElleviaTemperatureState _aState;
		public ElleviaTemperatureState aState {
			get { return _aState; }
			set { _aState = value; }
		}
		
		/// <summary>
		/// A double copied as is. NaN or infinity would also pass through unchecked.
		/// </summary>
		private Double _aTemperature;
		public Double aTemperature {
			get { return _aTemperature; }
			set { _aTemperature = value; }
		}
	}
#endregion
}
