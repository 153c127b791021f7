using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using GCore_Action_FaceRecEvent = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FaceRecEvent;
    using GCore_Action_FaceRecResult = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FaceRecResult;
    using GCore_Action_FastSpeedOff = ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FastSpeedOff;
    using GCore_Action_FastSpeedOn = ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FastSpeedOn;
    using GCore_Action_FillingPumpStatus = ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_FillingPumpStatus;
    using GCore_Action_FocusFar = ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FocusFar;
    using GCore_Action_FocusNear = ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FocusNear;
    using GCore_Action_FocusStop = ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_FocusStop;
    using GCore_Action_FollowRoute = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_FollowRoute;
    using GCore_Action_FRCNotification = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_FRCNotification;
    using GCore_Action_GamingMachine = ALVEZO.Ellevia.Wrapper.Actions.POSActions.GCore_Action_GamingMachine;
    using GCore_Action_GEMOSalarm = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_GEMOSalarm;
    using GCore_Action_GPSResult = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_GPSResult;
    using GCore_Action_GPSStatus = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_GPSStatus;
    using GCore_Action_GSCSVehicleAccessDenied = ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessDenied;
    using GCore_Action_GSCSVehicleAccessExpired = ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessExpired;
    using GCore_Action_GSCSVehicleAccessGranted = ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessGranted;
    using GCore_Action_GSCSVehicleAccessPending = ALVEZO.Ellevia.Wrapper.Actions.LogisticActions.GCore_Action_GSCSVehicleAccessPending;
    using GCore_Action_GTectADAlarm = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectADAlarm;
    using GCore_Action_GTectADAlarmFinished = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectADAlarmFinished;
    using GCore_Action_GTectADReport = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectADReport;
    using GCore_Action_GTectAIAlarm = ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIAlarm;

    /// <summary>
    /// Arguments for event on FaceRecEvent from GCore-Server.
    /// </summary>
    public class GCore_Action_FaceRecEventEventArgs : EventArgs
    {
        #region Class Data
        /// <summary>
        /// Every field below is a plain store behind its property; no value is checked or converted
        /// on the way in.
        /// </summary>
        private string name;
        private string group;
        private ElleviaMediaChannelID channel;
        private string personID;
        private string externalID;
        private int confidence;
        private ElleviaFRGender gender;
        private int age;
        private ElleviaFRIDClass idClass;
        private DateTimeOffset time;
        private string info;
        private string site;
        private double sentiment;
        private double liveness;
        private Boolean livenessConfirmed;
        private Boolean smile;
        private Boolean mask;
        private string direction;
        private string tagID;
        private string externalEventID;
        private int externalEventType;
        private ElleviaVideoResultData[] resultDataSet;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FaceRecEventEventArgs(GCore_Action_FaceRecEvent initAction)
        {
            // Each property is taken from initAction, so a null action throws
            // NullReferenceException on this first access. The setters are plain stores with no
            // checks, so the order of these assignments does not matter.
            aName = initAction.aName;
            aGroup = initAction.aGroup;
            aChannel = initAction.aChannel;
            aPersonID = initAction.aPersonID;
            aExternalID = initAction.aExternalID;
            aConfidence = initAction.aConfidence;
            aGender = initAction.aGender;
            aAge = initAction.aAge;
            aIDClass = initAction.aIDClass;
            // DateTimeOffset is a value type, so the wrapper keeps its own copy of the timestamp,
            // offset included.
            DateTimeOffset timeStamp = initAction.aTime;
            aTime = timeStamp;
            aInfo = initAction.aInfo;
            aSite = initAction.aSite;
            aSentiment = initAction.aSentiment;
            aLiveness = initAction.aLiveness;
            aLivenessConfirmed = initAction.aLivenessConfirmed;
            aSmile = initAction.aSmile;
            aMask = initAction.aMask;
            aDirection = initAction.aDirection;
            aTagID = initAction.aTagID;
            aExternalEventID = initAction.aExternalEventID;
            aExternalEventType = initAction.aExternalEventType;
            // Arrays are reference types, so this shares the action's array rather than copying
            // it. Changes to its elements show in both objects, and a null array stays null.
            aResultDataSet = initAction.aResultDataSet;
        }
        /// <summary>
        /// The parameterless constructor is private so that every instance is built from a wrapped
        /// action.
        /// </summary>
        private GCore_Action_FaceRecEventEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aName member of the wrapped action.
        /// </summary>
        public string aName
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
        /// Gets or sets the aGroup member of the wrapped action.
        /// </summary>
        public string aGroup
        {
            get
            {
                return group;
            }
            set
            {
                group = value;
            }
        }
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aPersonID member of the wrapped action.
        /// </summary>
        public string aPersonID
        {
            get
            {
                return personID;
            }
            set
            {
                personID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aExternalID member of the wrapped action.
        /// </summary>
        public string aExternalID
        {
            get
            {
                return externalID;
            }
            set
            {
                externalID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aConfidence member of the wrapped action.
        /// </summary>
        public int aConfidence
        {
            get
            {
                return confidence;
            }
            set
            {
                confidence = value;
            }
        }
        /// <summary>
        /// Gets or sets the aGender member of the wrapped action.
        /// </summary>
        public ElleviaFRGender aGender
        {
            get
            {
                return gender;
            }
            set
            {
                gender = value;
            }
        }
        /// <summary>
        /// Gets or sets the aAge member of the wrapped action.
        /// </summary>
        public int aAge
        {
            get
            {
                return age;
            }
            set
            {
                age = value;
            }
        }
        /// <summary>
        /// Gets or sets the aIDClass member of the wrapped action.
        /// </summary>
        public ElleviaFRIDClass aIDClass
        {
            get
            {
                return idClass;
            }
            set
            {
                idClass = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTime member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTime
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }
        /// <summary>
        /// Gets or sets the aInfo member of the wrapped action.
        /// </summary>
        public string aInfo
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
            }
        }
        /// <summary>
        /// Gets or sets the aSite member of the wrapped action.
        /// </summary>
        public string aSite
        {
            get
            {
                return site;
            }
            set
            {
                site = value;
            }
        }
        /// <summary>
        /// Gets or sets the aSentiment member of the wrapped action.
        /// </summary>
        public double aSentiment
        {
            get
            {
                return sentiment;
            }
            set
            {
                sentiment = value;
            }
        }
        /// <summary>
        /// Gets or sets the aLiveness member of the wrapped action.
        /// </summary>
        public double aLiveness
        {
            get
            {
                return liveness;
            }
            set
            {
                liveness = value;
            }
        }
        /// <summary>
        /// Gets or sets the aLivenessConfirmed member of the wrapped action.
        /// </summary>
        public Boolean aLivenessConfirmed
        {
            // If the getter is called across interop, the bool is marshaled as a single byte
            // instead of the default four-byte Win32 BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return livenessConfirmed;
            }
            // The setter takes a one-byte bool over interop, matching the getter so that both
            // directions use the same width.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                livenessConfirmed = value;
            }
        }
        /// <summary>
        /// Gets or sets the aSmile member of the wrapped action.
        /// </summary>
        public Boolean aSmile
        {
            // Marshaled as a single byte, like aLivenessConfirmed.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return smile;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                smile = value;
            }
        }
        /// <summary>
        /// Gets or sets the aMask member of the wrapped action.
        /// </summary>
        public Boolean aMask
        {
            // Marshaled as a single byte, like aLivenessConfirmed.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mask;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mask = value;
            }
        }
        /// <summary>
        /// Gets or sets the aDirection member of the wrapped action.
        /// </summary>
        public string aDirection
        {
            get
            {
                return direction;
            }
            set
            {
                direction = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTagID member of the wrapped action.
        /// </summary>
        public string aTagID
        {
            get
            {
                return tagID;
            }
            set
            {
                tagID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aExternalEventID member of the wrapped action.
        /// </summary>
        public string aExternalEventID
        {
            get
            {
                return externalEventID;
            }
            set
            {
                externalEventID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aExternalEventType member of the wrapped action.
        /// </summary>
        public int aExternalEventType
        {
            get
            {
                return externalEventType;
            }
            set
            {
                externalEventType = value;
            }
        }
        /// <summary>
        /// Gets or sets the aResultDataSet member of the wrapped action.
        /// </summary>
        public ElleviaVideoResultData[] aResultDataSet
        {
            get
            {
                return resultDataSet;
            }
            set
            {
                resultDataSet = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on FaceRecResult from GCore-Server.
    /// </summary>
    public class GCore_Action_FaceRecResultEventArgs : EventArgs
    {
        #region Class Data
        private string id;
        private string name;
        private string firstName;
        private string group;
        private string info;
        /// <summary>
        /// A long, so card numbers beyond the int range survive the copy.
        /// </summary>
        private long cardNo;
        private int confidence;
        private ElleviaFRGender gender;
        private int age;
        private ElleviaMediaChannelID channel;
        private DateTimeOffset time;
        private ElleviaVideoResultData[] resultDataSet;
        private string string1;
        private string string2;
        private long integer1;
        private long integer2;
        private double double1;
        private double double2;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FaceRecResultEventArgs(GCore_Action_FaceRecResult initAction)
        {
            // Reading from a null initAction throws NullReferenceException here. The rest of the
            // copy has no order dependence.
            aID = initAction.aID;
            aName = initAction.aName;
            aFirstName = initAction.aFirstName;
            aGroup = initAction.aGroup;
            aInfo = initAction.aInfo;
            aCardNo = initAction.aCardNo;
            aConfidence = initAction.aConfidence;
            aGender = initAction.aGender;
            aAge = initAction.aAge;
            aChannel = initAction.aChannel;
            DateTimeOffset timeStamp = initAction.aTime;
            aTime = timeStamp;
            // The array is shared with the wrapped action, not copied, so an edit to one element
            // shows in both.
            aResultDataSet = initAction.aResultDataSet;

            // The generic string, integer and double slots are copied unchanged; this class
            // attaches no meaning to them.
            aString1 = initAction.aString1;
            aString2 = initAction.aString2;
            aInteger1 = initAction.aInteger1;
            aInteger2 = initAction.aInteger2;
            aDouble1 = initAction.aDouble1;
            aDouble2 = initAction.aDouble2;

        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FaceRecResultEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aID member of the wrapped action.
        /// </summary>
        public string aID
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
        /// <summary>
        /// Gets or sets the aName member of the wrapped action.
        /// </summary>
        public string aName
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
        /// Gets or sets the aFirstName member of the wrapped action.
        /// </summary>
        public string aFirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
            }
        }
        /// <summary>
        /// Gets or sets the aGroup member of the wrapped action.
        /// </summary>
        public string aGroup
        {
            get
            {
                return group;
            }
            set
            {
                group = value;
            }
        }
        /// <summary>
        /// Gets or sets the aInfo member of the wrapped action.
        /// </summary>
        public string aInfo
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCardNo member of the wrapped action.
        /// </summary>
        public long aCardNo
        {
            get
            {
                return cardNo;
            }
            set
            {
                cardNo = value;
            }
        }
        /// <summary>
        /// Gets or sets the aConfidence member of the wrapped action.
        /// </summary>
        public int aConfidence
        {
            get
            {
                return confidence;
            }
            set
            {
                confidence = value;
            }
        }
        /// <summary>
        /// Gets or sets the aGender member of the wrapped action.
        /// </summary>
        public ElleviaFRGender aGender
        {
            get
            {
                return gender;
            }
            set
            {
                gender = value;
            }
        }
        /// <summary>
        /// Gets or sets the aAge member of the wrapped action.
        /// </summary>
        public int aAge
        {
            get
            {
                return age;
            }
            set
            {
                age = value;
            }
        }
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aTime member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTime
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }
        /// <summary>
        /// Gets or sets the aResultDataSet member of the wrapped action.
        /// </summary>
        public ElleviaVideoResultData[] aResultDataSet
        {
            get
            {
                return resultDataSet;
            }
            set
            {
                resultDataSet = value;
            }
        }
        /// <summary>
        /// Gets or sets the aString1 member of the wrapped action.
        /// </summary>
        public string aString1
        {
            get
            {
                return string1;
            }
            set
            {
                string1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the aString2 member of the wrapped action.
        /// </summary>
        public string aString2
        {
            get
            {
                return string2;
            }
            set
            {
                string2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the aInteger1 member of the wrapped action.
        /// </summary>
        public long aInteger1
        {
            get
            {
                return integer1;
            }
            set
            {
                integer1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the aInteger2 member of the wrapped action.
        /// </summary>
        public long aInteger2
        {
            get
            {
                return integer2;
            }
            set
            {
                integer2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the aDouble1 member of the wrapped action.
        /// </summary>
        public double aDouble1
        {
            get
            {
                return double1;
            }
            set
            {
                double1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the aDouble2 member of the wrapped action.
        /// </summary>
        public double aDouble2
        {
            get
            {
                return double2;
            }
            set
            {
                double2 = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on FastSpeedOff from GCore-Server.
    /// </summary>
    public class GCore_Action_FastSpeedOffEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID camera;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FastSpeedOffEventArgs(GCore_Action_FastSpeedOff initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aCamera = initAction.aCamera;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FastSpeedOffEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aCamera member of the wrapped action.
        /// </summary>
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FastSpeedOn from GCore-Server.
    /// </summary>
    public class GCore_Action_FastSpeedOnEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID camera;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FastSpeedOnEventArgs(GCore_Action_FastSpeedOn initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aCamera = initAction.aCamera;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FastSpeedOnEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aCamera member of the wrapped action.
        /// </summary>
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FillingPumpStatus from GCore-Server.
    /// </summary>
    public class GCore_Action_FillingPumpStatusEventArgs : EventArgs
    {
        #region Class Data
        private string terminalName;
        private DateTimeOffset timeStampValue;
        private int pumpNo;
        private ElleviaPlcPumpStatus status;
        /// <summary>
        /// Nullable: null stands for an amount the action did not carry. It is kept as null and
        /// never replaced by zero.
        /// </summary>
        private double? amountValue;
        /// <summary>
        /// Nullable for the same reason as amountValue; a missing price stays null.
        /// </summary>
        private double? priceValue;
        private string details;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FillingPumpStatusEventArgs(GCore_Action_FillingPumpStatus initAction)
        {
            // Throws NullReferenceException if initAction is null. The temporaries below only
            // stage values; each assignment stays independent.
            aTerminalName = initAction.aTerminalName;
            double? price;
            double? amount;
            DateTimeOffset timeStamp = initAction.aTimeStamp;
            aTimeStamp = timeStamp;
            aPumpNo = initAction.aPumpNo;
            aStatus = initAction.aStatus;
            // A null amount passes through unchanged, so callers must check HasValue before they
            // read Value.
            amount = initAction.aAmount;
            aAmount = amount;
            // A null price passes through unchanged, the same as amount.
            price = initAction.aPrice;
            aPrice = price;
            aDetails = initAction.aDetails;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FillingPumpStatusEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aTerminalName member of the wrapped action.
        /// </summary>
        public string aTerminalName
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
        /// Gets or sets the aTimeStamp member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStampValue;
            }
            set
            {
                timeStampValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPumpNo member of the wrapped action.
        /// </summary>
        public int aPumpNo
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
        /// Gets or sets the aStatus member of the wrapped action.
        /// </summary>
        public ElleviaPlcPumpStatus aStatus
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        /// <summary>
        /// Gets or sets the aAmount member of the wrapped action.
        /// </summary>
        public double? aAmount
        {
            get
            {
                return amountValue;
            }
            set
            {
                amountValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPrice member of the wrapped action.
        /// </summary>
        public double? aPrice
        {
            get
            {
                return priceValue;
            }
            set
            {
                priceValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aDetails member of the wrapped action.
        /// </summary>
        public string aDetails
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FocusFar from GCore-Server.
    /// </summary>
    public class GCore_Action_FocusFarEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID camera;
        private int speed;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FocusFarEventArgs(GCore_Action_FocusFar initAction)
        {
            // Speed is copied as given, with no range check or clamping.
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FocusFarEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aCamera member of the wrapped action.
        /// </summary>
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
        /// Gets or sets the aSpeed member of the wrapped action.
        /// </summary>
        public int aSpeed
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FocusNear from GCore-Server.
    /// </summary>
    public class GCore_Action_FocusNearEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID camera;
        private int speed;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FocusNearEventArgs(GCore_Action_FocusNear initAction)
        {
            // Speed is copied as given, with no range check or clamping.
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FocusNearEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aCamera member of the wrapped action.
        /// </summary>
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
        /// Gets or sets the aSpeed member of the wrapped action.
        /// </summary>
        public int aSpeed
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FocusStop from GCore-Server.
    /// </summary>
    public class GCore_Action_FocusStopEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID camera;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FocusStopEventArgs(GCore_Action_FocusStop initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aCamera = initAction.aCamera;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FocusStopEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aCamera member of the wrapped action.
        /// </summary>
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FollowRoute from GCore-Server.
    /// </summary>
    public class GCore_Action_FollowRouteEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID channel;
        private ElleviaVCAType type;
        private string triggerName;
        private string objectInfo;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FollowRouteEventArgs(GCore_Action_FollowRoute initAction)
        {
            // Throws NullReferenceException if initAction is null; the fields are copied one to
            // one.
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FollowRouteEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aType member of the wrapped action.
        /// </summary>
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
        /// Gets or sets the aTriggerName member of the wrapped action.
        /// </summary>
        public string aTriggerName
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
        /// Gets or sets the aObjectInfo member of the wrapped action.
        /// </summary>
        public string aObjectInfo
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on FRCNotification from GCore-Server.
    /// </summary>
    public class GCore_Action_FRCNotificationEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaPlcFRCNotification notification;
        /// <summary>
        /// Nullable: null means the notification came without a parameter. It is kept as null and
        /// never turned into zero.
        /// </summary>
        private int? paramValue;
        private string description;
        private string xmlInfo;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_FRCNotificationEventArgs(GCore_Action_FRCNotification initAction)
        {
            aNotification = initAction.aNotification;
            int? param;
            // A null parameter is kept as null, so readers must check HasValue.
            param = initAction.aParam;
            aParam = param;
            aDescription = initAction.aDescription;
            // Stored as raw text; nothing here parses or validates it as XML.
            aXMLInfo = initAction.aXMLInfo;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_FRCNotificationEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aNotification member of the wrapped action.
        /// </summary>
        public ElleviaPlcFRCNotification aNotification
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
        /// Gets or sets the aParam member of the wrapped action.
        /// </summary>
        public int? aParam
        {
            get
            {
                return paramValue;
            }
            set
            {
                paramValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aDescription member of the wrapped action.
        /// </summary>
        public string aDescription
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        /// <summary>
        /// Gets or sets the aXMLInfo member of the wrapped action.
        /// </summary>
        public string aXMLInfo
        {
            get
            {
                return xmlInfo;
            }
            set
            {
                xmlInfo = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GamingMachine from GCore-Server.
    /// </summary>
    public class GCore_Action_GamingMachineEventArgs : EventArgs
    {
        #region Class Data
        private string machineLocation;
        private string callType;
        private double? amountValue;
        private string playerID;
        /// <summary>
        /// Nullable: the event time may be absent. Unlike the other wrappers, this one keeps null
        /// and does not substitute a default time.
        /// </summary>
        private DateTimeOffset? eventDateTimeValue;
        /// <summary>
        /// Nullable long; a missing currency stays null, so it cannot be confused with an ID of
        /// zero.
        /// </summary>
        private long? currencyIDValue;
        private string bankNumber;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GamingMachineEventArgs(GCore_Action_GamingMachine initAction)
        {
            // Throws NullReferenceException if initAction is null. The nullable temporaries only
            // stage values for their properties.
            aMachineLocation = initAction.aMachineLocation;
            aCalltype = initAction.aCalltype;
            long? currencyID;
            DateTimeOffset? eventDateTime;
            // A null amount passes through unchanged.
            double? amount = initAction.aAmount;
            aAmount = amount;
            aPlayerID = initAction.aPlayerID;
            // A null event time passes through unchanged.
            eventDateTime = initAction.aEventDateTime;
            aEventDateTime = eventDateTime;
            // A null currency ID passes through unchanged.
            currencyID = initAction.aCurrencyID;
            aCurrencyID = currencyID;
            aBankNumber = initAction.aBankNumber;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GamingMachineEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aMachineLocation member of the wrapped action.
        /// </summary>
        public string aMachineLocation
        {
            get
            {
                return machineLocation;
            }
            set
            {
                machineLocation = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCalltype member of the wrapped action.
        /// </summary>
        public string aCalltype
        {
            get
            {
                return callType;
            }
            set
            {
                callType = value;
            }
        }
        /// <summary>
        /// Gets or sets the aAmount member of the wrapped action.
        /// </summary>
        public double? aAmount
        {
            get
            {
                return amountValue;
            }
            set
            {
                amountValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPlayerID member of the wrapped action.
        /// </summary>
        public string aPlayerID
        {
            get
            {
                return playerID;
            }
            set
            {
                playerID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aEventDateTime member of the wrapped action.
        /// </summary>
        public DateTimeOffset? aEventDateTime
        {
            get
            {
                return eventDateTimeValue;
            }
            set
            {
                eventDateTimeValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCurrencyID member of the wrapped action.
        /// </summary>
        public long? aCurrencyID
        {
            get
            {
                return currencyIDValue;
            }
            set
            {
                currencyIDValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aBankNumber member of the wrapped action.
        /// </summary>
        public string aBankNumber
        {
            get
            {
                return bankNumber;
            }
            set
            {
                bankNumber = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GEMOSalarm from GCore-Server.
    /// </summary>
    public class GCore_Action_GEMOSalarmEventArgs : EventArgs
    {
        #region Class Data
        private long gemosKey;
        private int gemosInt;
        private string gemosStr;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GEMOSalarmEventArgs(GCore_Action_GEMOSalarm initAction)
        {
            // The three values are copied unchanged; this class attaches no meaning to them.
            aGEMOSkey = initAction.aGEMOSkey;
            aGEMOSint = initAction.aGEMOSint;
            aGEMOSstr = initAction.aGEMOSstr;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GEMOSalarmEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aGEMOSkey member of the wrapped action.
        /// </summary>
        public long aGEMOSkey
        {
            get
            {
                return gemosKey;
            }
            set
            {
                gemosKey = value;
            }
        }
        /// <summary>
        /// Gets or sets the aGEMOSint member of the wrapped action.
        /// </summary>
        public int aGEMOSint
        {
            get
            {
                return gemosInt;
            }
            set
            {
                gemosInt = value;
            }
        }
        /// <summary>
        /// Gets or sets the aGEMOSstr member of the wrapped action.
        /// </summary>
        public string aGEMOSstr
        {
            get
            {
                return gemosStr;
            }
            set
            {
                gemosStr = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GPSResult from GCore-Server.
    /// </summary>
    public class GCore_Action_GPSResultEventArgs : EventArgs
    {
        #region Class Data
        private DateTimeOffset time;
        private double longitude;
        private double latitude;
        private int speed;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GPSResultEventArgs(GCore_Action_GPSResult initAction)
        {
            // Throws NullReferenceException if initAction is null. The timestamp is a value copy.
            DateTimeOffset timeStamp = initAction.aTime;
            aTime = timeStamp;
            // Coordinates are copied as doubles with no range check, so out-of-range values pass
            // through.
            aLongitude = initAction.aLongitude;
            aLatitude = initAction.aLatitude;
            aSpeed = initAction.aSpeed;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GPSResultEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aTime member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTime
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }
        /// <summary>
        /// Gets or sets the aLongitude member of the wrapped action.
        /// </summary>
        public double aLongitude
        {
            get
            {
                return longitude;
            }
            set
            {
                longitude = value;
            }
        }
        /// <summary>
        /// Gets or sets the aLatitude member of the wrapped action.
        /// </summary>
        public double aLatitude
        {
            get
            {
                return latitude;
            }
            set
            {
                latitude = value;
            }
        }
        /// <summary>
        /// Gets or sets the aSpeed member of the wrapped action.
        /// </summary>
        public int aSpeed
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
        #endregion
    }
    /// <summary>
    /// Arguments for event on GPSStatus from GCore-Server.
    /// </summary>
    public class GCore_Action_GPSStatusEventArgs : EventArgs
    {
        #region Class Data
        private string status;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GPSStatusEventArgs(GCore_Action_GPSStatus initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aStatus = initAction.aStatus;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GPSStatusEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aStatus member of the wrapped action.
        /// </summary>
        public string aStatus
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GSCSVehicleAccessDenied from GCore-Server.
    /// </summary>
    public class GCore_Action_GSCSVehicleAccessDeniedEventArgs : EventArgs
    {
        #region Class Data
        private int sequenceID;
        private string plateNo;
        private DateTimeOffset timeStampValue;
        private string companyCategory;
        private string companyName;
        private string reason;
        private string trafficLane;
        private ElleviaMediaChannelID channel;
        /// <summary>
        /// Nullable: null means no direction was reported. It stays null rather than taking the
        /// enum's default member.
        /// </summary>
        private ElleviaTrafficDirection? directionValue;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GSCSVehicleAccessDeniedEventArgs(GCore_Action_GSCSVehicleAccessDenied initAction)
        {
            // Throws NullReferenceException if initAction is null. The four vehicle-access
            // wrappers copy the same fields in the same way.
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            ElleviaTrafficDirection? direction;
            DateTimeOffset timeStamp = initAction.aTimeStamp;
            aTimeStamp = timeStamp;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            // A null direction passes through unchanged, so check HasValue before you read it.
            direction = initAction.aDirection;
            aDirection = direction;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GSCSVehicleAccessDeniedEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aSequenceID member of the wrapped action.
        /// </summary>
        public int aSequenceID
        {
            get
            {
                return sequenceID;
            }
            set
            {
                sequenceID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPlateNo member of the wrapped action.
        /// </summary>
        public string aPlateNo
        {
            get
            {
                return plateNo;
            }
            set
            {
                plateNo = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTimeStamp member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStampValue;
            }
            set
            {
                timeStampValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyCategory member of the wrapped action.
        /// </summary>
        public string aCompanyCategory
        {
            get
            {
                return companyCategory;
            }
            set
            {
                companyCategory = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyName member of the wrapped action.
        /// </summary>
        public string aCompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }
        /// <summary>
        /// Gets or sets the aReason member of the wrapped action.
        /// </summary>
        public string aReason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTrafficLane member of the wrapped action.
        /// </summary>
        public string aTrafficLane
        {
            get
            {
                return trafficLane;
            }
            set
            {
                trafficLane = value;
            }
        }
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aDirection member of the wrapped action.
        /// </summary>
        public ElleviaTrafficDirection? aDirection
        {
            get
            {
                return directionValue;
            }
            set
            {
                directionValue = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GSCSVehicleAccessExpired from GCore-Server.
    /// </summary>
    public class GCore_Action_GSCSVehicleAccessExpiredEventArgs : EventArgs
    {
        #region Class Data
        private int sequenceID;
        private string plateNo;
        private DateTimeOffset timeStampValue;
        /// <summary>
        /// Not nullable: unlike the direction, an expiry time is always present on this event.
        /// </summary>
        private DateTimeOffset expiringTimeValue;
        private string companyCategory;
        private string companyName;
        private string reason;
        private string trafficLane;
        private ElleviaMediaChannelID channel;
        private ElleviaTrafficDirection? directionValue;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GSCSVehicleAccessExpiredEventArgs(GCore_Action_GSCSVehicleAccessExpired initAction)
        {
            // Throws NullReferenceException if initAction is null. The expiring time is the only
            // field that differs from the other access wrappers.
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            ElleviaTrafficDirection? direction;
            DateTimeOffset expiringTime;
            DateTimeOffset timeStamp = initAction.aTimeStamp;
            aTimeStamp = timeStamp;
            // The expiring time is a value copy, kept separate from the event timestamp; the two
            // are never compared here.
            expiringTime = initAction.aExpiringTime;
            aExpiringTime = expiringTime;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            // A null direction passes through unchanged.
            direction = initAction.aDirection;
            aDirection = direction;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GSCSVehicleAccessExpiredEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aSequenceID member of the wrapped action.
        /// </summary>
        public int aSequenceID
        {
            get
            {
                return sequenceID;
            }
            set
            {
                sequenceID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPlateNo member of the wrapped action.
        /// </summary>
        public string aPlateNo
        {
            get
            {
                return plateNo;
            }
            set
            {
                plateNo = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTimeStamp member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStampValue;
            }
            set
            {
                timeStampValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aExpiringTime member of the wrapped action.
        /// </summary>
        public DateTimeOffset aExpiringTime
        {
            get
            {
                return expiringTimeValue;
            }
            set
            {
                expiringTimeValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyCategory member of the wrapped action.
        /// </summary>
        public string aCompanyCategory
        {
            get
            {
                return companyCategory;
            }
            set
            {
                companyCategory = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyName member of the wrapped action.
        /// </summary>
        public string aCompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }
        /// <summary>
        /// Gets or sets the aReason member of the wrapped action.
        /// </summary>
        public string aReason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTrafficLane member of the wrapped action.
        /// </summary>
        public string aTrafficLane
        {
            get
            {
                return trafficLane;
            }
            set
            {
                trafficLane = value;
            }
        }
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aDirection member of the wrapped action.
        /// </summary>
        public ElleviaTrafficDirection? aDirection
        {
            get
            {
                return directionValue;
            }
            set
            {
                directionValue = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GSCSVehicleAccessGranted from GCore-Server.
    /// </summary>
    public class GCore_Action_GSCSVehicleAccessGrantedEventArgs : EventArgs
    {
        #region Class Data
        private int sequenceID;
        private string plateNo;
        private DateTimeOffset timeStampValue;
        private string companyCategory;
        private string companyName;
        private string reason;
        private string trafficLane;
        private ElleviaMediaChannelID channel;
        private ElleviaTrafficDirection? directionValue;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GSCSVehicleAccessGrantedEventArgs(GCore_Action_GSCSVehicleAccessGranted initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            ElleviaTrafficDirection? direction;
            DateTimeOffset timeStamp = initAction.aTimeStamp;
            aTimeStamp = timeStamp;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            // A null direction passes through unchanged.
            direction = initAction.aDirection;
            aDirection = direction;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GSCSVehicleAccessGrantedEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aSequenceID member of the wrapped action.
        /// </summary>
        public int aSequenceID
        {
            get
            {
                return sequenceID;
            }
            set
            {
                sequenceID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPlateNo member of the wrapped action.
        /// </summary>
        public string aPlateNo
        {
            get
            {
                return plateNo;
            }
            set
            {
                plateNo = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTimeStamp member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStampValue;
            }
            set
            {
                timeStampValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyCategory member of the wrapped action.
        /// </summary>
        public string aCompanyCategory
        {
            get
            {
                return companyCategory;
            }
            set
            {
                companyCategory = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyName member of the wrapped action.
        /// </summary>
        public string aCompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }
        /// <summary>
        /// Gets or sets the aReason member of the wrapped action.
        /// </summary>
        public string aReason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTrafficLane member of the wrapped action.
        /// </summary>
        public string aTrafficLane
        {
            get
            {
                return trafficLane;
            }
            set
            {
                trafficLane = value;
            }
        }
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aDirection member of the wrapped action.
        /// </summary>
        public ElleviaTrafficDirection? aDirection
        {
            get
            {
                return directionValue;
            }
            set
            {
                directionValue = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GSCSVehicleAccessPending from GCore-Server.
    /// </summary>
    public class GCore_Action_GSCSVehicleAccessPendingEventArgs : EventArgs
    {
        #region Class Data
        private int sequenceID;
        private string plateNo;
        private DateTimeOffset timeStampValue;
        private string companyCategory;
        private string companyName;
        private string reason;
        private string trafficLane;
        private ElleviaMediaChannelID channel;
        private ElleviaTrafficDirection? directionValue;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GSCSVehicleAccessPendingEventArgs(GCore_Action_GSCSVehicleAccessPending initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            ElleviaTrafficDirection? direction;
            DateTimeOffset timeStamp = initAction.aTimeStamp;
            aTimeStamp = timeStamp;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            // A null direction passes through unchanged.
            direction = initAction.aDirection;
            aDirection = direction;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GSCSVehicleAccessPendingEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aSequenceID member of the wrapped action.
        /// </summary>
        public int aSequenceID
        {
            get
            {
                return sequenceID;
            }
            set
            {
                sequenceID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aPlateNo member of the wrapped action.
        /// </summary>
        public string aPlateNo
        {
            get
            {
                return plateNo;
            }
            set
            {
                plateNo = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTimeStamp member of the wrapped action.
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return timeStampValue;
            }
            set
            {
                timeStampValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyCategory member of the wrapped action.
        /// </summary>
        public string aCompanyCategory
        {
            get
            {
                return companyCategory;
            }
            set
            {
                companyCategory = value;
            }
        }
        /// <summary>
        /// Gets or sets the aCompanyName member of the wrapped action.
        /// </summary>
        public string aCompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }
        /// <summary>
        /// Gets or sets the aReason member of the wrapped action.
        /// </summary>
        public string aReason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }
        /// <summary>
        /// Gets or sets the aTrafficLane member of the wrapped action.
        /// </summary>
        public string aTrafficLane
        {
            get
            {
                return trafficLane;
            }
            set
            {
                trafficLane = value;
            }
        }
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aDirection member of the wrapped action.
        /// </summary>
        public ElleviaTrafficDirection? aDirection
        {
            get
            {
                return directionValue;
            }
            set
            {
                directionValue = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GTectADAlarm from GCore-Server.
    /// </summary>
    public class GCore_Action_GTectADAlarmEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID channel;
        private int areaID;
        private double objectDirection;
        private string alarmArea;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GTectADAlarmEventArgs(GCore_Action_GTectADAlarm initAction)
        {
            // Throws NullReferenceException if initAction is null. The area ID and direction are
            // copied with no range check.
            aChannel = initAction.aChannel;
            aAreaID = initAction.aAreaID;
            aObjectDirection = initAction.aObjectDirection;
            aAlarmArea = initAction.aAlarmArea;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GTectADAlarmEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aAreaID member of the wrapped action.
        /// </summary>
        public int aAreaID
        {
            get
            {
                return areaID;
            }
            set
            {
                areaID = value;
            }
        }
        /// <summary>
        /// Gets or sets the aObjectDirection member of the wrapped action.
        /// </summary>
        public double aObjectDirection
        {
            get
            {
                return objectDirection;
            }
            set
            {
                objectDirection = value;
            }
        }
        /// <summary>
        /// Gets or sets the aAlarmArea member of the wrapped action.
        /// </summary>
        public string aAlarmArea
        {
            get
            {
                return alarmArea;
            }
            set
            {
                alarmArea = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GTectADAlarmFinished from GCore-Server.
    /// </summary>
    public class GCore_Action_GTectADAlarmFinishedEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID channel;
        private int areaID;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GTectADAlarmFinishedEventArgs(GCore_Action_GTectADAlarmFinished initAction)
        {
            // Throws NullReferenceException if initAction is null.
            aChannel = initAction.aChannel;
            aAreaID = initAction.aAreaID;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GTectADAlarmFinishedEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aAreaID member of the wrapped action.
        /// </summary>
        public int aAreaID
        {
            get
            {
                return areaID;
            }
            set
            {
                areaID = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GTectADReport from GCore-Server.
    /// </summary>
    public class GCore_Action_GTectADReportEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaMediaChannelID channel;
        private string reportData;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GTectADReportEventArgs(GCore_Action_GTectADReport initAction)
        {
            // The report data is kept as an unparsed string.
            aChannel = initAction.aChannel;
            aReportData = initAction.aReportData;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GTectADReportEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aChannel member of the wrapped action.
        /// </summary>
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
        /// <summary>
        /// Gets or sets the aReportData member of the wrapped action.
        /// </summary>
        public string aReportData
        {
            get
            {
                return reportData;
            }
            set
            {
                reportData = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Arguments for event on GTectAIAlarm from GCore-Server.
    /// </summary>
    public class GCore_Action_GTectAIAlarmEventArgs : EventArgs
    {
        #region Class Data
        private ElleviaResourceID rule;
        private int objectCount;
        private string objectClass;
        /// <summary>
        /// A double here, whereas the face recognition wrappers hold confidence as an int; keep the
        /// two apart when comparing values.
        /// </summary>
        private double confidence;
        private string detectionMode;
        private string objectData;
        #endregion
        #region Constructors
        /// <summary>
        /// Wraps the GCore action as Windows .NET event into its own object.
        /// </summary>
        /// <param name="initAction">The action to wrap</param>
        public GCore_Action_GTectAIAlarmEventArgs(GCore_Action_GTectAIAlarm initAction)
        {
            // Throws NullReferenceException if initAction is null. The object count and confidence
            // are copied without validation.
            aRule = initAction.aRule;
            aObjectCount = initAction.aObjectCount;
            aObjectClass = initAction.aObjectClass;
            aConfidence = initAction.aConfidence;
            aDetectionMode = initAction.aDetectionMode;
            aObjectData = initAction.aObjectData;
        }
        /// <summary>
        /// Private, so instances only come from a wrapped action.
        /// </summary>
        private GCore_Action_GTectAIAlarmEventArgs()
        {
        }
        #endregion
        #region Delegate Implementation
        /// <summary>
        /// Gets or sets the aRule member of the wrapped action.
        /// </summary>
        public ElleviaResourceID aRule
        {
            get
            {
                return rule;
            }
            set
            {
                rule = value;
            }
        }
        /// <summary>
        /// Gets or sets the aObjectCount member of the wrapped action.
        /// </summary>
        public int aObjectCount
        {
            get
            {
                return objectCount;
            }
            set
            {
                objectCount = value;
            }
        }
        /// <summary>
        /// Gets or sets the aObjectClass member of the wrapped action.
        /// </summary>
        public string aObjectClass
        {
            get
            {
                return objectClass;
            }
            set
            {
                objectClass = value;
            }
        }
        /// <summary>
        /// Gets or sets the aConfidence member of the wrapped action.
        /// </summary>
        public double aConfidence
        {
            get
            {
                return confidence;
            }
            set
            {
                confidence = value;
            }
        }
        /// <summary>
        /// Gets or sets the aDetectionMode member of the wrapped action.
        /// </summary>
        public string aDetectionMode
        {
            get
            {
                return detectionMode;
            }
            set
            {
                detectionMode = value;
            }
        }
        /// <summary>
        /// Gets or sets the aObjectData member of the wrapped action.
        /// </summary>
        public string aObjectData
        {
            get
            {
                return objectData;
            }
            set
            {
                objectData = value;
            }
        }
        #endregion
    }
}
