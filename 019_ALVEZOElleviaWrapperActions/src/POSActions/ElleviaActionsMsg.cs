/*
 * Wraps POS, remote-export and Torvozo messages as ElleviaAction subclasses that convert between
 * managed fields and native CElleviaAction parameter sets. Each class sets its own GCoreActionCode
 * in its constructor and keeps one private field per parameter behind a get/set property.
 * ToNativeAction writes the current property values under string keys, and the static
 * FromNativeAction reads the same keys back into a new instance. Enum fields are sent as int and
 * cast back on read. Value-type fields are read with GetValueOrDefault, so a missing parameter
 * becomes that type's default. The key strings in each pair of methods must stay identical for a
 * round trip to restore the same values.
 */
using System;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
    // classname: GCore_Action_FillingPumpStatus
    // Description: contains filling pump data

    public class GCore_Action_FillingPumpStatus : ElleviaAction
    {
        /// <summary>
        /// No field is validated here or in the setters, so ToNativeAction sends whatever the
        /// properties hold at the moment it is called.
        /// </summary>
        private string _TerminalName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// PumpNo is a plain int here, so a pump number missing from a native action reads back as
        /// 0 rather than null. The terminal classes below keep PumpNo as int?.
        /// </summary>
        private int _PumpNo;
        /// <summary>
        /// Held as the enum, but sent to and read from the native side as an int. See the cast in
        /// ToNativeAction and the reverse cast in FromNativeAction.
        /// </summary>
        private ElleviaPlcPumpStatus  _Status;
        /// <summary>
        /// Amount and Price are nullable. FromNativeAction passes GetDouble's result straight in,
        /// so an absent value stays null instead of turning into 0.
        /// </summary>
        private double? _Amount;
        private double? _Price;
        /// <summary>
        /// Free-form text with no length or format rule in this code. A null is stored and later
        /// handed to SetParameter as null.
        /// </summary>
        private string _Details;

        /// <summary>
        /// Sets the action code first, then copies each argument into its field. The parameter
        /// order must match the order in which FromNativeAction passes its decoded values, because
        /// it calls this constructor positionally.
        /// </summary>
        public GCore_Action_FillingPumpStatus(
            string initTerminalName,
            DateTimeOffset initTimeStamp,
            int initPumpNo,
            ElleviaPlcPumpStatus  initStatus,
            double? initAmount,
            double? initPrice,
            string initDetails) : base()
        {
            // Tracks whether the try block ran to its end. Only the finally block reads it.
            bool ActionInitialized = false;
            // The try/finally has no catch, so an exception raised during initialisation still
            // reaches the caller after the cleanup below.
            try
            {
                // The same ac_FillingPumpStatus code is tested by IsAction in FromNativeAction.
                // Changing it here without changing that check would stop decoded actions from
                // matching this class.
                ActionCode = GCoreActionCode.ac_FillingPumpStatus;
                this._TerminalName = initTerminalName;
                this._TimeStamp = initTimeStamp;
                this._PumpNo = initPumpNo;
                this._Status = initStatus;
                this._Amount = initAmount;
                this._Price = initPrice;
                this._Details = initDetails;
                // Set only after every assignment, so it stays false if any earlier statement in
                // the try throws.
                ActionInitialized = true;

            }
            finally
            {
                // A false flag means the try block was left by an exception. The object is
                // disposed before that exception propagates, so no caller ever receives it.
                if(ActionInitialized ==false)
                {
                    // Runs on the object under construction; no caller ever holds a reference to
                    // it.
                    Dispose(true);
                }
            }
        }

        // property for TerminalName :string
        public string aTerminalName
        {
            get
            {
                return _TerminalName;
            }
            // The setter stores the value as given. A null terminal name is kept and sent as null
            // by ToNativeAction.
            set
            {
                _TerminalName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for PumpNo :integer
        public int aPumpNo
        {
            get
            {
                return _PumpNo;
            }
            // Any int is accepted, including 0 and negative numbers; no pump-number range is
            // enforced here.
            set
            {
                _PumpNo = value;
            }
        }

        // property for Status :ElleviaPlcPumpStatus 
        public ElleviaPlcPumpStatus  aStatus
        {
            get
            {
                return _Status;
            }
            // Any value of the enum's underlying type can be assigned, defined member or not, and
            // it is sent unchanged as an int.
            set
            {
                _Status = value;
            }
        }

        // property for Amount :GDoubleValue
        public double? aAmount
        {
            get
            {
                return _Amount;
            }
            // Setting null clears the amount. The next ToNativeAction passes that null to
            // SetParameter.
            set
            {
                _Amount = value;
            }
        }

        // property for Price :GDoubleValue
        public double? aPrice
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        // property for Details :string
        public string aDetails
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // CreateNativeAction is given this object. If it returns null, no parameter is set and
            // the null pointer is returned to the caller.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // Parameters are added only when a native action exists. Callers must check the
            // returned pointer themselves, because a null result is passed back unchanged.
            if (nativeAction != null)
            {
                // These key strings are the same ones FromNativeAction reads. Renaming a key on
                // one side only makes the other side see a missing parameter, and it then falls
                // back to null or a default.
                Module1.SetParameter(nativeAction, "TerminalName", aTerminalName);
                // TimeStamp is written as a DateTimeOffset. FromNativeAction reads it back through
                // GetDateTime, whose nullable result is unwrapped with GetValueOrDefault.
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "PumpNo", aPumpNo);
                // The enum is written as its underlying int. Example: a status held as
                // (ElleviaPlcPumpStatus)2 is sent as 2 and FromNativeAction casts 2 back to the
                // same member.
                Module1.SetParameter(nativeAction, "Status", (int)aStatus);
                // Amount and Price are passed as double?, so a null value reaches SetParameter as
                // null. What the native action stores for it is up to that call.
                Module1.SetParameter(nativeAction, "Amount", aAmount);
                Module1.SetParameter(nativeAction, "Price", aPrice);
                // Details is the last parameter written.
                Module1.SetParameter(nativeAction, "Details", aDetails);
            }
            // The pointer returned is the one CreateNativeAction produced. Nothing in this method
            // releases it on any path.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_FillingPumpStatus; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_FillingPumpStatus FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // IsAction decides by action code. Any other kind of action skips every parameter read
            // and falls through to return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FillingPumpStatus))
            {
                // Arguments are evaluated left to right, one parameter each. A missing TimeStamp
                // becomes the default DateTimeOffset, a missing PumpNo becomes 0 and a missing
                // Status becomes (ElleviaPlcPumpStatus)0. A missing Amount or Price stays null.
                GCore_Action_FillingPumpStatus action = new GCore_Action_FillingPumpStatus(
                    Module1.GetString(nativeAction, "TerminalName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PumpNo").GetValueOrDefault(),
                    (ElleviaPlcPumpStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Amount"),
                    Module1.GetDouble(nativeAction, "Price"),
                    Module1.GetString(nativeAction, "Details"));
                // Properties is assigned from the base helper's result after the constructor has
                // set the typed fields from the same native action.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                // The returned instance carries ActionCode ac_FillingPumpStatus from its
                // constructor, matching the code IsAction just confirmed.
                return action;
            }
            // Returning null instead of throwing lets a caller probe an unknown native action
            // against this type and move on.
            return null;
        }
    } // FillingPumpStatus

    // classname: GCore_Action_GamingMachine
    // Description: call gaming machine

    public class GCore_Action_GamingMachine : ElleviaAction
    {
        /// <summary>
        /// All seven fields are reference or nullable types. That is why FromNativeAction below
        /// uses no GetValueOrDefault for this class.
        /// </summary>
        private string _MachineLocation;
        /// <summary>
        /// Calltype is a free string, not an enum, so no cast happens in either direction and any
        /// text passes through.
        /// </summary>
        private string _Calltype;
        private double? _Amount;
        private string _PlayerID;
        /// <summary>
        /// Unlike the TimeStamp fields of the other classes, this one is nullable. FromNativeAction
        /// passes GetDateTime's result through without unwrapping it.
        /// </summary>
        private DateTimeOffset? _EventDateTime;
        /// <summary>
        /// Read with GetInt64 and kept as long?. No range or sign is enforced.
        /// </summary>
        private long? _CurrencyID;
        private string _BankNumber;

        /// <summary>
        /// Seven arguments map one to one onto the fields. FromNativeAction supplies them
        /// positionally in this same order.
        /// </summary>
        public GCore_Action_GamingMachine(
            string initMachineLocation,
            string initCalltype,
            double? initAmount,
            string initPlayerID,
            DateTimeOffset? initEventDateTime,
            long? initCurrencyID,
            string initBankNumber) : base()
        {
            // Stays false unless every assignment in the try block completes.
            bool ActionInitialized = false;
            try
            {
                // The same code literal appears in the IsAction test below. The two must name the
                // same member for decoding to recognise actions of this class.
                ActionCode = GCoreActionCode.ac_GamingMachine;
                this._MachineLocation = initMachineLocation;
                this._Calltype = initCalltype;
                this._Amount = initAmount;
                this._PlayerID = initPlayerID;
                this._EventDateTime = initEventDateTime;
                this._CurrencyID = initCurrencyID;
                this._BankNumber = initBankNumber;
                // Reached only when all seven assignments have run, which is what lets the finally
                // block skip disposal.
                ActionInitialized = true;

            }
            finally
            {
                // Disposal happens only on the failure path. A normally built object is left to
                // its owner.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for MachineLocation :string
        public string aMachineLocation
        {
            get
            {
                return _MachineLocation;
            }
            set
            {
                // No checks on assignment; the new location is what the next ToNativeAction call
                // sends.
                _MachineLocation = value;
            }
        }

        // property for Calltype :string
        public string aCalltype
        {
            get
            {
                return _Calltype;
            }
            set
            {
                _Calltype = value;
            }
        }

        // property for Amount :GDoubleValue
        public double? aAmount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }

        // property for PlayerID :string
        public string aPlayerID
        {
            get
            {
                return _PlayerID;
            }
            set
            {
                _PlayerID = value;
            }
        }

        // property for EventDateTime :GDateTimeValue
        public DateTimeOffset? aEventDateTime
        {
            get
            {
                return _EventDateTime;
            }
            set
            {
                // Assigning null removes the event time. The next ToNativeAction passes that null
                // on as the EventDateTime parameter.
                _EventDateTime = value;
            }
        }

        // property for CurrencyID :customint64
        public long? aCurrencyID
        {
            get
            {
                return _CurrencyID;
            }
            set
            {
                // Any long, or null, is accepted as is.
                _CurrencyID = value;
            }
        }

        // property for BankNumber :string
        public string aBankNumber
        {
            get
            {
                return _BankNumber;
            }
            set
            {
                _BankNumber = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // If CreateNativeAction yields null, the block below is skipped and the null pointer
            // goes back to the caller.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Each key must match the one used in FromNativeAction, e.g. "MachineLocation" on
                // both sides.
                Module1.SetParameter(nativeAction, "MachineLocation", aMachineLocation);
                Module1.SetParameter(nativeAction, "Calltype", aCalltype);
                // The nullable amount is passed as held, so null reaches SetParameter unchanged.
                Module1.SetParameter(nativeAction, "Amount", aAmount);
                Module1.SetParameter(nativeAction, "PlayerID", aPlayerID);
                // EventDateTime keeps its nullability on the way out, matching the nullable field
                // it was read into.
                Module1.SetParameter(nativeAction, "EventDateTime", aEventDateTime);
                // CurrencyID goes out as long?, and GetInt64 is its counterpart on the way back
                // in.
                Module1.SetParameter(nativeAction, "CurrencyID", aCurrencyID);
                Module1.SetParameter(nativeAction, "BankNumber", aBankNumber);
            }
            // No parameter is written to a null native action, so a null here means nothing was
            // built.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GamingMachine; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GamingMachine FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only native actions carrying ac_GamingMachine are decoded. Others return null at the
            // end of the method.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GamingMachine))
            {
                // No GetValueOrDefault is used, so whatever each getter yields for an absent
                // parameter reaches the field unchanged. A native action holding only
                // MachineLocation and Calltype therefore decodes with the other five fields as
                // returned for missing values.
                GCore_Action_GamingMachine action = new GCore_Action_GamingMachine(
                    Module1.GetString(nativeAction, "MachineLocation"),
                    Module1.GetString(nativeAction, "Calltype"),
                    Module1.GetDouble(nativeAction, "Amount"),
                    Module1.GetString(nativeAction, "PlayerID"),
                    Module1.GetDateTime(nativeAction, "EventDateTime"),
                    Module1.GetInt64(nativeAction, "CurrencyID"),
                    Module1.GetString(nativeAction, "BankNumber"));
                // Properties is filled from the same native action after the constructor has
                // stored the seven typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Any other action type produces null here, with no parameter read.
            return null;
        }
    } // GamingMachine

    // classname: GCore_Action_InterfaceRawAnswer
    // Description: contains raw interface data send by a client

    public class GCore_Action_InterfaceRawAnswer : ElleviaAction
    {
        /// <summary>
        /// The same three fields as GCore_Action_InterfaceRawData. The two types are told apart
        /// only by their action code.
        /// </summary>
        private string _InterfaceName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// Data is opaque text; this class neither parses it nor limits its length.
        /// </summary>
        private string _Data;

        /// <summary>
        /// Takes the three values positionally, in the order FromNativeAction decodes them.
        /// </summary>
        public GCore_Action_InterfaceRawAnswer(
            string initInterfaceName,
            DateTimeOffset initTimeStamp,
            string initData) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // This code is what separates a raw answer from raw data with the same field
                // layout. IsAction in FromNativeAction tests exactly this member.
                ActionCode = GCoreActionCode.ac_InterfaceRawAnswer;
                this._InterfaceName = initInterfaceName;
                this._TimeStamp = initTimeStamp;
                this._Data = initData;
                ActionInitialized = true;

            }
            finally
            {
                if(ActionInitialized ==false)
                {
                    // Runs only if an assignment above threw before the flag was set.
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                // The interface name is kept as given, including null or an empty string.
                _InterfaceName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for Data :string
        public string aData
        {
            get
            {
                return _Data;
            }
            set
            {
                // Replacing Data affects only the next ToNativeAction call. Nothing already sent
                // is changed.
                _Data = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action leaves the three parameters unwritten and is returned as is.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The keys "InterfaceName", "TimeStamp" and "Data" are the same for this class and
                // GCore_Action_InterfaceRawData. Only the action code differs.
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                // The raw string goes out unchanged under the "Data" key.
                Module1.SetParameter(nativeAction, "Data", aData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_InterfaceRawAnswer; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_InterfaceRawAnswer FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Because both raw classes share their keys, this code test is the only thing that
            // keeps raw data from being decoded as a raw answer.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_InterfaceRawAnswer))
            {
                // TimeStamp is unwrapped with GetValueOrDefault, so an absent one becomes the
                // default DateTimeOffset. InterfaceName and Data pass through from GetString as
                // returned.
                GCore_Action_InterfaceRawAnswer action = new GCore_Action_InterfaceRawAnswer(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Data"));
                // Properties is taken from the native action after the three typed values are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means the native action is not a raw answer. It could still be raw data.
            return null;
        }
    } // InterfaceRawAnswer

    // classname: GCore_Action_InterfaceRawData
    // Description: contains raw interface data recevied by server

    public class GCore_Action_InterfaceRawData : ElleviaAction
    {
        /// <summary>
        /// Mirrors GCore_Action_InterfaceRawAnswer field for field. Changes to one layout are not
        /// reflected in the other automatically.
        /// </summary>
        private string _InterfaceName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// Data is carried as an uninterpreted string in both directions.
        /// </summary>
        private string _Data;

        /// <summary>
        /// The three arguments are stored in order after the action code is set.
        /// </summary>
        public GCore_Action_InterfaceRawData(
            string initInterfaceName,
            DateTimeOffset initTimeStamp,
            string initData) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // The only value that separates this class from the raw-answer class on the native
                // side.
                ActionCode = GCoreActionCode.ac_InterfaceRawData;
                this._InterfaceName = initInterfaceName;
                this._TimeStamp = initTimeStamp;
                this._Data = initData;
                ActionInitialized = true;

            }
            finally
            {
                // Failure path only: a partly built instance is disposed rather than handed out.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                _InterfaceName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                // Any DateTimeOffset is accepted, including the type's default value.
                _TimeStamp = value;
            }
        }

        // property for Data :string
        public string aData
        {
            get
            {
                return _Data;
            }
            set
            {
                // No encoding or trimming is applied to Data on assignment.
                _Data = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // Built the same way as the raw answer. A null result skips the parameter writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The key names must match FromNativeAction below exactly, including case as
                // written.
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "Data", aData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_InterfaceRawData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_InterfaceRawData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Accepts only ac_InterfaceRawData. A raw answer with identical parameters returns
            // null here.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_InterfaceRawData))
            {
                // Like the raw answer, a missing TimeStamp becomes the default DateTimeOffset
                // while the two strings are passed as GetString returns them.
                GCore_Action_InterfaceRawData action = new GCore_Action_InterfaceRawData(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Data"));
                // Properties is copied in through the base helper once the typed values exist.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Any other action type yields null without touching its parameters.
            return null;
        }
    } // InterfaceRawData

    // classname: GCore_Action_POSData
    // Description: contains POS cashier data

    public class GCore_Action_POSData : ElleviaAction
    {
        /// <summary>
        /// Eleven values: name, time, article, three price-related numbers and five text lines. All
        /// but TimeStamp are reference or nullable types.
        /// </summary>
        private string _POSName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// Article is a free string. No lookup or format check is done.
        /// </summary>
        private string _Article;
        /// <summary>
        /// Price, Units and PricePerUnit are stored independently; nothing here derives one from
        /// the others. Example: Price 10.0 and Units 4 with PricePerUnit null stays null; 2.5 is
        /// never computed.
        /// </summary>
        private double? _Price;
        /// <summary>
        /// Nullable, so an absent unit count decodes as null rather than 0.
        /// </summary>
        private int? _Units;
        /// <summary>
        /// Kept as sent even if it disagrees with Price divided by Units.
        /// </summary>
        private double? _PricePerUnit;
        /// <summary>
        /// Five separate text lines, each sent under its own key "Line1" to "Line5". None is
        /// required.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;

        /// <summary>
        /// Eleven positional arguments. Their order must match the argument list in
        /// FromNativeAction, because mixing up two string lines would not be caught by the
        /// compiler.
        /// </summary>
        public GCore_Action_POSData(
            string initPOSName,
            DateTimeOffset initTimeStamp,
            string initArticle,
            double? initPrice,
            int? initUnits,
            double? initPricePerUnit,
            string initLine1,
            string initLine2,
            string initLine3,
            string initLine4,
            string initLine5) : base()
        {
            // Becomes true only after the last of the eleven assignments.
            bool ActionInitialized = false;
            try
            {
                // ac_POSData is distinct from ac_POSDataEx, so the extended class is not decoded
                // by this one even though it repeats these fields.
                ActionCode = GCoreActionCode.ac_POSData;
                this._POSName = initPOSName;
                this._TimeStamp = initTimeStamp;
                this._Article = initArticle;
                this._Price = initPrice;
                // Negative or zero unit counts are accepted as given.
                this._Units = initUnits;
                this._PricePerUnit = initPricePerUnit;
                this._Line1 = initLine1;
                this._Line2 = initLine2;
                this._Line3 = initLine3;
                this._Line4 = initLine4;
                this._Line5 = initLine5;
                // Reaching this line means construction succeeded and the finally block does
                // nothing.
                ActionInitialized = true;

            }
            finally
            {
                // False only when an exception interrupted the assignments above.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for POSName :string
        public string aPOSName
        {
            get
            {
                return _POSName;
            }
            set
            {
                _POSName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for Article :string
        public string aArticle
        {
            get
            {
                return _Article;
            }
            set
            {
                _Article = value;
            }
        }

        // property for Price :GDoubleValue
        public double? aPrice
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        // property for Units :GIntValue
        public int? aUnits
        {
            get
            {
                return _Units;
            }
            set
            {
                // Setting null clears the unit count for the next ToNativeAction call.
                _Units = value;
            }
        }

        // property for PricePerUnit :GDoubleValue
        public double? aPricePerUnit
        {
            get
            {
                return _PricePerUnit;
            }
            set
            {
                // Changing PricePerUnit does not adjust Price or Units, nor the other way round.
                _PricePerUnit = value;
            }
        }

        // property for Line1 :string
        public string aLine1
        {
            get
            {
                return _Line1;
            }
            set
            {
                _Line1 = value;
            }
        }

        // property for Line2 :string
        public string aLine2
        {
            get
            {
                return _Line2;
            }
            set
            {
                _Line2 = value;
            }
        }

        // property for Line3 :string
        public string aLine3
        {
            get
            {
                return _Line3;
            }
            set
            {
                _Line3 = value;
            }
        }

        // property for Line4 :string
        public string aLine4
        {
            get
            {
                return _Line4;
            }
            set
            {
                _Line4 = value;
            }
        }

        // property for Line5 :string
        public string aLine5
        {
            get
            {
                return _Line5;
            }
            set
            {
                _Line5 = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action skips all eleven parameter writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "POSName", aPOSName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                // Written under "Article", the same key FromNativeAction reads.
                Module1.SetParameter(nativeAction, "Article", aArticle);
                // The three numeric values are written as nullable types, so null entries reach
                // SetParameter as null.
                Module1.SetParameter(nativeAction, "Price", aPrice);
                // Units goes out as int? and comes back through GetInt32 without
                // GetValueOrDefault.
                Module1.SetParameter(nativeAction, "Units", aUnits);
                // PricePerUnit is sent exactly as stored; no recomputation takes place here.
                Module1.SetParameter(nativeAction, "PricePerUnit", aPricePerUnit);
                // Lines are written in order Line1 to Line5, each under its own key.
                Module1.SetParameter(nativeAction, "Line1", aLine1);
                Module1.SetParameter(nativeAction, "Line2", aLine2);
                Module1.SetParameter(nativeAction, "Line3", aLine3);
                Module1.SetParameter(nativeAction, "Line4", aLine4);
                // Line5 is the last parameter; the POSDataEx class continues after it with user
                // and extra fields.
                Module1.SetParameter(nativeAction, "Line5", aLine5);
            }
            // The pointer from CreateNativeAction is returned without being released.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_POSData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_POSData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Checks for ac_POSData only. A POSDataEx action returns null here.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_POSData))
            {
                // Only TimeStamp is unwrapped with GetValueOrDefault. Price, Units and
                // PricePerUnit keep a missing value as null, and the five lines come from
                // GetString unchanged.
                GCore_Action_POSData action = new GCore_Action_POSData(
                    Module1.GetString(nativeAction, "POSName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Article"),
                    Module1.GetDouble(nativeAction, "Price"),
                    Module1.GetInt32(nativeAction, "Units"),
                    Module1.GetDouble(nativeAction, "PricePerUnit"),
                    Module1.GetString(nativeAction, "Line1"),
                    Module1.GetString(nativeAction, "Line2"),
                    Module1.GetString(nativeAction, "Line3"),
                    Module1.GetString(nativeAction, "Line4"),
                    Module1.GetString(nativeAction, "Line5"));
                // Properties is read from the native action after all eleven fields are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null tells the caller this native action is not POS data.
            return null;
        }
    } // POSData

    // classname: GCore_Action_POSDataEx
    // Description: POSbox event, including user and additional data

    public class GCore_Action_POSDataEx : ElleviaAction
    {
        /// <summary>
        /// The first eleven fields repeat GCore_Action_POSData with the same keys. The extension
        /// adds user data and six nullable numeric slots.
        /// </summary>
        private string _POSName;
        private DateTimeOffset _TimeStamp;
        private string _Article;
        private double? _Price;
        private int? _Units;
        private double? _PricePerUnit;
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        /// <summary>
        /// UserID is a plain int, so a native action without it decodes with user 0.
        /// </summary>
        private int _UserID;
        /// <summary>
        /// Username is kept apart from UserID; the two are not checked against each other.
        /// </summary>
        private string _Username;
        /// <summary>
        /// Actiontype is a free string, not an enum, so no cast takes place.
        /// </summary>
        private string _Actiontype;
        /// <summary>
        /// Only C and D exist in the int group. Their keys "Int32FieldC" and "Int32FieldD" must
        /// match these names exactly.
        /// </summary>
        private int? _Int32FieldC;
        private int? _Int32FieldD;
        /// <summary>
        /// Four nullable long slots, A to D, each sent and read under its own name.
        /// </summary>
        private long? _Int64FieldA;
        private long? _Int64FieldB;
        private long? _Int64FieldC;
        private long? _Int64FieldD;

        /// <summary>
        /// Twenty positional arguments in the exact order FromNativeAction decodes them. Swapping
        /// two of the same type, such as two long? slots, compiles but shifts the values.
        /// </summary>
        public GCore_Action_POSDataEx(
            string initPOSName,
            DateTimeOffset initTimeStamp,
            string initArticle,
            double? initPrice,
            int? initUnits,
            double? initPricePerUnit,
            string initLine1,
            string initLine2,
            string initLine3,
            string initLine4,
            string initLine5,
            int initUserID,
            string initUsername,
            string initActiontype,
            int? initInt32FieldC,
            int? initInt32FieldD,
            long? initInt64FieldA,
            long? initInt64FieldB,
            long? initInt64FieldC,
            long? initInt64FieldD) : base()
        {
            // Guards the twenty assignments below.
            bool ActionInitialized = false;
            try
            {
                // Distinguishes this extended record from plain POS data on the native side.
                ActionCode = GCoreActionCode.ac_POSDataEx;
                this._POSName = initPOSName;
                this._TimeStamp = initTimeStamp;
                this._Article = initArticle;
                this._Price = initPrice;
                this._Units = initUnits;
                this._PricePerUnit = initPricePerUnit;
                this._Line1 = initLine1;
                this._Line2 = initLine2;
                this._Line3 = initLine3;
                this._Line4 = initLine4;
                this._Line5 = initLine5;
                // The user number is stored as given, including 0.
                this._UserID = initUserID;
                this._Username = initUsername;
                this._Actiontype = initActiontype;
                this._Int32FieldC = initInt32FieldC;
                this._Int32FieldD = initInt32FieldD;
                this._Int64FieldA = initInt64FieldA;
                this._Int64FieldB = initInt64FieldB;
                this._Int64FieldC = initInt64FieldC;
                this._Int64FieldD = initInt64FieldD;
                // Only set once every field, up to Int64FieldD, has been assigned.
                ActionInitialized = true;

            }
            finally
            {
                // The failure path disposes the partly built object before the exception leaves
                // the constructor.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for POSName :string
        public string aPOSName
        {
            get
            {
                return _POSName;
            }
            set
            {
                _POSName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for Article :string
        public string aArticle
        {
            get
            {
                return _Article;
            }
            set
            {
                _Article = value;
            }
        }

        // property for Price :GDoubleValue
        public double? aPrice
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        // property for Units :GIntValue
        public int? aUnits
        {
            get
            {
                return _Units;
            }
            set
            {
                _Units = value;
            }
        }

        // property for PricePerUnit :GDoubleValue
        public double? aPricePerUnit
        {
            get
            {
                return _PricePerUnit;
            }
            set
            {
                _PricePerUnit = value;
            }
        }

        // property for Line1 :string
        public string aLine1
        {
            get
            {
                return _Line1;
            }
            set
            {
                _Line1 = value;
            }
        }

        // property for Line2 :string
        public string aLine2
        {
            get
            {
                return _Line2;
            }
            set
            {
                _Line2 = value;
            }
        }

        // property for Line3 :string
        public string aLine3
        {
            get
            {
                return _Line3;
            }
            set
            {
                _Line3 = value;
            }
        }

        // property for Line4 :string
        public string aLine4
        {
            get
            {
                return _Line4;
            }
            set
            {
                _Line4 = value;
            }
        }

        // property for Line5 :string
        public string aLine5
        {
            get
            {
                return _Line5;
            }
            set
            {
                _Line5 = value;
            }
        }

        // property for UserID :integer
        public int aUserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // Any int is accepted for UserID.
                _UserID = value;
            }
        }

        // property for Username :string
        public string aUsername
        {
            get
            {
                return _Username;
            }
            set
            {
                _Username = value;
            }
        }

        // property for Actiontype :string
        public string aActiontype
        {
            get
            {
                return _Actiontype;
            }
            set
            {
                _Actiontype = value;
            }
        }

        // property for Int32FieldC :GIntValue
        public int? aInt32FieldC
        {
            get
            {
                return _Int32FieldC;
            }
            set
            {
                // Null clears the slot, and the next ToNativeAction passes that null on.
                _Int32FieldC = value;
            }
        }

        // property for Int32FieldD :GIntValue
        public int? aInt32FieldD
        {
            get
            {
                return _Int32FieldD;
            }
            set
            {
                _Int32FieldD = value;
            }
        }

        // property for Int64FieldA :customint64
        public long? aInt64FieldA
        {
            get
            {
                return _Int64FieldA;
            }
            set
            {
                // No range is enforced on these long slots.
                _Int64FieldA = value;
            }
        }

        // property for Int64FieldB :customint64
        public long? aInt64FieldB
        {
            get
            {
                return _Int64FieldB;
            }
            set
            {
                _Int64FieldB = value;
            }
        }

        // property for Int64FieldC :customint64
        public long? aInt64FieldC
        {
            get
            {
                return _Int64FieldC;
            }
            set
            {
                _Int64FieldC = value;
            }
        }

        // property for Int64FieldD :customint64
        public long? aInt64FieldD
        {
            get
            {
                return _Int64FieldD;
            }
            set
            {
                _Int64FieldD = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null result skips all twenty parameter writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The first eleven keys are identical to those of GCore_Action_POSData.
                Module1.SetParameter(nativeAction, "POSName", aPOSName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "Article", aArticle);
                Module1.SetParameter(nativeAction, "Price", aPrice);
                Module1.SetParameter(nativeAction, "Units", aUnits);
                Module1.SetParameter(nativeAction, "PricePerUnit", aPricePerUnit);
                Module1.SetParameter(nativeAction, "Line1", aLine1);
                Module1.SetParameter(nativeAction, "Line2", aLine2);
                Module1.SetParameter(nativeAction, "Line3", aLine3);
                Module1.SetParameter(nativeAction, "Line4", aLine4);
                Module1.SetParameter(nativeAction, "Line5", aLine5);
                // UserID is sent as a plain int and read back with GetValueOrDefault.
                Module1.SetParameter(nativeAction, "UserID", aUserID);
                Module1.SetParameter(nativeAction, "Username", aUsername);
                Module1.SetParameter(nativeAction, "Actiontype", aActiontype);
                // The nullable int slots are passed as int?, so null reaches SetParameter
                // unchanged.
                Module1.SetParameter(nativeAction, "Int32FieldC", aInt32FieldC);
                Module1.SetParameter(nativeAction, "Int32FieldD", aInt32FieldD);
                // The long slots are passed as long? and read back through GetInt64.
                Module1.SetParameter(nativeAction, "Int64FieldA", aInt64FieldA);
                Module1.SetParameter(nativeAction, "Int64FieldB", aInt64FieldB);
                Module1.SetParameter(nativeAction, "Int64FieldC", aInt64FieldC);
                Module1.SetParameter(nativeAction, "Int64FieldD", aInt64FieldD);
            }
            // Returns the same pointer CreateNativeAction gave, whether or not it is null.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_POSDataEx; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_POSDataEx FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_POSDataEx matches. Plain POS data returns null here.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_POSDataEx))
            {
                // TimeStamp and UserID are the only values unwrapped with GetValueOrDefault, so a
                // missing UserID becomes 0. All nullable fields keep a missing value as null.
                GCore_Action_POSDataEx action = new GCore_Action_POSDataEx(
                    Module1.GetString(nativeAction, "POSName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Article"),
                    Module1.GetDouble(nativeAction, "Price"),
                    Module1.GetInt32(nativeAction, "Units"),
                    Module1.GetDouble(nativeAction, "PricePerUnit"),
                    Module1.GetString(nativeAction, "Line1"),
                    Module1.GetString(nativeAction, "Line2"),
                    Module1.GetString(nativeAction, "Line3"),
                    Module1.GetString(nativeAction, "Line4"),
                    Module1.GetString(nativeAction, "Line5"),
                    Module1.GetInt32(nativeAction, "UserID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Username"),
                    Module1.GetString(nativeAction, "Actiontype"),
                    Module1.GetInt32(nativeAction, "Int32FieldC"),
                    Module1.GetInt32(nativeAction, "Int32FieldD"),
                    Module1.GetInt64(nativeAction, "Int64FieldA"),
                    Module1.GetInt64(nativeAction, "Int64FieldB"),
                    Module1.GetInt64(nativeAction, "Int64FieldC"),
                    Module1.GetInt64(nativeAction, "Int64FieldD"));
                // Properties is set from the same native action after the twenty typed fields.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Any other action type gives null.
            return null;
        }
    } // POSDataEx

    // classname: GCore_Action_POSStatus
    // Description: contains POS device status

    public class GCore_Action_POSStatus : ElleviaAction
    {
        /// <summary>
        /// Four values: the device name, time, status enum and a free-text detail.
        /// </summary>
        private string _POSName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// The status is sent as its int value and cast back on decode.
        /// </summary>
        private ElleviaPlcPOSStatus  _Status;
        /// <summary>
        /// Details carries any text that goes with the status. No format is enforced.
        /// </summary>
        private string _Details;

        /// <summary>
        /// Status is an enum value and is stored as given, whether or not it is a defined member of
        /// ElleviaPlcPOSStatus.
        /// </summary>
        public GCore_Action_POSStatus(
            string initPOSName,
            DateTimeOffset initTimeStamp,
            ElleviaPlcPOSStatus  initStatus,
            string initDetails) : base()
        {
            // Becomes true only after all four assignments.
            bool ActionInitialized = false;
            try
            {
                // The same member is tested by IsAction in FromNativeAction below.
                ActionCode = GCoreActionCode.ac_POSStatus;
                this._POSName = initPOSName;
                this._TimeStamp = initTimeStamp;
                this._Status = initStatus;
                this._Details = initDetails;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes only when an assignment threw.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for POSName :string
        public string aPOSName
        {
            get
            {
                return _POSName;
            }
            set
            {
                _POSName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for Status :ElleviaPlcPOSStatus 
        public ElleviaPlcPOSStatus  aStatus
        {
            get
            {
                return _Status;
            }
            set
            {
                // Any value of the enum's underlying type can be set.
                _Status = value;
            }
        }

        // property for Details :string
        public string aDetails
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without any parameters set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "POSName", aPOSName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                // Written as an int. Example: a status stored as 1 goes out as 1 and
                // FromNativeAction casts 1 back to ElleviaPlcPOSStatus.
                Module1.SetParameter(nativeAction, "Status", (int)aStatus);
                Module1.SetParameter(nativeAction, "Details", aDetails);
            }
            // The pointer is handed back unchanged.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_POSStatus; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_POSStatus FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Decodes only ac_POSStatus actions.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_POSStatus))
            {
                // A missing Status becomes (ElleviaPlcPOSStatus)0 through GetValueOrDefault, and a
                // missing TimeStamp becomes the default DateTimeOffset.
                GCore_Action_POSStatus action = new GCore_Action_POSStatus(
                    Module1.GetString(nativeAction, "POSName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    (ElleviaPlcPOSStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Details"));
                // Properties is read after the typed fields are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means some other action type.
            return null;
        }
    } // POSStatus

    // classname: GCore_Action_TerminalArticleData
    // Description: contains article data

    public class GCore_Action_TerminalArticleData : ElleviaAction
    {
        /// <summary>
        /// The same eight fields and keys as GCore_Action_TerminalPaymentData. The two are told
        /// apart only by action code.
        /// </summary>
        private string _TerminalName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// A plain int, so a missing cashier station decodes as 0.
        /// </summary>
        private int _CashierStation;
        /// <summary>
        /// Nullable here, unlike PumpNo in the filling-pump class. A missing pump stays null.
        /// </summary>
        private int? _PumpNo;
        /// <summary>
        /// A plain bool. A native action lacking AlarmStatus decodes as false, which cannot be told
        /// apart from an explicit false.
        /// </summary>
        private bool _AlarmStatus;
        private double? _Amount;
        private double? _Price;
        private string _Details;

        /// <summary>
        /// Eight positional arguments in the order FromNativeAction passes them.
        /// </summary>
        public GCore_Action_TerminalArticleData(
            string initTerminalName,
            DateTimeOffset initTimeStamp,
            int initCashierStation,
            int? initPumpNo,
            bool initAlarmStatus,
            double? initAmount,
            double? initPrice,
            string initDetails) : base()
        {
            // Stays false if any of the eight assignments throws.
            bool ActionInitialized = false;
            try
            {
                // This code alone separates article data from payment data on the native side.
                ActionCode = GCoreActionCode.ac_TerminalArticleData;
                this._TerminalName = initTerminalName;
                this._TimeStamp = initTimeStamp;
                this._CashierStation = initCashierStation;
                this._PumpNo = initPumpNo;
                this._AlarmStatus = initAlarmStatus;
                this._Amount = initAmount;
                this._Price = initPrice;
                this._Details = initDetails;
                ActionInitialized = true;

            }
            finally
            {
                // The failure path disposes the object before the exception propagates.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for TerminalName :string
        public string aTerminalName
        {
            get
            {
                return _TerminalName;
            }
            set
            {
                _TerminalName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for CashierStation :integer
        public int aCashierStation
        {
            get
            {
                return _CashierStation;
            }
            set
            {
                // Any int is stored, including negative values.
                _CashierStation = value;
            }
        }

        // property for PumpNo :GIntValue
        public int? aPumpNo
        {
            get
            {
                return _PumpNo;
            }
            set
            {
                _PumpNo = value;
            }
        }

        // property for AlarmStatus :bool
        public bool aAlarmStatus
        {
            get
            {
                return _AlarmStatus;
            }
            set
            {
                // Toggling the flag changes only what the next ToNativeAction sends.
                _AlarmStatus = value;
            }
        }

        // property for Amount :GDoubleValue
        public double? aAmount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }

        // property for Price :GDoubleValue
        public double? aPrice
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        // property for Details :string
        public string aDetails
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null result skips every parameter write.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TerminalName", aTerminalName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                // CashierStation is written as int and read back with GetValueOrDefault.
                Module1.SetParameter(nativeAction, "CashierStation", aCashierStation);
                // PumpNo goes out as int?, so a null pump reaches SetParameter as null.
                Module1.SetParameter(nativeAction, "PumpNo", aPumpNo);
                // The bool is written as is, and GetBoolean reads it back.
                Module1.SetParameter(nativeAction, "AlarmStatus", aAlarmStatus);
                Module1.SetParameter(nativeAction, "Amount", aAmount);
                Module1.SetParameter(nativeAction, "Price", aPrice);
                Module1.SetParameter(nativeAction, "Details", aDetails);
            }
            // The pointer from CreateNativeAction is returned unreleased.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TerminalArticleData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TerminalArticleData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Payment data with identical parameters does not match this check.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TerminalArticleData))
            {
                // CashierStation, AlarmStatus and TimeStamp fall back to 0, false and the default
                // DateTimeOffset when missing. PumpNo, Amount and Price keep null.
                GCore_Action_TerminalArticleData action = new GCore_Action_TerminalArticleData(
                    Module1.GetString(nativeAction, "TerminalName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "CashierStation").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PumpNo"),
                    Module1.GetBoolean(nativeAction, "AlarmStatus").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Amount"),
                    Module1.GetDouble(nativeAction, "Price"),
                    Module1.GetString(nativeAction, "Details"));
                // Properties is filled after the typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Any other action type returns null.
            return null;
        }
    } // TerminalArticleData

    // classname: GCore_Action_TerminalPaymentData
    // Description: contains payment data

    public class GCore_Action_TerminalPaymentData : ElleviaAction
    {
        /// <summary>
        /// Mirrors the article-data layout field for field, under the same parameter keys.
        /// </summary>
        private string _TerminalName;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// A missing cashier station reads back as 0, as in the article class.
        /// </summary>
        private int _CashierStation;
        private int? _PumpNo;
        private bool _AlarmStatus;
        private double? _Amount;
        private double? _Price;
        private string _Details;

        /// <summary>
        /// The argument order matches GCore_Action_TerminalArticleData, so the same decoded values
        /// fit either constructor.
        /// </summary>
        public GCore_Action_TerminalPaymentData(
            string initTerminalName,
            DateTimeOffset initTimeStamp,
            int initCashierStation,
            int? initPumpNo,
            bool initAlarmStatus,
            double? initAmount,
            double? initPrice,
            string initDetails) : base()
        {
            // Only set to true after the last assignment.
            bool ActionInitialized = false;
            try
            {
                // The only value that distinguishes payment data from article data natively.
                ActionCode = GCoreActionCode.ac_TerminalPaymentData;
                this._TerminalName = initTerminalName;
                this._TimeStamp = initTimeStamp;
                this._CashierStation = initCashierStation;
                this._PumpNo = initPumpNo;
                this._AlarmStatus = initAlarmStatus;
                this._Amount = initAmount;
                this._Price = initPrice;
                this._Details = initDetails;
                ActionInitialized = true;

            }
            finally
            {
                // Disposal on failure only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for TerminalName :string
        public string aTerminalName
        {
            get
            {
                return _TerminalName;
            }
            set
            {
                _TerminalName = value;
            }
        }

        // property for TimeStamp :GDateTimeValue
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                _TimeStamp = value;
            }
        }

        // property for CashierStation :integer
        public int aCashierStation
        {
            get
            {
                return _CashierStation;
            }
            set
            {
                _CashierStation = value;
            }
        }

        // property for PumpNo :GIntValue
        public int? aPumpNo
        {
            get
            {
                return _PumpNo;
            }
            set
            {
                // Setting null means no pump, and null is what ToNativeAction then sends.
                _PumpNo = value;
            }
        }

        // property for AlarmStatus :bool
        public bool aAlarmStatus
        {
            get
            {
                return _AlarmStatus;
            }
            set
            {
                _AlarmStatus = value;
            }
        }

        // property for Amount :GDoubleValue
        public double? aAmount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }

        // property for Price :GDoubleValue
        public double? aPrice
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        // property for Details :string
        public string aDetails
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // Builds a native action from this object; a null pointer skips the writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TerminalName", aTerminalName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                // The same key names as the article class, so only the action code separates the
                // two.
                Module1.SetParameter(nativeAction, "CashierStation", aCashierStation);
                Module1.SetParameter(nativeAction, "PumpNo", aPumpNo);
                // AlarmStatus false and a missing AlarmStatus both decode as false.
                Module1.SetParameter(nativeAction, "AlarmStatus", aAlarmStatus);
                Module1.SetParameter(nativeAction, "Amount", aAmount);
                Module1.SetParameter(nativeAction, "Price", aPrice);
                Module1.SetParameter(nativeAction, "Details", aDetails);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TerminalPaymentData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TerminalPaymentData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_TerminalPaymentData matches. Article data returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TerminalPaymentData))
            {
                // The same decoding rules as article data: value types fall back to defaults,
                // nullable values stay null.
                GCore_Action_TerminalPaymentData action = new GCore_Action_TerminalPaymentData(
                    Module1.GetString(nativeAction, "TerminalName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "CashierStation").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PumpNo"),
                    Module1.GetBoolean(nativeAction, "AlarmStatus").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Amount"),
                    Module1.GetDouble(nativeAction, "Price"),
                    Module1.GetString(nativeAction, "Details"));
                // Properties comes from the base helper after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means not payment data.
            return null;
        }
    } // TerminalPaymentData
} //  namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions 

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{
    // classname: GCore_Action_CancelExport
    // Description: Cancel an export

    public class GCore_Action_CancelExport : ElleviaAction
    {
        /// <summary>
        /// ExportID is the Guid that the other export actions in this namespace also carry under
        /// the "ExportID" key.
        /// </summary>
        private Guid _ExportID;
        /// <summary>
        /// The abort flag is an enum sent as int.
        /// </summary>
        private ElleviaPlcExportAbort  _AbortFlag;

        /// <summary>
        /// Two arguments, stored after the action code is set.
        /// </summary>
        public GCore_Action_CancelExport(
            Guid initExportID,
            ElleviaPlcExportAbort  initAbortFlag) : base()
        {
            // Guards the two assignments.
            bool ActionInitialized = false;
            try
            {
                // Tested by IsAction in FromNativeAction below.
                ActionCode = GCoreActionCode.ac_CancelExport;
                this._ExportID = initExportID;
                this._AbortFlag = initAbortFlag;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes if an assignment threw.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for ExportID :GUID
        public Guid aExportID
        {
            get
            {
                return _ExportID;
            }
            set
            {
                // Any Guid is accepted; nothing checks that it refers to a running export.
                _ExportID = value;
            }
        }

        // property for AbortFlag :ElleviaPlcExportAbort 
        public ElleviaPlcExportAbort  aAbortFlag
        {
            get
            {
                return _AbortFlag;
            }
            set
            {
                _AbortFlag = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action returns without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The Guid is written under "ExportID" and read back through GetGuid.
                Module1.SetParameter(nativeAction, "ExportID", aExportID);
                // Written as an int. Example: a flag stored as 1 goes out as 1 and is cast back to
                // ElleviaPlcExportAbort on decode.
                Module1.SetParameter(nativeAction, "AbortFlag", (int)aAbortFlag);
            }
            // The pointer is returned unchanged.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CancelExport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CancelExport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Decodes only cancel-export actions.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CancelExport))
            {
                // A missing ExportID becomes the default Guid and a missing AbortFlag becomes
                // (ElleviaPlcExportAbort)0, both through GetValueOrDefault.
                GCore_Action_CancelExport action = new GCore_Action_CancelExport(
                    Module1.GetGuid(nativeAction, "ExportID").GetValueOrDefault(),
                    (ElleviaPlcExportAbort)Module1.GetInt32(nativeAction, "AbortFlag").GetValueOrDefault());
                // Properties is read after the two typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // CancelExport

    // classname: GCore_Action_ExportFinished
    // Description: indicates an export has finished

    public class GCore_Action_ExportFinished : ElleviaAction
    {
        /// <summary>
        /// Carries the same "ExportID" key as the start, progress and cancel actions.
        /// </summary>
        private Guid _ExportID;
        /// <summary>
        /// The outcome travels as an int and is cast back on read.
        /// </summary>
        private ElleviaPlcExportSuccess  _Success;

        /// <summary>
        /// The outcome is carried as a ElleviaPlcExportSuccess enum value, keyed to the export by the
        /// same Guid used when it was started.
        /// </summary>
        public GCore_Action_ExportFinished(
            Guid initExportID,
            ElleviaPlcExportSuccess  initSuccess) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Matched by the IsAction test in FromNativeAction.
                ActionCode = GCoreActionCode.ac_ExportFinished;
                this._ExportID = initExportID;
                this._Success = initSuccess;
                ActionInitialized = true;

            }
            finally
            {
                // Failure path only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for ExportID :GUID
        public Guid aExportID
        {
            get
            {
                return _ExportID;
            }
            set
            {
                _ExportID = value;
            }
        }

        // property for Success :ElleviaPlcExportSuccess 
        public ElleviaPlcExportSuccess  aSuccess
        {
            get
            {
                return _Success;
            }
            set
            {
                // Any value of the enum's underlying type can be stored.
                _Success = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips both writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "ExportID", aExportID);
                // Success is written as its int value.
                Module1.SetParameter(nativeAction, "Success", (int)aSuccess);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ExportFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ExportFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only finished-export actions are decoded.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ExportFinished))
            {
                // A missing Success becomes (ElleviaPlcExportSuccess)0, whichever member that is.
                GCore_Action_ExportFinished action = new GCore_Action_ExportFinished(
                    Module1.GetGuid(nativeAction, "ExportID").GetValueOrDefault(),
                    (ElleviaPlcExportSuccess)Module1.GetInt32(nativeAction, "Success").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means a different action.
            return null;
        }
    } // ExportFinished

    // classname: GCore_Action_ExportProgress
    // Description: Remote export progress in percent

    public class GCore_Action_ExportProgress : ElleviaAction
    {
        /// <summary>
        /// Ties the progress report to an export by its Guid.
        /// </summary>
        private Guid _ExportID;
        /// <summary>
        /// A plain int with no range enforced, so 150 is stored and sent as 150. A missing value
        /// reads back as 0, the same as real zero progress.
        /// </summary>
        private int _Progress;

        /// <summary>
        /// Two positional arguments, the order FromNativeAction uses.
        /// </summary>
        public GCore_Action_ExportProgress(
            Guid initExportID,
            int initProgress) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Tested by IsAction below.
                ActionCode = GCoreActionCode.ac_ExportProgress;
                this._ExportID = initExportID;
                this._Progress = initProgress;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes only on an exception.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for ExportID :GUID
        public Guid aExportID
        {
            get
            {
                return _ExportID;
            }
            set
            {
                _ExportID = value;
            }
        }

        // property for Progress :integer
        public int aProgress
        {
            get
            {
                return _Progress;
            }
            set
            {
                // No clamping is applied on assignment.
                _Progress = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips both writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "ExportID", aExportID);
                // Progress is written as a plain int and read back with GetValueOrDefault.
                Module1.SetParameter(nativeAction, "Progress", aProgress);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ExportProgress; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ExportProgress FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only progress actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ExportProgress))
            {
                // Missing values become the default Guid and 0.
                GCore_Action_ExportProgress action = new GCore_Action_ExportProgress(
                    Module1.GetGuid(nativeAction, "ExportID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Progress").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // ExportProgress

    // classname: GCore_Action_InitializeRemoteExport
    // Description: Initializes global remote export settings

    public class GCore_Action_InitializeRemoteExport : ElleviaAction
    {
        /// <summary>
        /// The viewer is an ElleviaMediaChannelID and is passed to and from the native side without
        /// any cast or GetValueOrDefault.
        /// </summary>
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// The device is a Guid and falls back to the default Guid on decode when missing.
        /// </summary>
        private Guid _Device;

        /// <summary>
        /// Viewer and Device are stored without checks; ElleviaMediaChannelID is kept as passed.
        /// </summary>
        public GCore_Action_InitializeRemoteExport(
            ElleviaMediaChannelID initViewer,
            Guid initDevice) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Tested by IsAction in FromNativeAction.
                ActionCode = GCoreActionCode.ac_InitializeRemoteExport;
                this._Viewer = initViewer;
                this._Device = initDevice;
                ActionInitialized = true;

            }
            finally
            {
                // Failure path only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for Viewer :ElleviaMediaChannelID
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return _Viewer;
            }
            set
            {
                // The value is stored as given.
                _Viewer = value;
            }
        }

        // property for Device :GUID
        public Guid aDevice
        {
            get
            {
                return _Device;
            }
            set
            {
                _Device = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null result skips both writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The media channel is written under "Viewer" and read back with GetMediaChannel.
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "Device", aDevice);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_InitializeRemoteExport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_InitializeRemoteExport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Decodes only initialise-export actions.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_InitializeRemoteExport))
            {
                // GetMediaChannel's result is used directly, so whatever it returns for a missing
                // Viewer becomes the field value. Device is unwrapped with GetValueOrDefault.
                GCore_Action_InitializeRemoteExport action = new GCore_Action_InitializeRemoteExport(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetGuid(nativeAction, "Device").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // InitializeRemoteExport

    // classname: GCore_Action_SetExportMarker
    // Description: Sets markers for remote exports.

    public class GCore_Action_SetExportMarker : ElleviaAction
    {
        /// <summary>
        /// The viewer shares its "Viewer" key and type with the initialise-export action.
        /// </summary>
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// The marker is an enum sent as int.
        /// </summary>
        private ElleviaPlcExportMarker  _Marker;

        /// <summary>
        /// Two positional arguments in decode order.
        /// </summary>
        public GCore_Action_SetExportMarker(
            ElleviaMediaChannelID initViewer,
            ElleviaPlcExportMarker  initMarker) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Matched by IsAction below.
                ActionCode = GCoreActionCode.ac_SetExportMarker;
                this._Viewer = initViewer;
                this._Marker = initMarker;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes on failure.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for Viewer :ElleviaMediaChannelID
        public ElleviaMediaChannelID aViewer
        {
            get
            {
                return _Viewer;
            }
            set
            {
                _Viewer = value;
            }
        }

        // property for Marker :ElleviaPlcExportMarker 
        public ElleviaPlcExportMarker  aMarker
        {
            get
            {
                return _Marker;
            }
            set
            {
                // Any value of the underlying type is accepted.
                _Marker = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips both writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                // Example: a marker held as 2 is written as 2 and cast back to
                // ElleviaPlcExportMarker on decode.
                Module1.SetParameter(nativeAction, "Marker", (int)aMarker);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetExportMarker; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetExportMarker FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only set-marker actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetExportMarker))
            {
                // The Viewer comes straight from GetMediaChannel. A missing Marker becomes
                // (ElleviaPlcExportMarker)0.
                GCore_Action_SetExportMarker action = new GCore_Action_SetExportMarker(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    (ElleviaPlcExportMarker)Module1.GetInt32(nativeAction, "Marker").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // SetExportMarker

    // classname: GCore_Action_StartRemoteExport
    // Description: Startet eine remote Export

    public class GCore_Action_StartRemoteExport : ElleviaAction
    {
        /// <summary>
        /// The Guid that later progress, finished and cancel actions use to refer to this export.
        /// </summary>
        private Guid _ExportID;
        /// <summary>
        /// Device is a separate Guid, read and written independently of ExportID.
        /// </summary>
        private Guid _Device;
        /// <summary>
        /// The format is an enum sent as int.
        /// </summary>
        private ElleviaPlcBackupFormat  _BackupFormat;
        /// <summary>
        /// The channel is passed as an ElleviaMediaChannelID with no cast.
        /// </summary>
        private ElleviaMediaChannelID _Channel;
        /// <summary>
        /// Begin and end are stored independently; nothing here checks that begin precedes end.
        /// </summary>
        private DateTimeOffset _SelectionBegin;
        private DateTimeOffset _SelectionEnd;
        /// <summary>
        /// JobID is a free string kept as given.
        /// </summary>
        private string _JobID;

        /// <summary>
        /// Seven positional arguments. ExportID and Device are both Guids, so swapping them would
        /// compile silently.
        /// </summary>
        public GCore_Action_StartRemoteExport(
            Guid initExportID,
            Guid initDevice,
            ElleviaPlcBackupFormat  initBackupFormat,
            ElleviaMediaChannelID initChannel,
            DateTimeOffset initSelectionBegin,
            DateTimeOffset initSelectionEnd,
            string initJobID) : base()
        {
            // Guards the seven assignments.
            bool ActionInitialized = false;
            try
            {
                // Tested by IsAction in FromNativeAction.
                ActionCode = GCoreActionCode.ac_StartRemoteExport;
                this._ExportID = initExportID;
                this._Device = initDevice;
                this._BackupFormat = initBackupFormat;
                this._Channel = initChannel;
                this._SelectionBegin = initSelectionBegin;
                this._SelectionEnd = initSelectionEnd;
                this._JobID = initJobID;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes on failure only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for ExportID :GUID
        public Guid aExportID
        {
            get
            {
                return _ExportID;
            }
            set
            {
                _ExportID = value;
            }
        }

        // property for Device :GUID
        public Guid aDevice
        {
            get
            {
                return _Device;
            }
            set
            {
                _Device = value;
            }
        }

        // property for BackupFormat :ElleviaPlcBackupFormat 
        public ElleviaPlcBackupFormat  aBackupFormat
        {
            get
            {
                return _BackupFormat;
            }
            set
            {
                _BackupFormat = value;
            }
        }

        // property for Channel :ElleviaMediaChannelID
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return _Channel;
            }
            set
            {
                _Channel = value;
            }
        }

        // property for SelectionBegin :GDateTimeValue
        public DateTimeOffset aSelectionBegin
        {
            get
            {
                return _SelectionBegin;
            }
            set
            {
                // Any DateTimeOffset is accepted, including one later than SelectionEnd.
                _SelectionBegin = value;
            }
        }

        // property for SelectionEnd :GDateTimeValue
        public DateTimeOffset aSelectionEnd
        {
            get
            {
                return _SelectionEnd;
            }
            set
            {
                _SelectionEnd = value;
            }
        }

        // property for JobID :string
        public string aJobID
        {
            get
            {
                return _JobID;
            }
            set
            {
                _JobID = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips all seven writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The "ExportID" key is the one the follow-up export actions read as well.
                Module1.SetParameter(nativeAction, "ExportID", aExportID);
                Module1.SetParameter(nativeAction, "Device", aDevice);
                // BackupFormat is written as its int value.
                Module1.SetParameter(nativeAction, "BackupFormat", (int)aBackupFormat);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // Both ends of the selection are written as DateTimeOffset and read back through
                // GetDateTime.
                Module1.SetParameter(nativeAction, "SelectionBegin", aSelectionBegin);
                Module1.SetParameter(nativeAction, "SelectionEnd", aSelectionEnd);
                Module1.SetParameter(nativeAction, "JobID", aJobID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_StartRemoteExport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_StartRemoteExport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only start-export actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_StartRemoteExport))
            {
                // The Guids, format and both selection times fall back to defaults when missing.
                // Channel comes from GetMediaChannel as returned, and JobID from GetString.
                GCore_Action_StartRemoteExport action = new GCore_Action_StartRemoteExport(
                    Module1.GetGuid(nativeAction, "ExportID").GetValueOrDefault(),
                    Module1.GetGuid(nativeAction, "Device").GetValueOrDefault(),
                    (ElleviaPlcBackupFormat)Module1.GetInt32(nativeAction, "BackupFormat").GetValueOrDefault(),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "SelectionBegin").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "SelectionEnd").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "JobID"));
                // Properties is filled after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // StartRemoteExport

    // classname: GCore_Action_StartSceneStore

    public class GCore_Action_StartSceneStore : ElleviaAction
    {
        /// <summary>
        /// Identifies the scene store by Guid; a missing value decodes as the default Guid.
        /// </summary>
        private Guid _SceneStoreID;
        /// <summary>
        /// CutList is an uninterpreted string.
        /// </summary>
        private string _CutList;
        /// <summary>
        /// Both lengths are longs with no unit, sign or range check in this code. A missing length
        /// reads back as 0.
        /// </summary>
        private long _PreHistoryLength;
        private long _RecordingLength;

        /// <summary>
        /// Four positional arguments. Swapping the two longs would compile silently.
        /// </summary>
        public GCore_Action_StartSceneStore(
            Guid initSceneStoreID,
            string initCutList,
            long initPreHistoryLength,
            long initRecordingLength) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Matched by IsAction below.
                ActionCode = GCoreActionCode.ac_StartSceneStore;
                this._SceneStoreID = initSceneStoreID;
                this._CutList = initCutList;
                this._PreHistoryLength = initPreHistoryLength;
                this._RecordingLength = initRecordingLength;
                ActionInitialized = true;

            }
            finally
            {
                // Failure path only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for SceneStoreID :GUID
        public Guid aSceneStoreID
        {
            get
            {
                return _SceneStoreID;
            }
            set
            {
                _SceneStoreID = value;
            }
        }

        // property for CutList :string
        public string aCutList
        {
            get
            {
                return _CutList;
            }
            set
            {
                _CutList = value;
            }
        }

        // property for PreHistoryLength :customint64
        public long aPreHistoryLength
        {
            get
            {
                return _PreHistoryLength;
            }
            set
            {
                // Any long, including a negative value, is stored.
                _PreHistoryLength = value;
            }
        }

        // property for RecordingLength :customint64
        public long aRecordingLength
        {
            get
            {
                return _RecordingLength;
            }
            set
            {
                _RecordingLength = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips all four writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The Guid is written under "SceneStoreID".
                Module1.SetParameter(nativeAction, "SceneStoreID", aSceneStoreID);
                Module1.SetParameter(nativeAction, "CutList", aCutList);
                // Lengths are written as long and read back through GetInt64.
                Module1.SetParameter(nativeAction, "PreHistoryLength", aPreHistoryLength);
                Module1.SetParameter(nativeAction, "RecordingLength", aRecordingLength);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_StartSceneStore; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_StartSceneStore FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only start-scene-store actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_StartSceneStore))
            {
                // The Guid and both lengths are unwrapped with GetValueOrDefault. CutList comes
                // from GetString unchanged.
                GCore_Action_StartSceneStore action = new GCore_Action_StartSceneStore(
                    Module1.GetGuid(nativeAction, "SceneStoreID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "CutList"),
                    Module1.GetInt64(nativeAction, "PreHistoryLength").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "RecordingLength").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // StartSceneStore
} //  namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions 

namespace ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions
{
    // classname: GCore_Action_TorvozoControl

    public class GCore_Action_TorvozoControl : ElleviaAction
    {
        /// <summary>
        /// Names the interface the control value is meant for, as a free string.
        /// </summary>
        private string _InterfaceName;
        /// <summary>
        /// The control value is an enum sent as int.
        /// </summary>
        private ElleviaPlcTorvozoControl  _Data;

        /// <summary>
        /// Data is a ElleviaPlcTorvozoControl enum value stored as given.
        /// </summary>
        public GCore_Action_TorvozoControl(
            string initInterfaceName,
            ElleviaPlcTorvozoControl  initData) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Tested by IsAction in FromNativeAction.
                ActionCode = GCoreActionCode.ac_TorvozoControl;
                this._InterfaceName = initInterfaceName;
                this._Data = initData;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes on failure.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                _InterfaceName = value;
            }
        }

        // property for Data :ElleviaPlcTorvozoControl 
        public ElleviaPlcTorvozoControl  aData
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips both writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                // Data is written as its int value and cast back on decode.
                Module1.SetParameter(nativeAction, "Data", (int)aData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TorvozoControl; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TorvozoControl FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only control actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TorvozoControl))
            {
                // A missing Data becomes (ElleviaPlcTorvozoControl)0.
                GCore_Action_TorvozoControl action = new GCore_Action_TorvozoControl(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    (ElleviaPlcTorvozoControl)Module1.GetInt32(nativeAction, "Data").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // TorvozoControl

    // classname: GCore_Action_TorvozoDeviceEvent
    // Description: Device event

    public class GCore_Action_TorvozoDeviceEvent : ElleviaAction
    {
        /// <summary>
        /// The interface name is kept as given.
        /// </summary>
        private string _InterfaceName;
        /// <summary>
        /// DeviceID and EventCode are plain ints. Missing ones decode as 0.
        /// </summary>
        private int _DeviceID;
        /// <summary>
        /// EventCode is an int, not an enum, so no cast happens and any number passes through.
        /// </summary>
        private int _EventCode;

        /// <summary>
        /// Three positional arguments. The two ints could be swapped without a compile error.
        /// </summary>
        public GCore_Action_TorvozoDeviceEvent(
            string initInterfaceName,
            int initDeviceID,
            int initEventCode) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Matched by IsAction below.
                ActionCode = GCoreActionCode.ac_TorvozoDeviceEvent;
                this._InterfaceName = initInterfaceName;
                this._DeviceID = initDeviceID;
                this._EventCode = initEventCode;
                ActionInitialized = true;

            }
            finally
            {
                // Failure path only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                _InterfaceName = value;
            }
        }

        // property for DeviceID :integer
        public int aDeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }

        // property for EventCode :integer
        public int aEventCode
        {
            get
            {
                return _EventCode;
            }
            set
            {
                // Any int is stored.
                _EventCode = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips the writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
                // The event code is sent as the plain int it holds.
                Module1.SetParameter(nativeAction, "EventCode", aEventCode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TorvozoDeviceEvent; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TorvozoDeviceEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only device-event actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TorvozoDeviceEvent))
            {
                // Both ints fall back to 0 through GetValueOrDefault.
                GCore_Action_TorvozoDeviceEvent action = new GCore_Action_TorvozoDeviceEvent(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "EventCode").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // TorvozoDeviceEvent

    // classname: GCore_Action_TorvozoEntry

    public class GCore_Action_TorvozoEntry : ElleviaAction
    {
        /// <summary>
        /// Entry, exit and transaction share this five-field layout and these keys; only the
        /// message-code enum and the action code differ.
        /// </summary>
        private string _InterfaceName;
        /// <summary>
        /// The message code is sent as int and cast back to ElleviaPlcTorvozoMsgCodeEntry.
        /// </summary>
        private ElleviaPlcTorvozoMsgCodeEntry  _MessageCode;
        /// <summary>
        /// The field and its key are both spelled "TranscactionID". A key spelled any other way
        /// would not be found on decode.
        /// </summary>
        private string _TranscactionID;
        /// <summary>
        /// CarParkNo and DeviceID are plain ints, so missing values read back as 0.
        /// </summary>
        private int _CarParkNo;
        private int _DeviceID;

        /// <summary>
        /// Five positional arguments in the order FromNativeAction decodes them.
        /// </summary>
        public GCore_Action_TorvozoEntry(
            string initInterfaceName,
            ElleviaPlcTorvozoMsgCodeEntry  initMessageCode,
            string initTranscactionID,
            int initCarParkNo,
            int initDeviceID) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Tested by IsAction in FromNativeAction.
                ActionCode = GCoreActionCode.ac_TorvozoEntry;
                this._InterfaceName = initInterfaceName;
                this._MessageCode = initMessageCode;
                this._TranscactionID = initTranscactionID;
                this._CarParkNo = initCarParkNo;
                this._DeviceID = initDeviceID;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes on failure.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                _InterfaceName = value;
            }
        }

        // property for MessageCode :ElleviaPlcTorvozoMsgCodeEntry 
        public ElleviaPlcTorvozoMsgCodeEntry  aMessageCode
        {
            get
            {
                return _MessageCode;
            }
            set
            {
                _MessageCode = value;
            }
        }

        // property for TranscactionID :string
        public string aTranscactionID
        {
            get
            {
                return _TranscactionID;
            }
            set
            {
                // The transaction ID string is stored as given.
                _TranscactionID = value;
            }
        }

        // property for CarParkNo :integer
        public int aCarParkNo
        {
            get
            {
                return _CarParkNo;
            }
            set
            {
                _CarParkNo = value;
            }
        }

        // property for DeviceID :integer
        public int aDeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips all five writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                // Example: a message code held as 3 is written as 3 and cast back to
                // ElleviaPlcTorvozoMsgCodeEntry on decode.
                Module1.SetParameter(nativeAction, "MessageCode", (int)aMessageCode);
                // The key string must keep the same spelling as in FromNativeAction.
                Module1.SetParameter(nativeAction, "TranscactionID", aTranscactionID);
                Module1.SetParameter(nativeAction, "CarParkNo", aCarParkNo);
                Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TorvozoEntry; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TorvozoEntry FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only entry actions match, even though exit and transaction actions carry the same
            // keys.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TorvozoEntry))
            {
                // A missing MessageCode becomes enum value 0, and missing CarParkNo or DeviceID
                // become 0.
                GCore_Action_TorvozoEntry action = new GCore_Action_TorvozoEntry(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    (ElleviaPlcTorvozoMsgCodeEntry)Module1.GetInt32(nativeAction, "MessageCode").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "TranscactionID"),
                    Module1.GetInt32(nativeAction, "CarParkNo").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // TorvozoEntry

    // classname: GCore_Action_TorvozoExit

    public class GCore_Action_TorvozoExit : ElleviaAction
    {
        /// <summary>
        /// The layout matches GCore_Action_TorvozoEntry, under the same keys.
        /// </summary>
        private string _InterfaceName;
        /// <summary>
        /// Read back by casting the int to ElleviaPlcTorvozoMsgCodeExit.
        /// </summary>
        private ElleviaPlcTorvozoMsgCodeExit  _MessageCode;
        private string _TranscactionID;
        private int _CarParkNo;
        private int _DeviceID;

        /// <summary>
        /// Same layout as TorvozoEntry, with ElleviaPlcTorvozoMsgCodeExit as the code type.
        /// </summary>
        public GCore_Action_TorvozoExit(
            string initInterfaceName,
            ElleviaPlcTorvozoMsgCodeExit  initMessageCode,
            string initTranscactionID,
            int initCarParkNo,
            int initDeviceID) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // This code is what separates an exit from an entry or transaction natively.
                ActionCode = GCoreActionCode.ac_TorvozoExit;
                this._InterfaceName = initInterfaceName;
                this._MessageCode = initMessageCode;
                this._TranscactionID = initTranscactionID;
                this._CarParkNo = initCarParkNo;
                this._DeviceID = initDeviceID;
                ActionInitialized = true;

            }
            finally
            {
                // Failure path only.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                _InterfaceName = value;
            }
        }

        // property for MessageCode :ElleviaPlcTorvozoMsgCodeExit 
        public ElleviaPlcTorvozoMsgCodeExit  aMessageCode
        {
            get
            {
                return _MessageCode;
            }
            set
            {
                // Any value of the underlying type can be stored.
                _MessageCode = value;
            }
        }

        // property for TranscactionID :string
        public string aTranscactionID
        {
            get
            {
                return _TranscactionID;
            }
            set
            {
                _TranscactionID = value;
            }
        }

        // property for CarParkNo :integer
        public int aCarParkNo
        {
            get
            {
                return _CarParkNo;
            }
            set
            {
                _CarParkNo = value;
            }
        }

        // property for DeviceID :integer
        public int aDeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips the writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                // The exit code is sent as an int under the same "MessageCode" key the entry uses.
                Module1.SetParameter(nativeAction, "MessageCode", (int)aMessageCode);
                Module1.SetParameter(nativeAction, "TranscactionID", aTranscactionID);
                Module1.SetParameter(nativeAction, "CarParkNo", aCarParkNo);
                Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TorvozoExit; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TorvozoExit FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only exit actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TorvozoExit))
            {
                // Missing values fall back to enum 0, or to 0 for the two ints.
                GCore_Action_TorvozoExit action = new GCore_Action_TorvozoExit(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    (ElleviaPlcTorvozoMsgCodeExit)Module1.GetInt32(nativeAction, "MessageCode").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "TranscactionID"),
                    Module1.GetInt32(nativeAction, "CarParkNo").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // TorvozoExit

    // classname: GCore_Action_TorvozoTransaction

    public class GCore_Action_TorvozoTransaction : ElleviaAction
    {
        /// <summary>
        /// The layout matches the entry and exit actions.
        /// </summary>
        private string _InterfaceName;
        /// <summary>
        /// Cast back from int to ElleviaPlcTorvozoMsgCodeTransaction on decode.
        /// </summary>
        private ElleviaPlcTorvozoMsgCodeTransaction  _MessageCode;
        private string _TranscactionID;
        private int _CarParkNo;
        private int _DeviceID;

        /// <summary>
        /// Same layout as TorvozoEntry, with ElleviaPlcTorvozoMsgCodeTransaction as the code type.
        /// </summary>
        public GCore_Action_TorvozoTransaction(
            string initInterfaceName,
            ElleviaPlcTorvozoMsgCodeTransaction  initMessageCode,
            string initTranscactionID,
            int initCarParkNo,
            int initDeviceID) : base()
        {
            bool ActionInitialized = false;
            try
            {
                // Separates transaction actions from entry and exit actions that share the same
                // keys.
                ActionCode = GCoreActionCode.ac_TorvozoTransaction;
                this._InterfaceName = initInterfaceName;
                this._MessageCode = initMessageCode;
                this._TranscactionID = initTranscactionID;
                this._CarParkNo = initCarParkNo;
                this._DeviceID = initDeviceID;
                ActionInitialized = true;

            }
            finally
            {
                // Disposes on failure.
                if(ActionInitialized ==false)
                {
                    Dispose(true);
                }
            }
        }

        // property for InterfaceName :string
        public string aInterfaceName
        {
            get
            {
                return _InterfaceName;
            }
            set
            {
                _InterfaceName = value;
            }
        }

        // property for MessageCode :ElleviaPlcTorvozoMsgCodeTransaction 
        public ElleviaPlcTorvozoMsgCodeTransaction  aMessageCode
        {
            get
            {
                return _MessageCode;
            }
            set
            {
                // Stored without a membership check.
                _MessageCode = value;
            }
        }

        // property for TranscactionID :string
        public string aTranscactionID
        {
            get
            {
                return _TranscactionID;
            }
            set
            {
                _TranscactionID = value;
            }
        }

        // property for CarParkNo :integer
        public int aCarParkNo
        {
            get
            {
                return _CarParkNo;
            }
            set
            {
                _CarParkNo = value;
            }
        }

        // property for DeviceID :integer
        public int aDeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null pointer skips all five writes.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceName", aInterfaceName);
                // The transaction code goes out as an int under "MessageCode".
                Module1.SetParameter(nativeAction, "MessageCode", (int)aMessageCode);
                Module1.SetParameter(nativeAction, "TranscactionID", aTranscactionID);
                Module1.SetParameter(nativeAction, "CarParkNo", aCarParkNo);
                Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_TorvozoTransaction; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_TorvozoTransaction FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only transaction actions match.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TorvozoTransaction))
            {
                // The same defaults as the entry action: missing MessageCode, CarParkNo and
                // DeviceID become 0.
                GCore_Action_TorvozoTransaction action = new GCore_Action_TorvozoTransaction(
                    Module1.GetString(nativeAction, "InterfaceName"),
                    (ElleviaPlcTorvozoMsgCodeTransaction)Module1.GetInt32(nativeAction, "MessageCode").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "TranscactionID"),
                    Module1.GetInt32(nativeAction, "CarParkNo").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault());
                // Properties is read after the five typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null means another action type.
            return null;
        }
    } // TorvozoTransaction
} //  namespace ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions 
