/*
 * Wraps alarm, access, fire, intercom and intrusion messages as ElleviaAction subclasses that
 * convert to and from a native CElleviaAction. Each constructor stamps its GCoreActionCode and
 * copies its arguments into fields. ToNativeAction has Module1 create a native action for the
 * object and writes every field under a fixed parameter name. FromNativeAction checks the code,
 * reads those names back and rebuilds the object through the constructor. The names and the
 * positional argument order tie the two directions together, so a field change must be made in
 * both. Event classes keep nullable fields, while command and response classes decode a null
 * integer read as 0.
 */
using System;
using ALVEZO.Ellevia.Wrapper ;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Carries one access event as twenty-one values. All numeric, boolean, enum and time values
	/// are Nullable, so any of them can be left unset as null instead of being forced to zero or
	/// false. Strings may be null as well.
	/// </summary>
	public class GCore_Action_LenelAccessEvent
		: ElleviaAction
	{
		/// <summary>
		/// Stores every argument as given, with no validation. FromNativeAction passes decoded
		/// values by position in exactly this order. Several neighbouring parameters share a type:
		/// Panel and Device are both strings, and AreaEnteredID and AreaExitedID are both int?.
		/// Swapping them would still compile while exchanging their contents.
		/// </summary>
		public	GCore_Action_LenelAccessEvent(System.Nullable <ElleviaLenelEventID> initSubType, System.String initPanel, System.String initDevice, System.Nullable <System.Int32> initSecondaryDevice, System.Nullable <System.Int64> initCardNumber, System.Nullable <ElleviaLenelAccessResult> initAccessResult, System.Nullable <ElleviaLenelEventType> initType, System.String initDescription, System.Nullable <System.Int32> initSerialNumber, System.Nullable <System.DateTimeOffset> initTimeStamp, System.Nullable <System.Int32> initAreaEnteredID, System.Nullable <System.Int32> initAreaExitedID, System.String initAssetID, System.Nullable <System.Boolean> initCardholderEntered, System.Nullable <System.Boolean> initDuress, System.Nullable <System.Int32> initElevatorFloor, System.Nullable <System.Int32> initFacilityCode, System.Nullable <System.Boolean> initIsReadableCard, System.Nullable <System.Int32> initIssueCode, System.String initCommServerHostName, System.String initEventText		)
		{
			// Set to true only as the last step of the try block. The finally block uses it to
			// tell a normal exit from one caused by an exception.
			bool success = false ;
			try
			{
			    // The action code goes in first, so the object is tagged with its type before any
			    // field is set. FromNativeAction recognises native actions of this class by the
			    // same ac_LenelAccessEvent value, so the two must stay equal.
			    ActionCode = GCoreActionCode.ac_LenelAccessEvent ;
				this.subType = initSubType;
				this.panel = initPanel;
				this.device = initDevice;
				this.secondaryDevice = initSecondaryDevice;
				this.cardNumber = initCardNumber;
				this.accessResult = initAccessResult;
				this.type = initType;
				this.description = initDescription;
				this.serialNumber = initSerialNumber;
				this.timeStamp = initTimeStamp;
				this.areaEnteredID = initAreaEnteredID;
				this.areaExitedID = initAreaExitedID;
				this.assetID = initAssetID;
				this.cardholderEntered = initCardholderEntered;
				this.duress = initDuress;
				this.elevatorFloor = initElevatorFloor;
				this.facilityCode = initFacilityCode;
				this.isReadableCard = initIsReadableCard;
				this.issueCode = initIssueCode;
				this.commServerHostName = initCommServerHostName;
				this.eventText = initEventText;
				success = true ;
			}
			finally
			{
				// If success is still false, something in the try block threw. The base part is
				// then disposed through Dispose(true) before the exception propagates, and the
				// caller never receives the object.
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		/// <summary>
		/// Every property in these classes is a plain read-write pass-through to its backing field,
		/// with no checks. ToNativeAction reads the properties, so values changed after
		/// construction are the ones sent.
		/// </summary>
		public System.Nullable <ElleviaLenelEventID> aSubType {
			get {
				return this.subType;
			}
			set {
				this.subType = value;
			}
		}
		private System.Nullable <ElleviaLenelEventID> subType;

		public System.String aPanel {
			get {
				return this.panel;
			}
			set {
				this.panel = value;
			}
		}
		private System.String panel;

		public System.String aDevice {
			get {
				return this.device;
			}
			set {
				this.device = value;
			}
		}
		private System.String device;

		public System.Nullable <System.Int32> aSecondaryDevice {
			get {
				return this.secondaryDevice;
			}
			set {
				this.secondaryDevice = value;
			}
		}
		private System.Nullable <System.Int32> secondaryDevice;

		/// <summary>
		/// Card numbers are Int64, so this value is written as a 64-bit number and read back with
		/// GetInt64, not GetInt32.
		/// </summary>
		public System.Nullable <System.Int64> aCardNumber {
			get {
				return this.cardNumber;
			}
			set {
				this.cardNumber = value;
			}
		}
		private System.Nullable <System.Int64> cardNumber;

		public System.Nullable <ElleviaLenelAccessResult> aAccessResult {
			get {
				return this.accessResult;
			}
			set {
				this.accessResult = value;
			}
		}
		private System.Nullable <ElleviaLenelAccessResult> accessResult;

		public System.Nullable <ElleviaLenelEventType> aType {
			get {
				return this.type;
			}
			set {
				this.type = value;
			}
		}
		private System.Nullable <ElleviaLenelEventType> type;

		public System.String aDescription {
			get {
				return this.description;
			}
			set {
				this.description = value;
			}
		}
		private System.String description;

		public System.Nullable <System.Int32> aSerialNumber {
			get {
				return this.serialNumber;
			}
			set {
				this.serialNumber = value;
			}
		}
		private System.Nullable <System.Int32> serialNumber;

		/// <summary>
		/// Kept as DateTimeOffset so the offset travels with the time. Decoding fills it from
		/// Module1.GetDateTime.
		/// </summary>
		public System.Nullable <System.DateTimeOffset> aTimeStamp {
			get {
				return this.timeStamp;
			}
			set {
				this.timeStamp = value;
			}
		}
		private System.Nullable <System.DateTimeOffset> timeStamp;

		public System.Nullable <System.Int32> aAreaEnteredID {
			get {
				return this.areaEnteredID;
			}
			set {
				this.areaEnteredID = value;
			}
		}
		private System.Nullable <System.Int32> areaEnteredID;

		public System.Nullable <System.Int32> aAreaExitedID {
			get {
				return this.areaExitedID;
			}
			set {
				this.areaExitedID = value;
			}
		}
		private System.Nullable <System.Int32> areaExitedID;

		public System.String aAssetID {
			get {
				return this.assetID;
			}
			set {
				this.assetID = value;
			}
		}
		private System.String assetID;

		/// <summary>
		/// The three booleans in this class (CardholderEntered, Duress, IsReadableCard) are
		/// nullable, so an unknown value stays null rather than reading as false.
		/// </summary>
		public System.Nullable <System.Boolean> aCardholderEntered {
			get {
				return this.cardholderEntered;
			}
			set {
				this.cardholderEntered = value;
			}
		}
		private System.Nullable <System.Boolean> cardholderEntered;

		public System.Nullable <System.Boolean> aDuress {
			get {
				return this.duress;
			}
			set {
				this.duress = value;
			}
		}
		private System.Nullable <System.Boolean> duress;

		public System.Nullable <System.Int32> aElevatorFloor {
			get {
				return this.elevatorFloor;
			}
			set {
				this.elevatorFloor = value;
			}
		}
		private System.Nullable <System.Int32> elevatorFloor;

		public System.Nullable <System.Int32> aFacilityCode {
			get {
				return this.facilityCode;
			}
			set {
				this.facilityCode = value;
			}
		}
		private System.Nullable <System.Int32> facilityCode;

		public System.Nullable <System.Boolean> aIsReadableCard {
			get {
				return this.isReadableCard;
			}
			set {
				this.isReadableCard = value;
			}
		}
		private System.Nullable <System.Boolean> isReadableCard;

		public System.Nullable <System.Int32> aIssueCode {
			get {
				return this.issueCode;
			}
			set {
				this.issueCode = value;
			}
		}
		private System.Nullable <System.Int32> issueCode;

		public System.String aCommServerHostName {
			get {
				return this.commServerHostName;
			}
			set {
				this.commServerHostName = value;
			}
		}
		private System.String commServerHostName;

		public System.String aEventText {
			get {
				return this.eventText;
			}
			set {
				this.eventText = value;
			}
		}
		private System.String eventText;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// Module1 builds the native object from this managed action. A null result skips every
			// SetParameter call and is returned as is, so callers must check for null before using
			// the pointer.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// Enums are cast to int?, so each is sent as its underlying integer and a null
				// enum stays null. An enum member with underlying value 3 is written as 3, and
				// FromNativeAction casts it back to the same member.
				Module1.SetParameter(nativeAction, "SubType", (int?)aSubType);
				Module1.SetParameter(nativeAction, "Panel", aPanel);
				Module1.SetParameter(nativeAction, "Device", aDevice);
				Module1.SetParameter(nativeAction, "SecondaryDevice", aSecondaryDevice);
				// CardNumber is passed as long? and read back with GetInt64, so it keeps its
				// 64-bit width on both sides.
				Module1.SetParameter(nativeAction, "CardNumber", aCardNumber);
				Module1.SetParameter(nativeAction, "AccessResult", (int?)aAccessResult);
				Module1.SetParameter(nativeAction, "Type", (int?)aType);
				Module1.SetParameter(nativeAction, "Description", aDescription);
				Module1.SetParameter(nativeAction, "SerialNumber", aSerialNumber);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "AreaEnteredID", aAreaEnteredID);
				Module1.SetParameter(nativeAction, "AreaExitedID", aAreaExitedID);
				Module1.SetParameter(nativeAction, "AssetID", aAssetID);
				Module1.SetParameter(nativeAction, "CardholderEntered", aCardholderEntered);
				Module1.SetParameter(nativeAction, "Duress", aDuress);
				Module1.SetParameter(nativeAction, "ElevatorFloor", aElevatorFloor);
				Module1.SetParameter(nativeAction, "FacilityCode", aFacilityCode);
				Module1.SetParameter(nativeAction, "IsReadableCard", aIsReadableCard);
				Module1.SetParameter(nativeAction, "IssueCode", aIssueCode);
				Module1.SetParameter(nativeAction, "CommServerHostName", aCommServerHostName);
				// Each name written here is read back by the same string in FromNativeAction, so
				// renaming a parameter means changing both places.
				Module1.SetParameter(nativeAction, "EventText", aEventText);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAccessEvent; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAccessEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Only a native action carrying ac_LenelAccessEvent is decoded. Any other code gives
			// null, so a null result means the action belongs to some other class.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAccessEvent))
			{
				// Reads each value by the name ToNativeAction used and passes it in constructor
				// order. The int? results for SubType, AccessResult and Type are cast to the
				// nullable enums. Null stays null, and any integer is accepted, including one that
				// no member of the enum defines.
				GCore_Action_LenelAccessEvent action = new GCore_Action_LenelAccessEvent(
					(System.Nullable<ElleviaLenelEventID>)Module1.GetInt32(nativeAction, "SubType"),
					Module1.GetString(nativeAction, "Panel"),
					Module1.GetString(nativeAction, "Device"),
					Module1.GetInt32(nativeAction, "SecondaryDevice"),
					Module1.GetInt64(nativeAction, "CardNumber"),
					(System.Nullable<ElleviaLenelAccessResult>)Module1.GetInt32(nativeAction, "AccessResult"),
					(System.Nullable<ElleviaLenelEventType>)Module1.GetInt32(nativeAction, "Type"),
					Module1.GetString(nativeAction, "Description"),
					Module1.GetInt32(nativeAction, "SerialNumber"),
					Module1.GetDateTime(nativeAction, "TimeStamp"),
					Module1.GetInt32(nativeAction, "AreaEnteredID"),
					Module1.GetInt32(nativeAction, "AreaExitedID"),
					Module1.GetString(nativeAction, "AssetID"),
					Module1.GetBoolean(nativeAction, "CardholderEntered"),
					Module1.GetBoolean(nativeAction, "Duress"),
					Module1.GetInt32(nativeAction, "ElevatorFloor"),
					Module1.GetInt32(nativeAction, "FacilityCode"),
					Module1.GetBoolean(nativeAction, "IsReadableCard"),
					Module1.GetInt32(nativeAction, "IssueCode"),
					Module1.GetString(nativeAction, "CommServerHostName"),
					Module1.GetString(nativeAction, "EventText"));
				// The base Properties are filled from the same native action once the object
				// exists, because the constructor takes only the named parameters.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Carries a command with a method name, a name, a host name and four Int32 values. Unlike the
	/// event classes, its integers are not nullable, so none of them can be left unset.
	/// </summary>
	public class GCore_Action_LenelAlarmInput
		: ElleviaAction
	{
		/// <summary>
		/// Takes three strings followed by four Int32 values, which FromNativeAction supplies in
		/// this order. Because the four integers share one type, reordering them would compile
		/// while mixing up ID, PanelID, AlarmPanelID and InputID.
		/// </summary>
		public	GCore_Action_LenelAlarmInput(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initAlarmPanelID, System.Int32 initInputID		)
		{
			bool success = false ;
			try
			{
			    // Tags the object with ac_LenelAlarmInput, the code that FromNativeAction checks.
			    ActionCode = GCoreActionCode.ac_LenelAlarmInput ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.alarmPanelID = initAlarmPanelID;
				this.inputID = initInputID;
				success = true ;
			}
			finally
			{
				// As in every constructor in this file, the base is disposed only when the try
				// block did not finish.
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		/// <summary>
		/// The backing field is a plain int, so a decoded object always has a number here: 0 when
		/// the native read returned null.
		/// </summary>
		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aAlarmPanelID {
			get {
				return this.alarmPanelID;
			}
			set {
				this.alarmPanelID = value;
			}
		}
		private System.Int32 alarmPanelID;

		public System.Int32 aInputID {
			get {
				return this.inputID;
			}
			set {
				this.inputID = value;
			}
		}
		private System.Int32 inputID;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				// The Int32 values go in as plain int, so each is written with a concrete number
				// and never as null.
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "AlarmPanelID", aAlarmPanelID);
				Module1.SetParameter(nativeAction, "InputID", aInputID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAlarmInput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAlarmInput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Returns null for any native action not tagged ac_LenelAlarmInput, including its
			// response counterpart.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAlarmInput))
			{
				// GetValueOrDefault turns a null read into 0. If GetInt32 returns null for
				// InputID, aInputID becomes 0, which cannot be told apart from a real input number
				// 0. The strings are passed through and may be null.
				GCore_Action_LenelAlarmInput action = new GCore_Action_LenelAlarmInput(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AlarmPanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "InputID").GetValueOrDefault());
				// Properties come from the native action after construction, as in every
				// FromNativeAction in this file.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Holds the values of GCore_Action_LenelAlarmInput plus an Int64 Status, under its own action
	/// code, so a request and its response never decode as each other.
	/// </summary>
	public class GCore_Action_LenelAlarmInputResponse
		: ElleviaAction
	{
		/// <summary>
		/// Takes the same first seven parameters as GCore_Action_LenelAlarmInput, in the same
		/// order, with Status last.
		/// </summary>
		public	GCore_Action_LenelAlarmInputResponse(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initAlarmPanelID, System.Int32 initInputID, System.Int64 initStatus		)
		{
			bool success = false ;
			try
			{
			    // ac_LenelAlarmInputResponse is the code that FromNativeAction below matches on.
			    ActionCode = GCoreActionCode.ac_LenelAlarmInputResponse ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.alarmPanelID = initAlarmPanelID;
				this.inputID = initInputID;
				this.status = initStatus;
				success = true ;
			}
			finally
			{
				// Reached with success false only after an exception in the assignments; the base
				// is disposed before the exception continues.
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aAlarmPanelID {
			get {
				return this.alarmPanelID;
			}
			set {
				this.alarmPanelID = value;
			}
		}
		private System.Int32 alarmPanelID;

		public System.Int32 aInputID {
			get {
				return this.inputID;
			}
			set {
				this.inputID = value;
			}
		}
		private System.Int32 inputID;

		/// <summary>
		/// Status is Int64: it is written as long and read with GetInt64, and a null read becomes 0
		/// through GetValueOrDefault.
		/// </summary>
		public System.Int64 aStatus {
			get {
				return this.status;
			}
			set {
				this.status = value;
			}
		}
		private System.Int64 status;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "AlarmPanelID", aAlarmPanelID);
				Module1.SetParameter(nativeAction, "InputID", aInputID);
				// Status is written last, after the values shared with the request.
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAlarmInputResponse; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAlarmInputResponse FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// A native GCore_Action_LenelAlarmInput has the same parameter names apart from Status
			// but a different code, so it yields null here.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAlarmInputResponse))
			{
				// Each integer, Status included, falls back to 0 when its read returns null.
				// Argument order matches the constructor exactly.
				GCore_Action_LenelAlarmInputResponse action = new GCore_Action_LenelAlarmInputResponse(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AlarmPanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "InputID").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Works like GCore_Action_LenelAlarmInput, with OutputID in place of InputID and an extra
	/// Int64 Duration.
	/// </summary>
	public class GCore_Action_LenelAlarmOutput
		: ElleviaAction
	{
		/// <summary>
		/// The last two parameters are OutputID then Duration, and FromNativeAction fills them in
		/// this order.
		/// </summary>
		public	GCore_Action_LenelAlarmOutput(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initAlarmPanelID, System.Int32 initOutputID, System.Int64 initDuration		)
		{
			bool success = false ;
			try
			{
			    // ac_LenelAlarmOutput is the value FromNativeAction requires before it decodes
			    // anything.
			    ActionCode = GCoreActionCode.ac_LenelAlarmOutput ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.alarmPanelID = initAlarmPanelID;
				this.outputID = initOutputID;
				this.duration = initDuration;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aAlarmPanelID {
			get {
				return this.alarmPanelID;
			}
			set {
				this.alarmPanelID = value;
			}
		}
		private System.Int32 alarmPanelID;

		public System.Int32 aOutputID {
			get {
				return this.outputID;
			}
			set {
				this.outputID = value;
			}
		}
		private System.Int32 outputID;

		/// <summary>
		/// Duration is Int64 and decoded with GetInt64. A null read becomes 0 rather than leaving
		/// the value unset.
		/// </summary>
		public System.Int64 aDuration {
			get {
				return this.duration;
			}
			set {
				this.duration = value;
			}
		}
		private System.Int64 duration;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "AlarmPanelID", aAlarmPanelID);
				Module1.SetParameter(nativeAction, "OutputID", aOutputID);
				// Duration is written under its own name, and FromNativeAction reads the same name
				// back.
				Module1.SetParameter(nativeAction, "Duration", aDuration);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAlarmOutput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAlarmOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any other action code, including ac_LenelAlarmOutputResponse, gives null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAlarmOutput))
			{
				// GetValueOrDefault fills 0 for any null read. For example, a null Duration
				// decodes as 0 and a null OutputID as output 0.
				GCore_Action_LenelAlarmOutput action = new GCore_Action_LenelAlarmOutput(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AlarmPanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "OutputID").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Duration").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Shares its first seven values with GCore_Action_LenelAlarmOutput but ends with an Int64
	/// Status instead of Duration, and carries its own response code.
	/// </summary>
	public class GCore_Action_LenelAlarmOutputResponse
		: ElleviaAction
	{
		/// <summary>
		/// Status takes the final position that Duration holds in the request class, and both are
		/// Int64.
		/// </summary>
		public	GCore_Action_LenelAlarmOutputResponse(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initAlarmPanelID, System.Int32 initOutputID, System.Int64 initStatus		)
		{
			bool success = false ;
			try
			{
			    // This code, not the field layout, is what separates this class from
			    // GCore_Action_LenelAlarmOutput when decoding.
			    ActionCode = GCoreActionCode.ac_LenelAlarmOutputResponse ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.alarmPanelID = initAlarmPanelID;
				this.outputID = initOutputID;
				this.status = initStatus;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aAlarmPanelID {
			get {
				return this.alarmPanelID;
			}
			set {
				this.alarmPanelID = value;
			}
		}
		private System.Int32 alarmPanelID;

		public System.Int32 aOutputID {
			get {
				return this.outputID;
			}
			set {
				this.outputID = value;
			}
		}
		private System.Int32 outputID;

		public System.Int64 aStatus {
			get {
				return this.status;
			}
			set {
				this.status = value;
			}
		}
		/// <summary>
		/// Stored as Int64, written as long and read with GetInt64.
		/// </summary>
		private System.Int64 status;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "AlarmPanelID", aAlarmPanelID);
				Module1.SetParameter(nativeAction, "OutputID", aOutputID);
				// Written under the name Status, which FromNativeAction reads back.
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAlarmOutputResponse; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAlarmOutputResponse FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Matches only ac_LenelAlarmOutputResponse; any other native action gives null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAlarmOutputResponse))
			{
				// Integers fall back to 0 on a null read, as in the other command and response
				// classes.
				GCore_Action_LenelAlarmOutputResponse action = new GCore_Action_LenelAlarmOutputResponse(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AlarmPanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "OutputID").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// A panel-level command made of method, name and host name, then ID, PanelID and a
	/// ControlType, all plain Int32.
	/// </summary>
	public class GCore_Action_LenelAlarmPanel
		: ElleviaAction
	{
		/// <summary>
		/// Takes six parameters in the order FromNativeAction passes them. The three Int32 values
		/// share a type, so their order matters.
		/// </summary>
		public	GCore_Action_LenelAlarmPanel(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initControlType		)
		{
			bool success = false ;
			try
			{
			    ActionCode = GCoreActionCode.ac_LenelAlarmPanel ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.controlType = initControlType;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		/// <summary>
		/// ControlType is a plain Int32, not an enum, so it is written and read without a cast and
		/// any integer is kept.
		/// </summary>
		public System.Int32 aControlType {
			get {
				return this.controlType;
			}
			set {
				this.controlType = value;
			}
		}
		private System.Int32 controlType;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				// ControlType is the last parameter written and is read back by the same name.
				Module1.SetParameter(nativeAction, "ControlType", aControlType);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAlarmPanel; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAlarmPanel FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Only ac_LenelAlarmPanel is accepted; anything else returns null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAlarmPanel))
			{
				// A null ControlType read decodes as 0, like ID and PanelID.
				GCore_Action_LenelAlarmPanel action = new GCore_Action_LenelAlarmPanel(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "ControlType").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Adds an Int64 Status to the values of GCore_Action_LenelAlarmPanel, under
	/// ac_LenelAlarmPanelResponse.
	/// </summary>
	public class GCore_Action_LenelAlarmPanelResponse
		: ElleviaAction
	{
		/// <summary>
		/// Takes the same six leading parameters as GCore_Action_LenelAlarmPanel, followed by
		/// Status.
		/// </summary>
		public	GCore_Action_LenelAlarmPanelResponse(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initControlType, System.Int64 initStatus		)
		{
			bool success = false ;
			try
			{
			    ActionCode = GCoreActionCode.ac_LenelAlarmPanelResponse ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.controlType = initControlType;
				this.status = initStatus;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aControlType {
			get {
				return this.controlType;
			}
			set {
				this.controlType = value;
			}
		}
		private System.Int32 controlType;

		/// <summary>
		/// Status is Int64, read with GetInt64, and becomes 0 when that read is null.
		/// </summary>
		public System.Int64 aStatus {
			get {
				return this.status;
			}
			set {
				this.status = value;
			}
		}
		private System.Int64 status;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "ControlType", aControlType);
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelAlarmPanelResponse; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelAlarmPanelResponse FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// A native GCore_Action_LenelAlarmPanel request yields null here because its code
			// differs.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelAlarmPanelResponse))
			{
				// Seven values in constructor order; each integer falls back to 0 on a null read.
				GCore_Action_LenelAlarmPanelResponse action = new GCore_Action_LenelAlarmPanelResponse(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "ControlType").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// An event-style action with eleven values. Like GCore_Action_LenelAccessEvent, it has
	/// nullable fields and SubType and Type enums, but it adds TroubleCode and has no card, area,
	/// asset or cardholder values.
	/// </summary>
	public class GCore_Action_LenelFireEvent
		: ElleviaAction
	{
		/// <summary>
		/// FromNativeAction passes its decoded values in exactly this order. Panel and Device are
		/// adjacent strings, and SecondaryDevice and TroubleCode are adjacent int? values, so
		/// swapping either pair would compile.
		/// </summary>
		public	GCore_Action_LenelFireEvent(System.Nullable <ElleviaLenelEventID> initSubType, System.String initPanel, System.String initDevice, System.Nullable <System.Int32> initSecondaryDevice, System.Nullable <System.Int32> initTroubleCode, System.Nullable <ElleviaLenelEventType> initType, System.String initDescription, System.Nullable <System.Int32> initSerialNumber, System.Nullable <System.DateTimeOffset> initTimeStamp, System.String initCommServerHostName, System.String initEventText		)
		{
			bool success = false ;
			try
			{
			    ActionCode = GCoreActionCode.ac_LenelFireEvent ;
				this.subType = initSubType;
				this.panel = initPanel;
				this.device = initDevice;
				this.secondaryDevice = initSecondaryDevice;
				this.troubleCode = initTroubleCode;
				this.type = initType;
				this.description = initDescription;
				this.serialNumber = initSerialNumber;
				this.timeStamp = initTimeStamp;
				this.commServerHostName = initCommServerHostName;
				this.eventText = initEventText;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.Nullable <ElleviaLenelEventID> aSubType {
			get {
				return this.subType;
			}
			set {
				this.subType = value;
			}
		}
		private System.Nullable <ElleviaLenelEventID> subType;

		public System.String aPanel {
			get {
				return this.panel;
			}
			set {
				this.panel = value;
			}
		}
		private System.String panel;

		public System.String aDevice {
			get {
				return this.device;
			}
			set {
				this.device = value;
			}
		}
		private System.String device;

		public System.Nullable <System.Int32> aSecondaryDevice {
			get {
				return this.secondaryDevice;
			}
			set {
				this.secondaryDevice = value;
			}
		}
		private System.Nullable <System.Int32> secondaryDevice;

		/// <summary>
		/// TroubleCode is a nullable Int32, so it stays null when unset instead of becoming 0.
		/// </summary>
		public System.Nullable <System.Int32> aTroubleCode {
			get {
				return this.troubleCode;
			}
			set {
				this.troubleCode = value;
			}
		}
		private System.Nullable <System.Int32> troubleCode;

		public System.Nullable <ElleviaLenelEventType> aType {
			get {
				return this.type;
			}
			set {
				this.type = value;
			}
		}
		private System.Nullable <ElleviaLenelEventType> type;

		public System.String aDescription {
			get {
				return this.description;
			}
			set {
				this.description = value;
			}
		}
		private System.String description;

		public System.Nullable <System.Int32> aSerialNumber {
			get {
				return this.serialNumber;
			}
			set {
				this.serialNumber = value;
			}
		}
		private System.Nullable <System.Int32> serialNumber;

		public System.Nullable <System.DateTimeOffset> aTimeStamp {
			get {
				return this.timeStamp;
			}
			set {
				this.timeStamp = value;
			}
		}
		private System.Nullable <System.DateTimeOffset> timeStamp;

		public System.String aCommServerHostName {
			get {
				return this.commServerHostName;
			}
			set {
				this.commServerHostName = value;
			}
		}
		private System.String commServerHostName;

		public System.String aEventText {
			get {
				return this.eventText;
			}
			set {
				this.eventText = value;
			}
		}
		private System.String eventText;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// SubType and Type go out as int?, keeping null and sending the underlying integer
				// otherwise.
				Module1.SetParameter(nativeAction, "SubType", (int?)aSubType);
				Module1.SetParameter(nativeAction, "Panel", aPanel);
				Module1.SetParameter(nativeAction, "Device", aDevice);
				Module1.SetParameter(nativeAction, "SecondaryDevice", aSecondaryDevice);
				Module1.SetParameter(nativeAction, "TroubleCode", aTroubleCode);
				Module1.SetParameter(nativeAction, "Type", (int?)aType);
				Module1.SetParameter(nativeAction, "Description", aDescription);
				Module1.SetParameter(nativeAction, "SerialNumber", aSerialNumber);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "CommServerHostName", aCommServerHostName);
				Module1.SetParameter(nativeAction, "EventText", aEventText);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelFireEvent; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelFireEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Decodes only ac_LenelFireEvent actions; any other code yields null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelFireEvent))
			{
				// The two enum reads are cast from int? back to the nullable enums. No value is
				// defaulted here, so nulls reach the fields unchanged.
				GCore_Action_LenelFireEvent action = new GCore_Action_LenelFireEvent(
					(System.Nullable<ElleviaLenelEventID>)Module1.GetInt32(nativeAction, "SubType"),
					Module1.GetString(nativeAction, "Panel"),
					Module1.GetString(nativeAction, "Device"),
					Module1.GetInt32(nativeAction, "SecondaryDevice"),
					Module1.GetInt32(nativeAction, "TroubleCode"),
					(System.Nullable<ElleviaLenelEventType>)Module1.GetInt32(nativeAction, "Type"),
					Module1.GetString(nativeAction, "Description"),
					Module1.GetInt32(nativeAction, "SerialNumber"),
					Module1.GetDateTime(nativeAction, "TimeStamp"),
					Module1.GetString(nativeAction, "CommServerHostName"),
					Module1.GetString(nativeAction, "EventText"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// The smallest event class, with seven values. Its ElleviaLenelEventID is held in aID rather
	/// than aSubType, and it has no Type, SerialNumber, host name or event text.
	/// </summary>
	public class GCore_Action_LenelGenericEvent
		: ElleviaAction
	{
		/// <summary>
		/// Takes seven parameters in the order FromNativeAction passes them. Panel and Device are
		/// both strings, so swapping them would compile.
		/// </summary>
		public	GCore_Action_LenelGenericEvent(System.Nullable <ElleviaLenelEventID> initID, System.String initPanel, System.String initDevice, System.Nullable <System.Int32> initSecondaryDevice, System.Nullable <System.Int64> initCardNumber, System.String initDescription, System.Nullable <System.DateTimeOffset> initTimeStamp		)
		{
			bool success = false ;
			try
			{
			    ActionCode = GCoreActionCode.ac_LenelGenericEvent ;
				this.id = initID;
				this.panel = initPanel;
				this.device = initDevice;
				this.secondaryDevice = initSecondaryDevice;
				this.cardNumber = initCardNumber;
				this.description = initDescription;
				this.timeStamp = initTimeStamp;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		/// <summary>
		/// This is the only enum in the class, and it travels under the parameter name ID.
		/// </summary>
		public System.Nullable <ElleviaLenelEventID> aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Nullable <ElleviaLenelEventID> id;

		public System.String aPanel {
			get {
				return this.panel;
			}
			set {
				this.panel = value;
			}
		}
		private System.String panel;

		public System.String aDevice {
			get {
				return this.device;
			}
			set {
				this.device = value;
			}
		}
		private System.String device;

		public System.Nullable <System.Int32> aSecondaryDevice {
			get {
				return this.secondaryDevice;
			}
			set {
				this.secondaryDevice = value;
			}
		}
		private System.Nullable <System.Int32> secondaryDevice;

		public System.Nullable <System.Int64> aCardNumber {
			get {
				return this.cardNumber;
			}
			set {
				this.cardNumber = value;
			}
		}
		private System.Nullable <System.Int64> cardNumber;

		public System.String aDescription {
			get {
				return this.description;
			}
			set {
				this.description = value;
			}
		}
		private System.String description;

		public System.Nullable <System.DateTimeOffset> aTimeStamp {
			get {
				return this.timeStamp;
			}
			set {
				this.timeStamp = value;
			}
		}
		private System.Nullable <System.DateTimeOffset> timeStamp;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				// aID is cast to int? like the other enums, so null stays null.
				Module1.SetParameter(nativeAction, "ID", (int?)aID);
				Module1.SetParameter(nativeAction, "Panel", aPanel);
				Module1.SetParameter(nativeAction, "Device", aDevice);
				Module1.SetParameter(nativeAction, "SecondaryDevice", aSecondaryDevice);
				Module1.SetParameter(nativeAction, "CardNumber", aCardNumber);
				Module1.SetParameter(nativeAction, "Description", aDescription);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelGenericEvent; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelGenericEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelGenericEvent))
			{
				// ID is read as int? and cast back to the nullable enum. CardNumber comes through
				// GetInt64, keeping its 64-bit width.
				GCore_Action_LenelGenericEvent action = new GCore_Action_LenelGenericEvent(
					(System.Nullable<ElleviaLenelEventID>)Module1.GetInt32(nativeAction, "ID"),
					Module1.GetString(nativeAction, "Panel"),
					Module1.GetString(nativeAction, "Device"),
					Module1.GetInt32(nativeAction, "SecondaryDevice"),
					Module1.GetInt64(nativeAction, "CardNumber"),
					Module1.GetString(nativeAction, "Description"),
					Module1.GetDateTime(nativeAction, "TimeStamp"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// An event-style action with twelve values. It uses the values of GCore_Action_LenelFireEvent,
	/// with nullable IntercomData and LineNumber in place of TroubleCode.
	/// </summary>
	public class GCore_Action_LenelIntercomEvent
		: ElleviaAction
	{
		/// <summary>
		/// SecondaryDevice, IntercomData and LineNumber are adjacent int? parameters, so swapping
		/// any two would compile while mixing their contents.
		/// </summary>
		public	GCore_Action_LenelIntercomEvent(System.Nullable <ElleviaLenelEventID> initSubType, System.String initPanel, System.String initDevice, System.Nullable <System.Int32> initSecondaryDevice, System.Nullable <System.Int32> initIntercomData, System.Nullable <System.Int32> initLineNumber, System.Nullable <ElleviaLenelEventType> initType, System.String initDescription, System.Nullable <System.Int32> initSerialNumber, System.Nullable <System.DateTimeOffset> initTimeStamp, System.String initCommServerHostName, System.String initEventText		)
		{
			bool success = false ;
			try
			{
			    ActionCode = GCoreActionCode.ac_LenelIntercomEvent ;
				this.subType = initSubType;
				this.panel = initPanel;
				this.device = initDevice;
				this.secondaryDevice = initSecondaryDevice;
				this.intercomData = initIntercomData;
				this.lineNumber = initLineNumber;
				this.type = initType;
				this.description = initDescription;
				this.serialNumber = initSerialNumber;
				this.timeStamp = initTimeStamp;
				this.commServerHostName = initCommServerHostName;
				this.eventText = initEventText;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.Nullable <ElleviaLenelEventID> aSubType {
			get {
				return this.subType;
			}
			set {
				this.subType = value;
			}
		}
		private System.Nullable <ElleviaLenelEventID> subType;

		public System.String aPanel {
			get {
				return this.panel;
			}
			set {
				this.panel = value;
			}
		}
		private System.String panel;

		public System.String aDevice {
			get {
				return this.device;
			}
			set {
				this.device = value;
			}
		}
		private System.String device;

		public System.Nullable <System.Int32> aSecondaryDevice {
			get {
				return this.secondaryDevice;
			}
			set {
				this.secondaryDevice = value;
			}
		}
		private System.Nullable <System.Int32> secondaryDevice;

		public System.Nullable <System.Int32> aIntercomData {
			get {
				return this.intercomData;
			}
			set {
				this.intercomData = value;
			}
		}
		private System.Nullable <System.Int32> intercomData;

		public System.Nullable <System.Int32> aLineNumber {
			get {
				return this.lineNumber;
			}
			set {
				this.lineNumber = value;
			}
		}
		private System.Nullable <System.Int32> lineNumber;

		public System.Nullable <ElleviaLenelEventType> aType {
			get {
				return this.type;
			}
			set {
				this.type = value;
			}
		}
		private System.Nullable <ElleviaLenelEventType> type;

		public System.String aDescription {
			get {
				return this.description;
			}
			set {
				this.description = value;
			}
		}
		private System.String description;

		public System.Nullable <System.Int32> aSerialNumber {
			get {
				return this.serialNumber;
			}
			set {
				this.serialNumber = value;
			}
		}
		private System.Nullable <System.Int32> serialNumber;

		public System.Nullable <System.DateTimeOffset> aTimeStamp {
			get {
				return this.timeStamp;
			}
			set {
				this.timeStamp = value;
			}
		}
		private System.Nullable <System.DateTimeOffset> timeStamp;

		public System.String aCommServerHostName {
			get {
				return this.commServerHostName;
			}
			set {
				this.commServerHostName = value;
			}
		}
		private System.String commServerHostName;

		public System.String aEventText {
			get {
				return this.eventText;
			}
			set {
				this.eventText = value;
			}
		}
		private System.String eventText;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "SubType", (int?)aSubType);
				Module1.SetParameter(nativeAction, "Panel", aPanel);
				Module1.SetParameter(nativeAction, "Device", aDevice);
				Module1.SetParameter(nativeAction, "SecondaryDevice", aSecondaryDevice);
				// IntercomData and LineNumber are written as int?, so an unset value is passed as
				// null.
				Module1.SetParameter(nativeAction, "IntercomData", aIntercomData);
				Module1.SetParameter(nativeAction, "LineNumber", aLineNumber);
				Module1.SetParameter(nativeAction, "Type", (int?)aType);
				Module1.SetParameter(nativeAction, "Description", aDescription);
				Module1.SetParameter(nativeAction, "SerialNumber", aSerialNumber);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "CommServerHostName", aCommServerHostName);
				Module1.SetParameter(nativeAction, "EventText", aEventText);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntercomEvent; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntercomEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Decodes only ac_LenelIntercomEvent; every other code returns null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntercomEvent))
			{
				// Twelve values are read by name in constructor order, with the two enum reads
				// cast from int? and all other values passed as read.
				GCore_Action_LenelIntercomEvent action = new GCore_Action_LenelIntercomEvent(
					(System.Nullable<ElleviaLenelEventID>)Module1.GetInt32(nativeAction, "SubType"),
					Module1.GetString(nativeAction, "Panel"),
					Module1.GetString(nativeAction, "Device"),
					Module1.GetInt32(nativeAction, "SecondaryDevice"),
					Module1.GetInt32(nativeAction, "IntercomData"),
					Module1.GetInt32(nativeAction, "LineNumber"),
					(System.Nullable<ElleviaLenelEventType>)Module1.GetInt32(nativeAction, "Type"),
					Module1.GetString(nativeAction, "Description"),
					Module1.GetInt32(nativeAction, "SerialNumber"),
					Module1.GetDateTime(nativeAction, "TimeStamp"),
					Module1.GetString(nativeAction, "CommServerHostName"),
					Module1.GetString(nativeAction, "EventText"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// An intrusion-area command with AreaNumber and AreaType as Int32 and ArmState as Int64, none
	/// of them nullable.
	/// </summary>
	public class GCore_Action_LenelIntrusionArea
		: ElleviaAction
	{
		/// <summary>
		/// ArmState is the only Int64 and sits last; the four Int32 values before it share a type
		/// and must keep this order.
		/// </summary>
		public	GCore_Action_LenelIntrusionArea(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initAreaNumber, System.Int32 initAreaType, System.Int64 initArmState		)
		{
			bool success = false ;
			try
			{
			    ActionCode = GCoreActionCode.ac_LenelIntrusionArea ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.areaNumber = initAreaNumber;
				this.areaType = initAreaType;
				this.armState = initArmState;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aAreaNumber {
			get {
				return this.areaNumber;
			}
			set {
				this.areaNumber = value;
			}
		}
		private System.Int32 areaNumber;

		public System.Int32 aAreaType {
			get {
				return this.areaType;
			}
			set {
				this.areaType = value;
			}
		}
		private System.Int32 areaType;

		/// <summary>
		/// ArmState is Int64, read with GetInt64, and decodes as 0 when that read is null.
		/// </summary>
		public System.Int64 aArmState {
			get {
				return this.armState;
			}
			set {
				this.armState = value;
			}
		}
		private System.Int64 armState;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "AreaNumber", aAreaNumber);
				Module1.SetParameter(nativeAction, "AreaType", aAreaType);
				// ArmState is written last, under its own name.
				Module1.SetParameter(nativeAction, "ArmState", aArmState);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntrusionArea; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionArea FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Accepts only ac_LenelIntrusionArea; its response counterpart yields null here.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionArea))
			{
				// Every integer, ArmState included, falls back to 0 on a null read through
				// GetValueOrDefault.
				GCore_Action_LenelIntrusionArea action = new GCore_Action_LenelIntrusionArea(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AreaNumber").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AreaType").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "ArmState").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// The response counterpart of GCore_Action_LenelIntrusionArea: it has the same leading values,
	/// Status in place of ArmState, and its own action code.
	/// </summary>
	public class GCore_Action_LenelIntrusionAreaResponse
		: ElleviaAction
	{
		/// <summary>
		/// Status takes the final Int64 position that ArmState holds in the request class.
		/// </summary>
		public	GCore_Action_LenelIntrusionAreaResponse(System.String initMethod, System.String initName, System.String initHostname, System.Int32 initID, System.Int32 initPanelID, System.Int32 initAreaNumber, System.Int32 initAreaType, System.Int64 initStatus		)
		{
			bool success = false ;
			try
			{
			    // ac_LenelIntrusionAreaResponse is the value FromNativeAction requires.
			    ActionCode = GCoreActionCode.ac_LenelIntrusionAreaResponse ;
				this.method = initMethod;
				this.name = initName;
				this.hostname = initHostname;
				this.id = initID;
				this.panelID = initPanelID;
				this.areaNumber = initAreaNumber;
				this.areaType = initAreaType;
				this.status = initStatus;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aMethod {
			get {
				return this.method;
			}
			set {
				this.method = value;
			}
		}
		private System.String method;

		public System.String aName {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		private System.String name;

		public System.String aHostname {
			get {
				return this.hostname;
			}
			set {
				this.hostname = value;
			}
		}
		private System.String hostname;

		public System.Int32 aID {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}
		private System.Int32 id;

		public System.Int32 aPanelID {
			get {
				return this.panelID;
			}
			set {
				this.panelID = value;
			}
		}
		private System.Int32 panelID;

		public System.Int32 aAreaNumber {
			get {
				return this.areaNumber;
			}
			set {
				this.areaNumber = value;
			}
		}
		private System.Int32 areaNumber;

		public System.Int32 aAreaType {
			get {
				return this.areaType;
			}
			set {
				this.areaType = value;
			}
		}
		private System.Int32 areaType;

		public System.Int64 aStatus {
			get {
				return this.status;
			}
			set {
				this.status = value;
			}
		}
		private System.Int64 status;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "AreaNumber", aAreaNumber);
				Module1.SetParameter(nativeAction, "AreaType", aAreaType);
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntrusionAreaResponse; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionAreaResponse FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// A native GCore_Action_LenelIntrusionArea request has a different code and yields
			// null here.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionAreaResponse))
			{
				// Eight values are read in constructor order, and each integer becomes 0 when its
				// read returns null.
				GCore_Action_LenelIntrusionAreaResponse action = new GCore_Action_LenelIntrusionAreaResponse(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AreaNumber").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "AreaType").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				// Properties are copied from the native action after construction, as in the other
				// classes.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			// Null marks a native action of any other type; no parameter of it is read.
			return null;
		}
	}

}
