/*
 * Event-argument types, each deriving from EventArgs, that carry a snapshot of one action object's
 * parameters: point-of-sale terminal data, camera tilt commands, binary buffer transfers, user
 * login and logout, VCA alarms, and viewer alarm-queue commands and notifications. Data flows one
 * way. A public constructor takes the matching action instance and copies each of its parameters
 * through the property setters into a private backing field. After that, the values are read, and
 * may be overwritten, through public properties. No state is shared between instances or types,
 * and every parameterless constructor is private, so outside code can only create an instance from
 * an action object.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Holds the terminal article parameters of one POS action as eight independent properties.
    /// Nothing ties them together: aAmount and aPrice are not checked against each other, and a
    /// null pump number in the action stays null here.
    /// </summary>
    public class GCore_Action_TerminalArticleDataEventArgs : EventArgs
    {
        /// <summary>
        /// Backing store for aTerminalName. The constructor copies the action's string reference as
        /// is, so a null or empty name passes through without any check.
        /// </summary>
        private String terminalName;
        public String aTerminalName
        {
            get
            {
                return terminalName;
            }
            set
            {
                terminalName = value;
            }
        }
        /// <summary>
        /// DateTimeOffset keeps the offset together with the clock time, so a copied stamp of 10:00
        /// at +02:00 stays 10:00 +02:00 and is not converted to local time or UTC here.
        /// </summary>
        private DateTimeOffset timeStamp;
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStamp;
            }
            set
            {
                timeStamp = value;
            }
        }
        /// <summary>
        /// Non-nullable, unlike the pump number, so an article event always reports some station
        /// number. The value is copied unchanged with no range check, so 0 or a negative number
        /// passes through.
        /// </summary>
        private Int32 cashierStation;
        public Int32 aCashierStation
        {
            get
            {
                return cashierStation;
            }
            set
            {
                cashierStation = value;
            }
        }
        /// <summary>
        /// Nullable so that a missing pump number survives the copy. If the action's aPumpNo is
        /// null, HasValue here is false, and reading .Value without checking throws
        /// InvalidOperationException.
        /// </summary>
        private Int32? pumpNo;
        public Int32? aPumpNo
        {
            get
            {
                return pumpNo;
            }
            set
            {
                pumpNo = value;
            }
        }
        /// <summary>
        /// Backing store for the alarm flag. The accessors below add marshaling attributes, but the
        /// field itself is an ordinary managed Boolean.
        /// </summary>
        private Boolean alarmStatus;
        public Boolean aAlarmStatus
        {
            // Marshals the getter's return value as a one-byte unsigned integer, so true crosses
            // into unmanaged code as 1 and false as 0 in a single byte, instead of the wider
            // default representation for Boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return alarmStatus;
            }
            // Applies the same one-byte rule to the setter's incoming value, so unmanaged callers
            // use one size both when reading and when writing the flag.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                alarmStatus = value;
            }
        }
        /// <summary>
        /// Nullable double, so null keeps "no amount" apart from 0.0. A set value is binary
        /// floating point: an amount such as 0.1 is held as the nearest double, and sums of such
        /// values can drift slightly.
        /// </summary>
        private Double? amount;
        public Double? aAmount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }
        /// <summary>
        /// Separate from aAmount and not derived from it. The constructor copies both as given, so
        /// a price with a null amount, or the reverse, can occur.
        /// </summary>
        private Double? price;
        public Double? aPrice
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        private String details;
        public String aDetails
        {
            get
            {
                return details;
            }
            set
            {
                details = value;
            }
        }
        /// <summary>
        /// Copies the eight action parameters in declaration order through the property setters.
        /// The setters only store the value, so the result equals direct field assignment. A null
        /// initAction throws NullReferenceException on the first read, before any property is set.
        /// No value is validated or converted.
        /// </summary>
        public GCore_Action_TerminalArticleDataEventArgs(ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_TerminalArticleData initAction)
        {
            aTerminalName = initAction.aTerminalName;
            aTimeStamp = initAction.aTimeStamp;
            aCashierStation = initAction.aCashierStation;
            aPumpNo = initAction.aPumpNo;
            aAlarmStatus = initAction.aAlarmStatus;
            aAmount = initAction.aAmount;
            aPrice = initAction.aPrice;
            aDetails = initAction.aDetails;
        }
        /// <summary>
        /// Private, so no caller outside this class can create an instance without an action. An
        /// object built this way would hold null strings, a zero station, null nullable values, a
        /// default time stamp and a false alarm status.
        /// </summary>
        private GCore_Action_TerminalArticleDataEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same eight parameters and types as the article event arguments, but filled from the terminal
    /// payment action. The two classes share no base type, so a property added to one has to be
    /// added to the other by hand if they are to stay alike.
    /// </summary>
    public class GCore_Action_TerminalPaymentDataEventArgs : EventArgs
    {
        private String terminalName;
        public String aTerminalName
        {
            get
            {
                return terminalName;
            }
            set
            {
                terminalName = value;
            }
        }
        private DateTimeOffset timeStamp;
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStamp;
            }
            set
            {
                timeStamp = value;
            }
        }
        private Int32 cashierStation;
        public Int32 aCashierStation
        {
            get
            {
                return cashierStation;
            }
            set
            {
                cashierStation = value;
            }
        }
        private Int32? pumpNo;
        public Int32? aPumpNo
        {
            get
            {
                return pumpNo;
            }
            set
            {
                pumpNo = value;
            }
        }
        /// <summary>
        /// Again the only member here with marshaling attributes. The other properties of the
        /// payment arguments use default marshaling.
        /// </summary>
        private Boolean alarmStatus;
        public Boolean aAlarmStatus
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return alarmStatus;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                alarmStatus = value;
            }
        }
        private Double? amount;
        public Double? aAmount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }
        private Double? price;
        public Double? aPrice
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        private String details;
        public String aDetails
        {
            get
            {
                return details;
            }
            set
            {
                details = value;
            }
        }
        /// <summary>
        /// Field-by-field copy of the payment action, in the same order as the article constructor.
        /// A null initAction fails on the first line with NullReferenceException, and the caller
        /// receives no object.
        /// </summary>
        public GCore_Action_TerminalPaymentDataEventArgs(ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_TerminalPaymentData initAction)
        {
            aTerminalName = initAction.aTerminalName;
            aTimeStamp = initAction.aTimeStamp;
            aCashierStation = initAction.aCashierStation;
            aPumpNo = initAction.aPumpNo;
            aAlarmStatus = initAction.aAlarmStatus;
            aAmount = initAction.aAmount;
            aPrice = initAction.aPrice;
            aDetails = initAction.aDetails;
        }
        /// <summary>
        /// Keeps payment arguments from being built without their source action.
        /// </summary>
        private GCore_Action_TerminalPaymentDataEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Carries the camera and speed of a tilt-down action. The two values are stored independently,
    /// and nothing here relates the speed to a direction.
    /// </summary>
    public class GCore_Action_TiltDownEventArgs : EventArgs
    {
        private ElleviaMediaChannelID camera;
        public ElleviaMediaChannelID aCamera
        {
            get
            {
                return camera;
            }
            set
            {
                camera = value;
            }
        }
        /// <summary>
        /// Copied as a plain Int32 with no bounds, so 0, negative or very large speeds reach the
        /// reader unchanged. Any limit is up to the code that reads aSpeed.
        /// </summary>
        private Int32 speed;
        public Int32 aSpeed
        {
            get
            {
                return speed;
            }
            set
            {
                speed = value;
            }
        }
        /// <summary>
        /// Reads aCamera and then aSpeed from the action. Both are plain reads, so with a null
        /// action the failure happens at the camera read.
        /// </summary>
        public GCore_Action_TiltDownEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_TiltDown initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }
        private GCore_Action_TiltDownEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Unlike the tilt-down and tilt-up arguments, these carry only the camera and no speed.
    /// </summary>
    public class GCore_Action_TiltStopEventArgs : EventArgs
    {
        private ElleviaMediaChannelID camera;
        public ElleviaMediaChannelID aCamera
        {
            get
            {
                return camera;
            }
            set
            {
                camera = value;
            }
        }
        /// <summary>
        /// A single copy of the camera channel from the tilt-stop action. A null action throws
        /// NullReferenceException.
        /// </summary>
        public GCore_Action_TiltStopEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_TiltStop initAction)
        {
            aCamera = initAction.aCamera;
        }
        /// <summary>
        /// Private, so a tilt-stop event cannot exist without the camera value of its action.
        /// </summary>
        private GCore_Action_TiltStopEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same shape as the tilt-down arguments, a camera plus a signed Int32 speed, but built from
    /// the tilt-up action.
    /// </summary>
    public class GCore_Action_TiltUpEventArgs : EventArgs
    {
        private ElleviaMediaChannelID camera;
        public ElleviaMediaChannelID aCamera
        {
            get
            {
                return camera;
            }
            set
            {
                camera = value;
            }
        }
        /// <summary>
        /// Direction is not encoded in this value. The constructor stores whatever number the
        /// tilt-up action holds, so a speed of -5 stays -5.
        /// </summary>
        private Int32 speed;
        public Int32 aSpeed
        {
            get
            {
                return speed;
            }
            set
            {
                speed = value;
            }
        }
        /// <summary>
        /// Copies the camera and speed from the tilt-up action. As in the tilt-down constructor,
        /// nothing is validated.
        /// </summary>
        public GCore_Action_TiltUpEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_TiltUp initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }
        private GCore_Action_TiltUpEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Pairs a Guid handle with a text parameter from a binary buffer transfer action. The class
    /// carries no byte data, only these two values.
    /// </summary>
    public class GCore_Action_TransferBinaryBufferEventArgs : EventArgs
    {
        /// <summary>
        /// Guid is a value type, so the handle is copied by value. Changing it here later does not
        /// alter the action's handle.
        /// </summary>
        private Guid internalHandle;
        public Guid aInternalHandle
        {
            get
            {
                return internalHandle;
            }
            set
            {
                internalHandle = value;
            }
        }
        /// <summary>
        /// Copied as a string reference with no parsing, so null and empty strings pass through as
        /// they are.
        /// </summary>
        private String parameter;
        public String aParameter
        {
            get
            {
                return parameter;
            }
            set
            {
                parameter = value;
            }
        }
        /// <summary>
        /// Copies the handle first and then the parameter. Both are plain reads of the action's
        /// properties.
        /// </summary>
        public GCore_Action_TransferBinaryBufferEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_TransferBinaryBuffer initAction)
        {
            aInternalHandle = initAction.aInternalHandle;
            aParameter = initAction.aParameter;
        }
        private GCore_Action_TransferBinaryBufferEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same values as the binary buffer arguments, with an added media channel ahead of the handle.
    /// The two classes share no base type.
    /// </summary>
    public class GCore_Action_TransferBinaryChannelBufferEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private Guid internalHandle;
        public Guid aInternalHandle
        {
            get
            {
                return internalHandle;
            }
            set
            {
                internalHandle = value;
            }
        }
        private String parameter;
        public String aParameter
        {
            get
            {
                return parameter;
            }
            set
            {
                parameter = value;
            }
        }
        /// <summary>
        /// Copies channel, handle and parameter in declaration order. A null initAction throws
        /// NullReferenceException before anything is stored.
        /// </summary>
        public GCore_Action_TransferBinaryChannelBufferEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_TransferBinaryChannelBuffer initAction)
        {
            aChannel = initAction.aChannel;
            aInternalHandle = initAction.aInternalHandle;
            aParameter = initAction.aParameter;
        }
        private GCore_Action_TransferBinaryChannelBufferEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Carries the two user strings, the host, and the client host, type and account from a login
    /// action. Each value is kept independently of the others.
    /// </summary>
    public class GCore_Action_UserLoginEventArgs : EventArgs
    {
        /// <summary>
        /// aUser1 and aUser2 are copied separately, so either can be null or empty while the other
        /// is set. No comparison between them is made.
        /// </summary>
        private String user1;
        public String aUser1
        {
            get
            {
                return user1;
            }
            set
            {
                user1 = value;
            }
        }
        private String user2;
        public String aUser2
        {
            get
            {
                return user2;
            }
            set
            {
                user2 = value;
            }
        }
        private String host;
        public String aHost
        {
            get
            {
                return host;
            }
            set
            {
                host = value;
            }
        }
        private String clientHost;
        public String aClientHost
        {
            get
            {
                return clientHost;
            }
            set
            {
                clientHost = value;
            }
        }
        /// <summary>
        /// Nullable enum, so null stays distinct from default(ElleviaPlcClientType), the enum value
        /// 0. Test HasValue before reading .Value.
        /// </summary>
        private ElleviaPlcClientType? clientType;
        public ElleviaPlcClientType? aClientType
        {
            get
            {
                return clientType;
            }
            set
            {
                clientType = value;
            }
        }
        private String clientAccount;
        public String aClientAccount
        {
            get
            {
                return clientAccount;
            }
            set
            {
                clientAccount = value;
            }
        }
        /// <summary>
        /// Copies six values in declaration order with no checks. A null action throws on the first
        /// read.
        /// </summary>
        public GCore_Action_UserLoginEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_UserLogin initAction)
        {
            aUser1 = initAction.aUser1;
            aUser2 = initAction.aUser2;
            aHost = initAction.aHost;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
        }
        /// <summary>
        /// Private, so login arguments come only from a login action.
        /// </summary>
        private GCore_Action_UserLoginEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Has the same members as the login arguments plus aRejectReason. No base type is shared with
    /// the login or logout classes.
    /// </summary>
    public class GCore_Action_UserLoginFailedEventArgs : EventArgs
    {
        private String user1;
        public String aUser1
        {
            get
            {
                return user1;
            }
            set
            {
                user1 = value;
            }
        }
        private String user2;
        public String aUser2
        {
            get
            {
                return user2;
            }
            set
            {
                user2 = value;
            }
        }
        private String host;
        public String aHost
        {
            get
            {
                return host;
            }
            set
            {
                host = value;
            }
        }
        /// <summary>
        /// Non-nullable enum, so a failure event always carries a reject code. The value is copied
        /// without checking that it is a defined member of ElleviaUserLoginFailureCode, so an
        /// undefined numeric value passes through unchanged.
        /// </summary>
        private ElleviaUserLoginFailureCode rejectReason;
        public ElleviaUserLoginFailureCode aRejectReason
        {
            get
            {
                return rejectReason;
            }
            set
            {
                rejectReason = value;
            }
        }
        private String clientHost;
        public String aClientHost
        {
            get
            {
                return clientHost;
            }
            set
            {
                clientHost = value;
            }
        }
        private ElleviaPlcClientType? clientType;
        public ElleviaPlcClientType? aClientType
        {
            get
            {
                return clientType;
            }
            set
            {
                clientType = value;
            }
        }
        private String clientAccount;
        public String aClientAccount
        {
            get
            {
                return clientAccount;
            }
            set
            {
                clientAccount = value;
            }
        }
        /// <summary>
        /// Copies seven values. The reject reason sits between host and client host, in both
        /// declaration order and copy order.
        /// </summary>
        public GCore_Action_UserLoginFailedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_UserLoginFailed initAction)
        {
            aUser1 = initAction.aUser1;
            aUser2 = initAction.aUser2;
            aHost = initAction.aHost;
            aRejectReason = initAction.aRejectReason;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
        }
        private GCore_Action_UserLoginFailedEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same members and types as the login arguments, filled from the logout action. The three user
    /// classes are separate, so a change in one does not reach the others.
    /// </summary>
    public class GCore_Action_UserLogoutEventArgs : EventArgs
    {
        private String user1;
        public String aUser1
        {
            get
            {
                return user1;
            }
            set
            {
                user1 = value;
            }
        }
        private String user2;
        public String aUser2
        {
            get
            {
                return user2;
            }
            set
            {
                user2 = value;
            }
        }
        private String host;
        public String aHost
        {
            get
            {
                return host;
            }
            set
            {
                host = value;
            }
        }
        private String clientHost;
        public String aClientHost
        {
            get
            {
                return clientHost;
            }
            set
            {
                clientHost = value;
            }
        }
        /// <summary>
        /// Nullable like the client type of the login arguments. A logout without a client type
        /// keeps null here.
        /// </summary>
        private ElleviaPlcClientType? clientType;
        public ElleviaPlcClientType? aClientType
        {
            get
            {
                return clientType;
            }
            set
            {
                clientType = value;
            }
        }
        private String clientAccount;
        public String aClientAccount
        {
            get
            {
                return clientAccount;
            }
            set
            {
                clientAccount = value;
            }
        }
        /// <summary>
        /// Copies the six logout values in the same order as the login constructor.
        /// </summary>
        public GCore_Action_UserLogoutEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_UserLogout initAction)
        {
            aUser1 = initAction.aUser1;
            aUser2 = initAction.aUser2;
            aHost = initAction.aHost;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
        }
        private GCore_Action_UserLogoutEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Carries the channel, VCA type, trigger type, trigger string and name, and object info of a
    /// VCA alarm action. It is the only VCA class here with both a trigger type and a trigger
    /// string.
    /// </summary>
    public class GCore_Action_VCAAlarmEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// Enum copied as is, with no check that the value is defined. Together with aType, it is
        /// one of two independent enum values per alarm.
        /// </summary>
        private ElleviaVCATriggerType triggerType;
        public ElleviaVCATriggerType aTriggerType
        {
            get
            {
                return triggerType;
            }
            set
            {
                triggerType = value;
            }
        }
        private String triggerString;
        public String aTriggerString
        {
            get
            {
                return triggerString;
            }
            set
            {
                triggerString = value;
            }
        }
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        /// <summary>
        /// Free-text object info copied as a string reference. It is not parsed or validated, so
        /// null or empty text passes through.
        /// </summary>
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies the six alarm values in declaration order. The trigger string and trigger name
        /// are stored separately, even when they are equal.
        /// </summary>
        public GCore_Action_VCAAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarm initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerType = initAction.aTriggerType;
            aTriggerString = initAction.aTriggerString;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Counter variant of the VCA arguments. It keeps channel, type and object info but replaces
    /// the trigger fields with an Int32 ID, a name and a counter value.
    /// </summary>
    public class GCore_Action_VCAAlarmCounterEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// Backing field for aID. The number is copied without range checks, so 0 or negative IDs
        /// pass through.
        /// </summary>
        private Int32 id;
        public Int32 aID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        private String name;
        public String aName
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        /// <summary>
        /// The backing field is named counterValue while the property is aValue, and both refer to
        /// the same number. An action count of 42 is read here as aValue == 42.
        /// </summary>
        private Int32 counterValue;
        public Int32 aValue
        {
            get
            {
                return counterValue;
            }
            set
            {
                counterValue = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Reads aValue from the action into aValue here, which is stored in counterValue. The
        /// other five values are copied directly.
        /// </summary>
        public GCore_Action_VCAAlarmCounterEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmCounter initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aID = initAction.aID;
            aName = initAction.aName;
            aValue = initAction.aValue;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmCounterEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Shares one four-value layout with the fire, loitering, object-in-field, smoke and tampering
    /// arguments: channel, VCA type, trigger name and object info. These classes differ only in
    /// name and source action.
    /// </summary>
    public class GCore_Action_VCAAlarmCrowdDetectedEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// Unlike the general VCA alarm arguments, no trigger type or trigger string is carried.
        /// Only the name is kept.
        /// </summary>
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies the four crowd-detection values in declaration order.
        /// </summary>
        public GCore_Action_VCAAlarmCrowdDetectedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmCrowdDetected initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmCrowdDetectedEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same layout as the crowd-detection arguments. Because it is a separate class, a reader can
    /// tell a fire alarm from the others by the argument type alone.
    /// </summary>
    public class GCore_Action_VCAAlarmFireEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies channel, type, trigger name and object info from the fire action. A null action
        /// throws NullReferenceException.
        /// </summary>
        public GCore_Action_VCAAlarmFireEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmFire initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmFireEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same four-value layout, built from the loitering action. No dwell time or duration is
    /// carried here.
    /// </summary>
    public class GCore_Action_VCAAlarmLoiteringEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies the four loitering values. None is checked, so an empty trigger name is kept as
        /// empty.
        /// </summary>
        public GCore_Action_VCAAlarmLoiteringEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmLoitering initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmLoiteringEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same four-value layout, built from the object-in-field action.
    /// </summary>
    public class GCore_Action_VCAAlarmObjectInFieldEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies the four values in declaration order.
        /// </summary>
        public GCore_Action_VCAAlarmObjectInFieldEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmObjectInField initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmObjectInFieldEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same four-value layout, built from the smoke action. It is kept separate from the fire
    /// arguments, even though the members are identical.
    /// </summary>
    public class GCore_Action_VCAAlarmSmokeEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies the four smoke values with no conversion.
        /// </summary>
        public GCore_Action_VCAAlarmSmokeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmSmoke initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmSmokeEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same four-value layout, built from the tampering action.
    /// </summary>
    public class GCore_Action_VCAAlarmTamperingEventArgs : EventArgs
    {
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private String triggerName;
        public String aTriggerName
        {
            get
            {
                return triggerName;
            }
            set
            {
                triggerName = value;
            }
        }
        private String objectInfo;
        public String aObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }
        /// <summary>
        /// Copies the four tampering values. A null action fails on the channel read before
        /// anything is stored.
        /// </summary>
        public GCore_Action_VCAAlarmTamperingEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAAlarmTampering initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        private GCore_Action_VCAAlarmTamperingEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Carries the viewer and selection mode of an alarm-queue confirm action. It has no alarm ID
    /// or type, unlike the by-instance and by-type variants.
    /// </summary>
    public class GCore_Action_VCAlarmQueueConfirmEventArgs : EventArgs
    {
        /// <summary>
        /// The viewer is held as an ElleviaMediaChannelID, the same type used for camera and VCA
        /// channels elsewhere in this document.
        /// </summary>
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        /// <summary>
        /// Non-nullable enum copied as is, so a confirm event always carries some selection mode,
        /// even one that is not a defined member.
        /// </summary>
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Copies viewer and selection mode from the confirm action.
        /// </summary>
        public GCore_Action_VCAlarmQueueConfirmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueConfirm initAction)
        {
            aViewer = initAction.aViewer;
            aSelectionMode = initAction.aSelectionMode;
        }
        private GCore_Action_VCAlarmQueueConfirmEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Identifies a single alarm by ID in place of the selection mode used by the plain confirm
    /// arguments.
    /// </summary>
    public class GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        /// <summary>
        /// Int64, so IDs above Int32.MaxValue, such as 3,000,000,000, are carried without
        /// truncation.
        /// </summary>
        private Int64 alarmId;
        public Int64 aAlarmID
        {
            get
            {
                return alarmId;
            }
            set
            {
                alarmId = value;
            }
        }
        /// <summary>
        /// Copies viewer and alarm ID from the confirm-by-instance action.
        /// </summary>
        public GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueConfirmByInstance initAction)
        {
            aViewer = initAction.aViewer;
            aAlarmID = initAction.aAlarmID;
        }
        private GCore_Action_VCAlarmQueueConfirmByInstanceEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Combines an event type ID with a selection mode, adding the type to the fields of the plain
    /// confirm arguments.
    /// </summary>
    public class GCore_Action_VCAlarmQueueConfirmByTypeEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        /// <summary>
        /// Stores the event type ID exactly as received from the action, with no lookup or
        /// validation.
        /// </summary>
        private ElleviaEventTypeID typeId;
        public ElleviaEventTypeID aTypeID
        {
            get
            {
                return typeId;
            }
            set
            {
                typeId = value;
            }
        }
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Copies viewer, type ID and selection mode in declaration order.
        /// </summary>
        public GCore_Action_VCAlarmQueueConfirmByTypeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueConfirmByType initAction)
        {
            aViewer = initAction.aViewer;
            aTypeID = initAction.aTypeID;
            aSelectionMode = initAction.aSelectionMode;
        }
        private GCore_Action_VCAlarmQueueConfirmByTypeEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Carries the viewer, notification state, alarm ID, type ID and client host, type and account
    /// of a queue notification. It is built from an action in the viewer-notification namespace
    /// instead of the viewer namespace used by the other queue classes.
    /// </summary>
    public class GCore_Action_VCAlarmQueueNotificationEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        /// <summary>
        /// Enum state of the viewer alarm, copied as is and not checked against the defined
        /// members.
        /// </summary>
        private ElleviaPlcViewerAlarmState notification;
        public ElleviaPlcViewerAlarmState aNotification
        {
            get
            {
                return notification;
            }
            set
            {
                notification = value;
            }
        }
        /// <summary>
        /// Int64, like the ID in the by-instance arguments, so the full 64-bit range is kept.
        /// </summary>
        private Int64 alarmId;
        public Int64 aAlarmID
        {
            get
            {
                return alarmId;
            }
            set
            {
                alarmId = value;
            }
        }
        private ElleviaEventTypeID typeId;
        public ElleviaEventTypeID aTypeID
        {
            get
            {
                return typeId;
            }
            set
            {
                typeId = value;
            }
        }
        private String clientHost;
        public String aClientHost
        {
            get
            {
                return clientHost;
            }
            set
            {
                clientHost = value;
            }
        }
        /// <summary>
        /// Nullable client type. A null in the notification action stays null and is not replaced
        /// by a default member.
        /// </summary>
        private ElleviaPlcClientType? clientType;
        public ElleviaPlcClientType? aClientType
        {
            get
            {
                return clientType;
            }
            set
            {
                clientType = value;
            }
        }
        private String clientAccount;
        public String aClientAccount
        {
            get
            {
                return clientAccount;
            }
            set
            {
                clientAccount = value;
            }
        }
        /// <summary>
        /// Copies seven values in declaration order. A null action throws NullReferenceException on
        /// the viewer read.
        /// </summary>
        public GCore_Action_VCAlarmQueueNotificationEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_VCAlarmQueueNotification initAction)
        {
            aViewer = initAction.aViewer;
            aNotification = initAction.aNotification;
            aAlarmID = initAction.aAlarmID;
            aTypeID = initAction.aTypeID;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
        }
        /// <summary>
        /// Private, so notification arguments always start from a notification action.
        /// </summary>
        private GCore_Action_VCAlarmQueueNotificationEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same two values as the confirm arguments, viewer and selection mode, filled from the queue
    /// remove action.
    /// </summary>
    public class GCore_Action_VCAlarmQueueRemoveEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Copies viewer and selection mode with no checks.
        /// </summary>
        public GCore_Action_VCAlarmQueueRemoveEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueRemove initAction)
        {
            aViewer = initAction.aViewer;
            aSelectionMode = initAction.aSelectionMode;
        }
        private GCore_Action_VCAlarmQueueRemoveEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same layout as the confirm-by-instance arguments: a viewer plus one 64-bit alarm ID.
    /// </summary>
    public class GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        private Int64 alarmId;
        public Int64 aAlarmID
        {
            get
            {
                return alarmId;
            }
            set
            {
                alarmId = value;
            }
        }
        /// <summary>
        /// Copies viewer and alarm ID from the remove-by-instance action.
        /// </summary>
        public GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueRemoveByInstance initAction)
        {
            aViewer = initAction.aViewer;
            aAlarmID = initAction.aAlarmID;
        }
        private GCore_Action_VCAlarmQueueRemoveByInstanceEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same layout as the confirm-by-type arguments: viewer, event type ID and selection mode.
    /// </summary>
    public class GCore_Action_VCAlarmQueueRemoveByTypeEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        private ElleviaEventTypeID typeId;
        public ElleviaEventTypeID aTypeID
        {
            get
            {
                return typeId;
            }
            set
            {
                typeId = value;
            }
        }
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Copies the three remove-by-type values in declaration order.
        /// </summary>
        public GCore_Action_VCAlarmQueueRemoveByTypeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueRemoveByType initAction)
        {
            aViewer = initAction.aViewer;
            aTypeID = initAction.aTypeID;
            aSelectionMode = initAction.aSelectionMode;
        }
        private GCore_Action_VCAlarmQueueRemoveByTypeEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Same two values as the confirm and remove arguments, filled from the queue select action.
    /// </summary>
    public class GCore_Action_VCAlarmQueueSelectEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Copies viewer and selection mode from the select action.
        /// </summary>
        public GCore_Action_VCAlarmQueueSelectEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueSelect initAction)
        {
            aViewer = initAction.aViewer;
            aSelectionMode = initAction.aSelectionMode;
        }
        private GCore_Action_VCAlarmQueueSelectEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// A viewer plus one 64-bit alarm ID, taken from the select-by-instance action.
    /// </summary>
    public class GCore_Action_VCAlarmQueueSelectByInstanceEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        private Int64 alarmId;
        public Int64 aAlarmID
        {
            get
            {
                return alarmId;
            }
            set
            {
                alarmId = value;
            }
        }
        /// <summary>
        /// Copies viewer and alarm ID. Both the ID and the viewer are stored as received.
        /// </summary>
        public GCore_Action_VCAlarmQueueSelectByInstanceEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueSelectByInstance initAction)
        {
            aViewer = initAction.aViewer;
            aAlarmID = initAction.aAlarmID;
        }
        private GCore_Action_VCAlarmQueueSelectByInstanceEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// A viewer, an event type ID and a selection mode, taken from the select-by-type action.
    /// </summary>
    public class GCore_Action_VCAlarmQueueSelectByTypeEventArgs : EventArgs
    {
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
            }
        }
        private ElleviaEventTypeID typeId;
        public ElleviaEventTypeID aTypeID
        {
            get
            {
                return typeId;
            }
            set
            {
                typeId = value;
            }
        }
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Copies the three select-by-type values in declaration order. A null action throws before
        /// any value is stored.
        /// </summary>
        public GCore_Action_VCAlarmQueueSelectByTypeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCAlarmQueueSelectByType initAction)
        {
            aViewer = initAction.aViewer;
            aTypeID = initAction.aTypeID;
            aSelectionMode = initAction.aSelectionMode;
        }
        /// <summary>
        /// Private, so select-by-type arguments cannot be created empty from outside the class.
        /// </summary>
        private GCore_Action_VCAlarmQueueSelectByTypeEventArgs()
        {
            // Default-Konstruktor Do not use.
        }
    }
}
