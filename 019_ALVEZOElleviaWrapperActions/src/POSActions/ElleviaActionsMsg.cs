using System;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
    // classname: GCore_Action_FillingPumpStatus
    // Description: contains filling pump data

    public class GCore_Action_FillingPumpStatus : ElleviaAction
    {
        private string _TerminalName;
        private DateTimeOffset _TimeStamp;
        private int _PumpNo;
        private ElleviaPlcPumpStatus  _Status;
        /// <summary>
        /// Null for Amount or Price is stored as is, so readers must test HasValue rather than
        /// assume zero.
        /// </summary>
        private double? _Amount;
        private double? _Price;
        private string _Details;

        /// <summary>
        /// Stores the arguments exactly as given, with no range, null or empty checks; null strings
        /// and null amounts or prices are kept as null.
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
            // Stays false until every assignment below has run, so the finally block can tell a
            // completed constructor from one that threw part way.
            bool ActionInitialized = false;
            try
            {
                // ActionCode is set first so the message carries its own type code before any
                // field is stored; each class sets its own code and no other.
                ActionCode = GCoreActionCode.ac_FillingPumpStatus;
                this._TerminalName = initTerminalName;
                this._TimeStamp = initTimeStamp;
                this._PumpNo = initPumpNo;
                this._Status = initStatus;
                this._Amount = initAmount;
                this._Price = initPrice;
                this._Details = initDetails;
                // This must stay the last statement in the try block: anything added after it that
                // throws would leave the object half built without the cleanup below.
                ActionInitialized = true;

            }
            finally
            {
                // The finally block runs on both success and exception; Dispose(true) is reached
                // only when a statement above threw, and the exception still propagates to the
                // caller afterwards.
                if(ActionInitialized ==false)
                {
                    // Releases whatever the base constructor set up, because the caller never
                    // receives a reference to a failed instance and so cannot dispose it.
                    Dispose(true);
                }
            }
        }

        // property for TerminalName :string
        public string aTerminalName
        {
            // The getters and setters read and write the field directly, so values set after
            // construction are just as unchecked as those passed to the constructor.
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

        // property for PumpNo :integer
        public int aPumpNo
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

        // property for Status :ElleviaPlcPumpStatus 
        public ElleviaPlcPumpStatus  aStatus
        {
            get
            {
                return _Status;
            }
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
    } // FillingPumpStatus

    // classname: GCore_Action_GamingMachine
    // Description: call gaming machine

    public class GCore_Action_GamingMachine : ElleviaAction
    {
        private string _MachineLocation;
        private string _Calltype;
        private double? _Amount;
        private string _PlayerID;
        /// <summary>
        /// A nullable event time, unlike the non-null TimeStamp of the terminal messages, so a
        /// missing time stays null instead of becoming DateTimeOffset.MinValue.
        /// </summary>
        private DateTimeOffset? _EventDateTime;
        private long? _CurrencyID;
        private string _BankNumber;

        /// <summary>
        /// Every value except the location and call type may be null or empty; they are stored
        /// without checks, so an absent player or currency comes through as null rather than a
        /// default.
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
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_GamingMachine;
                this._MachineLocation = initMachineLocation;
                this._Calltype = initCalltype;
                this._Amount = initAmount;
                this._PlayerID = initPlayerID;
                this._EventDateTime = initEventDateTime;
                this._CurrencyID = initCurrencyID;
                this._BankNumber = initBankNumber;
                ActionInitialized = true;

            }
            finally
            {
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
    } // GamingMachine

    // classname: GCore_Action_InterfaceRawAnswer
    // Description: contains raw interface data send by a client

    public class GCore_Action_InterfaceRawAnswer : ElleviaAction
    {
        private string _InterfaceName;
        private DateTimeOffset _TimeStamp;
        private string _Data;

        /// <summary>
        /// Same fields and layout as InterfaceRawData but with its own action code; the two are
        /// told apart only by ActionCode, so keep that assignment distinct when editing either
        /// class.
        /// </summary>
        public GCore_Action_InterfaceRawAnswer(
            string initInterfaceName,
            DateTimeOffset initTimeStamp,
            string initData) : base()
        {
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_InterfaceRawAnswer;
                this._InterfaceName = initInterfaceName;
                this._TimeStamp = initTimeStamp;
                // Data is stored as one unparsed string; any interpretation happens in the
                // receiver.
                this._Data = initData;
                ActionInitialized = true;

            }
            finally
            {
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
                _Data = value;
            }
        }
    } // InterfaceRawAnswer

    // classname: GCore_Action_InterfaceRawData
    // Description: contains raw interface data recevied by server

    public class GCore_Action_InterfaceRawData : ElleviaAction
    {
        private string _InterfaceName;
        private DateTimeOffset _TimeStamp;
        private string _Data;

        /// <summary>
        /// Same fields and layout as InterfaceRawAnswer; only the action code set below separates
        /// the two.
        /// </summary>
        public GCore_Action_InterfaceRawData(
            string initInterfaceName,
            DateTimeOffset initTimeStamp,
            string initData) : base()
        {
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_InterfaceRawData;
                this._InterfaceName = initInterfaceName;
                this._TimeStamp = initTimeStamp;
                this._Data = initData;
                ActionInitialized = true;

            }
            finally
            {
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
                _Data = value;
            }
        }
    } // InterfaceRawData

    // classname: GCore_Action_POSData
    // Description: contains POS cashier data

    public class GCore_Action_POSData : ElleviaAction
    {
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
        /// Price, Units and PricePerUnit are stored independently; nothing here checks that Price
        /// equals Units times PricePerUnit, for example 3 units at 1.50 against a Price of 4.50.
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
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_POSData;
                this._POSName = initPOSName;
                this._TimeStamp = initTimeStamp;
                this._Article = initArticle;
                this._Price = initPrice;
                this._Units = initUnits;
                this._PricePerUnit = initPricePerUnit;
                // The five receipt lines are kept as separate fields in the order given; null
                // lines are allowed.
                this._Line1 = initLine1;
                this._Line2 = initLine2;
                this._Line3 = initLine3;
                this._Line4 = initLine4;
                this._Line5 = initLine5;
                ActionInitialized = true;

            }
            finally
            {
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
    } // POSData

    // classname: GCore_Action_POSDataEx
    // Description: POSbox event, including user and additional data

    public class GCore_Action_POSDataEx : ElleviaAction
    {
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
        /// UserID is a plain int, so it cannot be absent: a caller without a user must pass some
        /// number, while the extra numeric fields below are nullable and may be null.
        /// </summary>
        private int _UserID;
        private string _Username;
        private string _Actiontype;
        private int? _Int32FieldC;
        private int? _Int32FieldD;
        private long? _Int64FieldA;
        private long? _Int64FieldB;
        private long? _Int64FieldC;
        private long? _Int64FieldD;

        /// <summary>
        /// Extends the POSData fields with user and extra numeric fields; the first eleven
        /// parameters keep the same order as in POSData, so callers can map one onto the other
        /// position by position.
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
            bool ActionInitialized = false;
            try
            {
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
                this._UserID = initUserID;
                this._Username = initUsername;
                this._Actiontype = initActiontype;
                this._Int32FieldC = initInt32FieldC;
                this._Int32FieldD = initInt32FieldD;
                this._Int64FieldA = initInt64FieldA;
                this._Int64FieldB = initInt64FieldB;
                this._Int64FieldC = initInt64FieldC;
                this._Int64FieldD = initInt64FieldD;
                ActionInitialized = true;

            }
            finally
            {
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
    } // POSDataEx

    // classname: GCore_Action_POSStatus
    // Description: contains POS device status

    public class GCore_Action_POSStatus : ElleviaAction
    {
        private string _POSName;
        private DateTimeOffset _TimeStamp;
        private ElleviaPlcPOSStatus  _Status;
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
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_POSStatus;
                this._POSName = initPOSName;
                this._TimeStamp = initTimeStamp;
                this._Status = initStatus;
                this._Details = initDetails;
                ActionInitialized = true;

            }
            finally
            {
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
    } // POSStatus

    // classname: GCore_Action_TerminalArticleData
    // Description: contains article data

    public class GCore_Action_TerminalArticleData : ElleviaAction
    {
        private string _TerminalName;
        private DateTimeOffset _TimeStamp;
        private int _CashierStation;
        private int? _PumpNo;
        /// <summary>
        /// AlarmStatus defaults to false as a bool and has no unset state.
        /// </summary>
        private bool _AlarmStatus;
        private double? _Amount;
        private double? _Price;
        private string _Details;

        /// <summary>
        /// PumpNo is nullable here, unlike FillingPumpStatus, so an article not tied to a pump can
        /// carry null; CashierStation is always an int.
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
            bool ActionInitialized = false;
            try
            {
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
    } // TerminalArticleData

    // classname: GCore_Action_TerminalPaymentData
    // Description: contains payment data

    public class GCore_Action_TerminalPaymentData : ElleviaAction
    {
        private string _TerminalName;
        private DateTimeOffset _TimeStamp;
        private int _CashierStation;
        private int? _PumpNo;
        private bool _AlarmStatus;
        private double? _Amount;
        private double? _Price;
        private string _Details;

        /// <summary>
        /// Same fields as TerminalArticleData; only ActionCode marks it as payment data.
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
            bool ActionInitialized = false;
            try
            {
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
    } // TerminalPaymentData
} //  namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions 

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{
    // classname: GCore_Action_CancelExport
    // Description: Cancel an export

    public class GCore_Action_CancelExport : ElleviaAction
    {
        private Guid _ExportID;
        private ElleviaPlcExportAbort  _AbortFlag;

        /// <summary>
        /// Names the export by its Guid; a Guid.Empty value is stored like any other, since nothing
        /// here checks it.
        /// </summary>
        public GCore_Action_CancelExport(
            Guid initExportID,
            ElleviaPlcExportAbort  initAbortFlag) : base()
        {
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_CancelExport;
                this._ExportID = initExportID;
                this._AbortFlag = initAbortFlag;
                ActionInitialized = true;

            }
            finally
            {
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
    } // CancelExport

    // classname: GCore_Action_ExportFinished
    // Description: indicates an export has finished

    public class GCore_Action_ExportFinished : ElleviaAction
    {
        private Guid _ExportID;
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
                ActionCode = GCoreActionCode.ac_ExportFinished;
                this._ExportID = initExportID;
                this._Success = initSuccess;
                ActionInitialized = true;

            }
            finally
            {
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
                _Success = value;
            }
        }
    } // ExportFinished

    // classname: GCore_Action_ExportProgress
    // Description: Remote export progress in percent

    public class GCore_Action_ExportProgress : ElleviaAction
    {
        private Guid _ExportID;
        private int _Progress;

        /// <summary>
        /// Progress is stored as given; nothing keeps it within 0 to 100, so readers that expect a
        /// percentage must limit it themselves.
        /// </summary>
        public GCore_Action_ExportProgress(
            Guid initExportID,
            int initProgress) : base()
        {
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_ExportProgress;
                this._ExportID = initExportID;
                this._Progress = initProgress;
                ActionInitialized = true;

            }
            finally
            {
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
                _Progress = value;
            }
        }
    } // ExportProgress

    // classname: GCore_Action_InitializeRemoteExport
    // Description: Initializes global remote export settings

    public class GCore_Action_InitializeRemoteExport : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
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
                ActionCode = GCoreActionCode.ac_InitializeRemoteExport;
                this._Viewer = initViewer;
                this._Device = initDevice;
                ActionInitialized = true;

            }
            finally
            {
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
    } // InitializeRemoteExport

    // classname: GCore_Action_SetExportMarker
    // Description: Sets markers for remote exports.

    public class GCore_Action_SetExportMarker : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private ElleviaPlcExportMarker  _Marker;

        /// <summary>
        /// The marker value is stored as given, paired with the viewer it applies to.
        /// </summary>
        public GCore_Action_SetExportMarker(
            ElleviaMediaChannelID initViewer,
            ElleviaPlcExportMarker  initMarker) : base()
        {
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_SetExportMarker;
                this._Viewer = initViewer;
                this._Marker = initMarker;
                ActionInitialized = true;

            }
            finally
            {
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
                _Marker = value;
            }
        }
    } // SetExportMarker

    // classname: GCore_Action_StartRemoteExport
    // Description: Startet eine remote Export

    public class GCore_Action_StartRemoteExport : ElleviaAction
    {
        private Guid _ExportID;
        private Guid _Device;
        private ElleviaPlcBackupFormat  _BackupFormat;
        private ElleviaMediaChannelID _Channel;
        private DateTimeOffset _SelectionBegin;
        private DateTimeOffset _SelectionEnd;
        private string _JobID;

        /// <summary>
        /// SelectionBegin and SelectionEnd are stored independently; nothing ensures that Begin is
        /// not later than End.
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
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_StartRemoteExport;
                // ExportID is the key that later CancelExport, ExportProgress and ExportFinished
                // messages carry, so the same Guid must be reused in them.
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
    } // StartRemoteExport

    // classname: GCore_Action_StartSceneStore

    public class GCore_Action_StartSceneStore : ElleviaAction
    {
        private Guid _SceneStoreID;
        private string _CutList;
        private long _PreHistoryLength;
        private long _RecordingLength;

        /// <summary>
        /// The two lengths are plain longs with no range check; zero or negative values are stored
        /// as passed.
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
                ActionCode = GCoreActionCode.ac_StartSceneStore;
                this._SceneStoreID = initSceneStoreID;
                // The cut list is one string stored without parsing; null is allowed.
                this._CutList = initCutList;
                this._PreHistoryLength = initPreHistoryLength;
                this._RecordingLength = initRecordingLength;
                ActionInitialized = true;

            }
            finally
            {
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
    } // StartSceneStore
} //  namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions 

namespace ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions
{
    // classname: GCore_Action_TorvozoControl

    public class GCore_Action_TorvozoControl : ElleviaAction
    {
        private string _InterfaceName;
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
                ActionCode = GCoreActionCode.ac_TorvozoControl;
                this._InterfaceName = initInterfaceName;
                this._Data = initData;
                ActionInitialized = true;

            }
            finally
            {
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
    } // TorvozoControl

    // classname: GCore_Action_TorvozoDeviceEvent
    // Description: Device event

    public class GCore_Action_TorvozoDeviceEvent : ElleviaAction
    {
        private string _InterfaceName;
        private int _DeviceID;
        private int _EventCode;

        /// <summary>
        /// DeviceID and EventCode are raw integers with no mapping or validation here.
        /// </summary>
        public GCore_Action_TorvozoDeviceEvent(
            string initInterfaceName,
            int initDeviceID,
            int initEventCode) : base()
        {
            bool ActionInitialized = false;
            try
            {
                ActionCode = GCoreActionCode.ac_TorvozoDeviceEvent;
                this._InterfaceName = initInterfaceName;
                this._DeviceID = initDeviceID;
                this._EventCode = initEventCode;
                ActionInitialized = true;

            }
            finally
            {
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
                _EventCode = value;
            }
        }
    } // TorvozoDeviceEvent

    // classname: GCore_Action_TorvozoEntry

    public class GCore_Action_TorvozoEntry : ElleviaAction
    {
        private string _InterfaceName;
        private ElleviaPlcTorvozoMsgCodeEntry  _MessageCode;
        /// <summary>
        /// The field name is spelled TranscactionID, and the public property matches it; renaming
        /// either changes the public member name.
        /// </summary>
        private string _TranscactionID;
        private int _CarParkNo;
        private int _DeviceID;

        /// <summary>
        /// Entry, Exit and Transaction share one field layout and differ only in the message code
        /// enum type and the action code.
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
                ActionCode = GCoreActionCode.ac_TorvozoEntry;
                this._InterfaceName = initInterfaceName;
                this._MessageCode = initMessageCode;
                // Stored as a string, so leading zeros or letters in the identifier are kept.
                this._TranscactionID = initTranscactionID;
                this._CarParkNo = initCarParkNo;
                this._DeviceID = initDeviceID;
                ActionInitialized = true;

            }
            finally
            {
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
    } // TorvozoEntry

    // classname: GCore_Action_TorvozoExit

    public class GCore_Action_TorvozoExit : ElleviaAction
    {
        private string _InterfaceName;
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
    } // TorvozoExit

    // classname: GCore_Action_TorvozoTransaction

    public class GCore_Action_TorvozoTransaction : ElleviaAction
    {
        private string _InterfaceName;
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
    } // TorvozoTransaction
} //  namespace ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions 
