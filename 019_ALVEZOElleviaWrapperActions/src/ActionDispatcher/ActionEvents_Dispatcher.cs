/*
 * Wraps many action objects from the POS, PP, camera control, system, VCA, digital contacts and
 * cash management action groups in EventArgs subclasses, so their values can be passed to standard
 * .NET event handlers. Each class has one public constructor that takes the matching action and
 * assigns its members, one by one, to auto-properties of the same name. Each class also has a
 * private parameterless constructor that leaves every property at its default. No class keeps a
 * reference to the action it was built from, and no class derives, checks or fills in a value, so
 * a handler sees exactly what the action held. Every property has a public setter, so a handler
 * can change values that later handlers of the same args instance will read.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// The widest args class here. Its twenty properties are filled in a single pass from the POS
    /// data action.
    /// </summary>
    public class GCore_Action_POSDataExEventArgs : EventArgs
    {
        #region Init 

        /// <summary>
        /// Each property is read from initAction once, at construction. Reassigning a property on
        /// initAction afterwards does not change these args. The three sale figures are copied as
        /// given and never derived from each other: with aUnits 3, aPricePerUnit 2.5 and no aPrice,
        /// aPrice stays null rather than becoming 7.5.
        /// </summary>
        public GCore_Action_POSDataExEventArgs(POSActions.GCore_Action_POSDataEx initAction)
        {
            aPOSName = initAction.aPOSName;
            aTimeStamp = initAction.aTimeStamp;
            aArticle = initAction.aArticle;
            aPrice = initAction.aPrice;
            aUnits = initAction.aUnits;
            aPricePerUnit = initAction.aPricePerUnit;
            aLine1 = initAction.aLine1;
            aLine2 = initAction.aLine2;
            aLine3 = initAction.aLine3;
            aLine4 = initAction.aLine4;
            aLine5 = initAction.aLine5;
            aUserID = initAction.aUserID;
            aUsername = initAction.aUsername;
            aActiontype = initAction.aActiontype;
            aInt32FieldC = initAction.aInt32FieldC;
            aInt32FieldD = initAction.aInt32FieldD;
            aInt64FieldA = initAction.aInt64FieldA;
            aInt64FieldB = initAction.aInt64FieldB;
            aInt64FieldC = initAction.aInt64FieldC;
            aInt64FieldD = initAction.aInt64FieldD;
        }

        /// <summary>
        /// Without an access modifier this constructor is private, so only code inside the class
        /// can call it. It leaves string and nullable properties null, aUserID at 0 and aTimeStamp
        /// at default(DateTimeOffset).
        /// </summary>
        GCore_Action_POSDataExEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aPOSName { get; set; }

        public DateTimeOffset aTimeStamp { get; set; }

        public string aArticle { get; set; }

        /// <summary>
        /// Null means the action carried no price. Reading Value on an empty Nullable throws
        /// InvalidOperationException, so check HasValue first; the same applies to aUnits and
        /// aPricePerUnit.
        /// </summary>
        public Double? aPrice { get; set; }

        public int? aUnits { get; set; }

        public Double? aPricePerUnit { get; set; }

        public string aLine1 { get; set; }

        public string aLine2 { get; set; }

        public string aLine3 { get; set; }

        public string aLine4 { get; set; }

        public string aLine5 { get; set; }

        /// <summary>
        /// A plain int, unlike the optional numbers above, so it always holds a number. 0 is also
        /// what the private constructor leaves here.
        /// </summary>
        public int aUserID { get; set; }

        public string aUsername { get; set; }

        public string aActiontype { get; set; }

        /// <summary>
        /// All six extra numeric fields are nullable, so each may be absent independently of the
        /// others. Their names are kept exactly as the action's.
        /// </summary>
        public Int32? aInt32FieldC { get; set; }

        public Int32? aInt32FieldD { get; set; }

        public Int64? aInt64FieldA { get; set; }

        public Int64? aInt64FieldB { get; set; }

        public Int64? aInt64FieldC { get; set; }

        public Int64? aInt64FieldD { get; set; }

        #endregion
    }
    /// <summary>
    /// Carries a POS status as the action's ElleviaPlcPOSStatus value, together with its name, time
    /// and a free-text detail string.
    /// </summary>
    public class GCore_Action_POSStatusEventArgs : EventArgs
    {
        #region Init 

        /// <summary>
        /// aDetails may be null or empty exactly as the action held it, because nothing here
        /// substitutes a default.
        /// </summary>
        public GCore_Action_POSStatusEventArgs(POSActions.GCore_Action_POSStatus initAction)
        {
            aPOSName = initAction.aPOSName;
            aTimeStamp = initAction.aTimeStamp;
            aStatus = initAction.aStatus;
            aDetails = initAction.aDetails;
        }

        GCore_Action_POSStatusEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aPOSName { get; set; }

        public DateTimeOffset aTimeStamp { get; set; }

        public ElleviaPlcPOSStatus aStatus { get; set; }

        public string aDetails { get; set; }

        #endregion
    }
    /// <summary>
    /// Identifies a device by the pair of interface ID string and numeric device address, the pair
    /// shared by all device-level PP args in this file, and adds the sensor kind and alarm state.
    /// </summary>
    public class GCore_Action_PPDeviceAlarmEventArgs : EventArgs
    {
        #region Init 

        /// <summary>
        /// The four values are copied without checking; an address or sensor outside what a handler
        /// expects passes through unchanged.
        /// </summary>
        public GCore_Action_PPDeviceAlarmEventArgs(PPActions.GCore_Action_PPDeviceAlarm initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
            aSensor = initAction.aSensor;
            aState = initAction.aState;
        }

        GCore_Action_PPDeviceAlarmEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        public ElleviaPPSensorKind aSensor { get; set; }

        public ElleviaPPAlarmState aState { get; set; }

        #endregion
    }
    /// <summary>
    /// Has the same shape as the alarm args, with a numbered input in place of the sensor kind. The
    /// input state reuses the ElleviaPPAlarmState type.
    /// </summary>
    public class GCore_Action_PPDeviceInputEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPDeviceInputEventArgs(PPActions.GCore_Action_PPDeviceInput initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
            aInput = initAction.aInput;
            aState = initAction.aState;
        }

        GCore_Action_PPDeviceInputEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        /// <summary>
        /// Copied without range checking. A handler that uses it as an index must validate it
        /// first.
        /// </summary>
        public int aInput { get; set; }

        public ElleviaPPAlarmState aState { get; set; }

        #endregion
    }
    /// <summary>
    /// Carries only the interface and device address pair. The online args below have the same two
    /// properties, so a handler can key both events on that pair.
    /// </summary>
    public class GCore_Action_PPDeviceOfflineEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPDeviceOfflineEventArgs(PPActions.GCore_Action_PPDeviceOffline initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
        }

        GCore_Action_PPDeviceOfflineEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        #endregion
    }
    /// <summary>
    /// Mirror of the offline args, with the same two properties copied the same way.
    /// </summary>
    public class GCore_Action_PPDeviceOnlineEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPDeviceOnlineEventArgs(PPActions.GCore_Action_PPDeviceOnline initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
        }

        GCore_Action_PPDeviceOnlineEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        #endregion
    }
    /// <summary>
    /// Interface-level args: only aInterfaceID is copied, and no device address is involved.
    /// </summary>
    public class GCore_Action_PPInterfaceOfflineEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPInterfaceOfflineEventArgs(PPActions.GCore_Action_PPInterfaceOffline initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
        }

        GCore_Action_PPInterfaceOfflineEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        #endregion
    }
    /// <summary>
    /// Same single-property shape as the interface offline args.
    /// </summary>
    public class GCore_Action_PPInterfaceOnlineEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPInterfaceOnlineEventArgs(PPActions.GCore_Action_PPInterfaceOnline initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
        }

        GCore_Action_PPInterfaceOnlineEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        #endregion
    }
    /// <summary>
    /// Also holds only the interface ID, copied from the query action.
    /// </summary>
    public class GCore_Action_PPQueryInterfaceEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPQueryInterfaceEventArgs(PPActions.GCore_Action_PPQueryInterface initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
        }

        GCore_Action_PPQueryInterfaceEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        #endregion
    }
    /// <summary>
    /// Same shape as the input args, with aOutput in place of aInput. The state again uses
    /// ElleviaPPAlarmState.
    /// </summary>
    public class GCore_Action_PPSetDeviceOutputEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPSetDeviceOutputEventArgs(PPActions.GCore_Action_PPSetDeviceOutput initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
            aOutput = initAction.aOutput;
            aState = initAction.aState;
        }

        GCore_Action_PPSetDeviceOutputEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        public int aOutput { get; set; }

        public ElleviaPPAlarmState aState { get; set; }

        #endregion
    }
    /// <summary>
    /// Narrows the device alarm to one cable kind and one subcell number. Both are non-nullable
    /// here, so every instance holds a value for each.
    /// </summary>
    public class GCore_Action_PPSubcellAlarmEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPSubcellAlarmEventArgs(PPActions.GCore_Action_PPSubcellAlarm initAction)
        {
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
            aCable = initAction.aCable;
            aSubcell = initAction.aSubcell;
            aState = initAction.aState;
        }

        GCore_Action_PPSubcellAlarmEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        public ElleviaPPCableKind aCable { get; set; }

        public int aSubcell { get; set; }

        public ElleviaPPAlarmState aState { get; set; }

        #endregion
    }
    /// <summary>
    /// Adds a zone ID in front of the device address pair. Cable and subcell are optional in this
    /// class.
    /// </summary>
    public class GCore_Action_PPZoneAlarmEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PPZoneAlarmEventArgs(PPActions.GCore_Action_PPZoneAlarm initAction)
        {
            aZoneID = initAction.aZoneID;
            aInterfaceID = initAction.aInterfaceID;
            aDeviceAddress = initAction.aDeviceAddress;
            aCable = initAction.aCable;
            aSubcell = initAction.aSubcell;
            aState = initAction.aState;
        }

        GCore_Action_PPZoneAlarmEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aZoneID { get; set; }

        public string aInterfaceID { get; set; }

        public int aDeviceAddress { get; set; }

        /// <summary>
        /// Nullable here, unlike in the subcell alarm args, so a zone alarm may carry no cable or
        /// subcell. Handlers must check HasValue before using either.
        /// </summary>
        public ElleviaPPCableKind? aCable { get; set; }

        public System.Int32? aSubcell { get; set; }

        public ElleviaPPAlarmState aState { get; set; }

        #endregion
    }
    /// <summary>
    /// Carries a camera channel and an integer preset position. The clear and save args below have
    /// these same two properties.
    /// </summary>
    public class GCore_Action_PrePosCallUpEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PrePosCallUpEventArgs(CameraControlActions.GCore_Action_PrePosCallUp initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        GCore_Action_PrePosCallUpEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public ElleviaMediaChannelID aCamera { get; set; }

        public int aPosition { get; set; }

        #endregion
    }
    /// <summary>
    /// Same as the call-up args except that the position is a string.
    /// </summary>
    public class GCore_Action_PrePosCallUpOnvifEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PrePosCallUpOnvifEventArgs(CameraControlActions.GCore_Action_PrePosCallUpOnvif initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        GCore_Action_PrePosCallUpOnvifEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public ElleviaMediaChannelID aCamera { get; set; }

        /// <summary>
        /// A string here, unlike the integer position of the other preset args, so code written for
        /// the numeric call-up cannot be reused for this event unchanged.
        /// </summary>
        public string aPosition { get; set; }

        #endregion
    }
    /// <summary>
    /// Same two properties as the call-up args; only the event that carries them differs.
    /// </summary>
    public class GCore_Action_PrePosClearEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PrePosClearEventArgs(CameraControlActions.GCore_Action_PrePosClear initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        GCore_Action_PrePosClearEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public ElleviaMediaChannelID aCamera { get; set; }

        public int aPosition { get; set; }

        #endregion
    }
    /// <summary>
    /// Same two properties again, copied from the save action.
    /// </summary>
    public class GCore_Action_PrePosSaveEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_PrePosSaveEventArgs(CameraControlActions.GCore_Action_PrePosSave initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        GCore_Action_PrePosSaveEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public ElleviaMediaChannelID aCamera { get; set; }

        public int aPosition { get; set; }

        #endregion
    }
    /// <summary>
    /// Carries no data. The constructor ignores its argument and the class declares no properties,
    /// so the event itself is the whole message.
    /// </summary>
    public class GCore_Action_RedundantPowerFailureEventArgs : EventArgs
    {
        #region Init 

        /// <summary>
        /// initAction is never read, so the args are the same whatever action instance is passed
        /// in.
        /// </summary>
        public GCore_Action_RedundantPowerFailureEventArgs(SystemActions.GCore_Action_RedundantPowerFailure initAction)
        {
        }

        GCore_Action_RedundantPowerFailureEventArgs()
        {

        }

        #endregion
    }
    /// <summary>
    /// Counterpart of the failure args, also without properties; the argument is ignored in the
    /// same way.
    /// </summary>
    public class GCore_Action_RedundantPowerOkEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_RedundantPowerOkEventArgs(SystemActions.GCore_Action_RedundantPowerOk initAction)
        {
        }

        GCore_Action_RedundantPowerOkEventArgs()
        {

        }

        #endregion
    }
    /// <summary>
    /// Holds the channel, VCA type, trigger name and an object info string. aObjectInfo is not
    /// parsed here, so any structure inside it is left to the handler.
    /// </summary>
    public class GCore_Action_RemovedObjectEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_RemovedObjectEventArgs(VCAActions.GCore_Action_RemovedObject initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }

        GCore_Action_RemovedObjectEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public ElleviaMediaChannelID aChannel { get; set; }

        public ElleviaVCAType aType { get; set; }

        public string aTriggerName { get; set; }

        public string aObjectInfo { get; set; }

        #endregion
    }
    /// <summary>
    /// Has the same three identifying properties as the started, stopped and progress args.
    /// Handlers can match all four replication events for one server and database by aServerGuid
    /// and aDatabaseGuid.
    /// </summary>
    public class GCore_Action_ReplicationFinishedEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_ReplicationFinishedEventArgs(SystemActions.GCore_Action_ReplicationFinished initAction)
        {
            aServerName = initAction.aServerName;
            aServerGuid = initAction.aServerGuid;
            aDatabaseGuid = initAction.aDatabaseGuid;
        }

        GCore_Action_ReplicationFinishedEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aServerName { get; set; }

        public Guid aServerGuid { get; set; }

        public Guid aDatabaseGuid { get; set; }

        #endregion
    }
    /// <summary>
    /// Adds to the identifying trio the current and newest sample IDs and times, plus a read-only
    /// flag.
    /// </summary>
    public class GCore_Action_ReplicationProgressEventArgs : EventArgs
    {
        #region Init 

        /// <summary>
        /// The gap between current and newest is not computed here. A handler wanting it subtracts
        /// the two, for example aNewestSampleId 1200 minus aCurrentSampleId 1000 gives 200, and
        /// nothing here ensures that the result is not negative.
        /// </summary>
        public GCore_Action_ReplicationProgressEventArgs(SystemActions.GCore_Action_ReplicationProgress initAction)
        {
            aServerName = initAction.aServerName;
            aServerGuid = initAction.aServerGuid;
            aDatabaseGuid = initAction.aDatabaseGuid;
            aCurrentSampleId = initAction.aCurrentSampleId;
            aCurrentSampleTime = initAction.aCurrentSampleTime;
            aReadOnlyModeActive = initAction.aReadOnlyModeActive;
            aNewestSampleId = initAction.aNewestSampleId;
            aNewestSampleTime = initAction.aNewestSampleTime;
        }

        GCore_Action_ReplicationProgressEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aServerName { get; set; }

        public Guid aServerGuid { get; set; }

        public Guid aDatabaseGuid { get; set; }

        public long aCurrentSampleId { get; set; }

        public DateTimeOffset aCurrentSampleTime { get; set; }

        /// <summary>
        /// The attributes make the getter's return value and the setter's parameter marshal as a
        /// single unsigned byte, rather than the default four-byte BOOL, when the accessors are
        /// called across an interop boundary. Managed callers see an ordinary bool.
        /// </summary>
        public bool aReadOnlyModeActive { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        public long aNewestSampleId { get; set; }

        public DateTimeOffset aNewestSampleTime { get; set; }

        #endregion
    }
    /// <summary>
    /// Same three properties as the finished args, copied the same way.
    /// </summary>
    public class GCore_Action_ReplicationStartedEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_ReplicationStartedEventArgs(SystemActions.GCore_Action_ReplicationStarted initAction)
        {
            aServerName = initAction.aServerName;
            aServerGuid = initAction.aServerGuid;
            aDatabaseGuid = initAction.aDatabaseGuid;
        }

        GCore_Action_ReplicationStartedEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aServerName { get; set; }

        public Guid aServerGuid { get; set; }

        public Guid aDatabaseGuid { get; set; }

        #endregion
    }
    /// <summary>
    /// Same three properties as the started args.
    /// </summary>
    public class GCore_Action_ReplicationStoppedEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_ReplicationStoppedEventArgs(SystemActions.GCore_Action_ReplicationStopped initAction)
        {
            aServerName = initAction.aServerName;
            aServerGuid = initAction.aServerGuid;
            aDatabaseGuid = initAction.aDatabaseGuid;
        }

        GCore_Action_ReplicationStoppedEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public string aServerName { get; set; }

        public Guid aServerGuid { get; set; }

        public Guid aDatabaseGuid { get; set; }

        #endregion
    }
    /// <summary>
    /// Carries no data, like the redundant power args. The constructor does not read its argument.
    /// </summary>
    public class GCore_Action_ResetMainboardEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_ResetMainboardEventArgs(DigitalContactsActions.GCore_Action_ResetMainboard initAction)
        {
        }

        GCore_Action_ResetMainboardEventArgs()
        {

        }

        #endregion
    }
    /// <summary>
    /// The fullest of the three safebag args: it has every property of the data args plus
    /// aStopTime. The open args hold only the first five of these.
    /// </summary>
    public class GCore_Action_SafebagCloseEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_SafebagCloseEventArgs(CashManagementActions.GCore_Action_SafebagClose initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aStopTime = initAction.aStopTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aDebit = initAction.aDebit;
            aTotal = initAction.aTotal;
            aDifference = initAction.aDifference;
            // aDifference and aHasDifference are copied separately and never worked out from
            // aDebit and aTotal. With aDebit 100 and aTotal 95, aDifference holds whatever the
            // action sent, null included, and aHasDifference is not forced to true.
            aHasDifference = initAction.aHasDifference;
            aNotes = initAction.aNotes;
            aCoins = initAction.aCoins;
            aCheques = initAction.aCheques;
        }

        GCore_Action_SafebagCloseEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public int aWorkingPlace { get; set; }

        public DateTimeOffset aStartTime { get; set; }

        /// <summary>
        /// Nothing checks that aStopTime is at or after aStartTime; both are taken as the action
        /// gives them.
        /// </summary>
        public DateTimeOffset aStopTime { get; set; }

        public string aSafebagNo { get; set; }

        public string aSafebagInfo { get; set; }

        public ElleviaSafebagStep aStepID { get; set; }

        public Double? aDebit { get; set; }

        public Double? aTotal { get; set; }

        public Double? aDifference { get; set; }

        public Boolean? aHasDifference { get; set; }

        public string aNotes { get; set; }

        /// <summary>
        /// Notes, coins and cheques arrive as strings and are not parsed, so any format inside them
        /// belongs to the action.
        /// </summary>
        public string aCoins { get; set; }

        public string aCheques { get; set; }

        #endregion
    }
    /// <summary>
    /// Same properties as the close args without aStopTime, copied in the same order.
    /// </summary>
    public class GCore_Action_SafebagDataEventArgs : EventArgs
    {
        #region Init 

        public GCore_Action_SafebagDataEventArgs(CashManagementActions.GCore_Action_SafebagData initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aDebit = initAction.aDebit;
            aTotal = initAction.aTotal;
            aDifference = initAction.aDifference;
            // As in the close args, this flag is copied rather than derived from aDifference, so
            // the two can disagree if the action's values do.
            aHasDifference = initAction.aHasDifference;
            aNotes = initAction.aNotes;
            aCoins = initAction.aCoins;
            aCheques = initAction.aCheques;
        }

        GCore_Action_SafebagDataEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public int aWorkingPlace { get; set; }

        public DateTimeOffset aStartTime { get; set; }

        public string aSafebagNo { get; set; }

        public string aSafebagInfo { get; set; }

        public ElleviaSafebagStep aStepID { get; set; }

        public Double? aDebit { get; set; }

        public Double? aTotal { get; set; }

        public Double? aDifference { get; set; }

        public Boolean? aHasDifference { get; set; }

        public string aNotes { get; set; }

        public string aCoins { get; set; }

        public string aCheques { get; set; }

        #endregion
    }
    /// <summary>
    /// Has only the working place, start time, safebag number, info and step, and no amount
    /// properties.
    /// </summary>
    public class GCore_Action_SafebagOpenEventArgs : EventArgs
    {
        #region Init 

        /// <summary>
        /// Five plain copies; aStepID is taken as the action holds it, with no check against the
        /// other safebag events.
        /// </summary>
        public GCore_Action_SafebagOpenEventArgs(CashManagementActions.GCore_Action_SafebagOpen initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
        }

        GCore_Action_SafebagOpenEventArgs()
        {

        }

        #endregion

        #region Attributes and Properties 

        public int aWorkingPlace { get; set; }

        public DateTimeOffset aStartTime { get; set; }

        public string aSafebagNo { get; set; }

        public string aSafebagInfo { get; set; }

        public ElleviaSafebagStep aStepID { get; set; }

        #endregion
    }
}
