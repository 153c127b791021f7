/*
 * Declares the fixed Int32 codes used across the PLC layer for device states, kinds, results,
 * modes and event identifiers. Every member's value is written out explicitly, so reordering
 * members changes nothing, but editing a value changes the meaning of any number already stored or
 * exchanged. Every enum here has a ParameterFlag member in PLCInterfaces.cs named Enum followed by
 * its own name, at 4096 or above, which ties the two lists together by name. None of the types
 * holds logic or state. In C#, casting any Int32 to one of these types succeeds even when no
 * member has that value, so use Enum.IsDefined on numbers received from outside.
 */
using System;

namespace ALVEZO.Ellevia.PLC.Enums
{
    /// <summary>
    /// This enum is not marked [Flags], yet Both equals FreeCapacityBelowLimit |
    /// AllocatedCapacityAboveLimit: 1 | 2 = 3. OR-ing the two single warnings therefore gives Both,
    /// and a test such as (value &amp; FreeCapacityBelowLimit) != 0 is true for both 1 and 3.
    /// </summary>
    public enum ABCapacityWarning: Int32
    {
        Ok = 0,
        FreeCapacityBelowLimit = 1,
        AllocatedCapacityAboveLimit = 2,
        Both = 3

    };

    /// <summary>
    /// The areas are zero-based: AreaN has the value N - 1, so Area1 is 0 and Area4 is 3. Convert a
    /// one-based area number by subtracting one before the cast. default(ADArea) is Area1.
    /// </summary>
    public enum ADArea: Int32
    {
        Area1 = 0,
        Area2 = 1,
        Area3 = 2,
        Area4 = 3

    };

    /// <summary>
    /// Undefined at 0 is what a default-initialised field or a new array element holds. Such a
    /// value reads as Undefined rather than as a real data type.
    /// </summary>
    public enum CANBusDataType: Int32
    {
        Undefined = 0,
        VehicleSpeed = 1,
        EngineRPM = 2,
        EngineRuntime = 3,
        Distance = 4

    };

    /// <summary>
    /// Unspecified at 0 is the default value. The real statuses run from OK = 1 to HardLimitReached
    /// = 3, so a status that was never set is told apart from OK by being 0.
    /// </summary>
    public enum CounterStatus: Int32
    {
        Unspecified = 0,
        OK = 1,
        SoftLimitReached = 2,
        HardLimitReached = 3

    };

    public enum CounterType: Int32
    {
        Unspecified = 0,
        PeopleCounting = 1

    };

    /// <summary>
    /// There are three states, not two. Middle lies between Low and High, so a test like value !=
    /// Low also counts Middle. SMSIOStatus numbers High and Low the other way round.
    /// </summary>
    public enum DigitalInputState: Int32
    {
        Low = 0,
        Middle = 1,
        High = 2

    };

    /// <summary>
    /// Toggle is a third command next to Open and Close. default(DigitalOutputState) is Open,
    /// because Open is 0.
    /// </summary>
    public enum DigitalOutputState: Int32
    {
        Open = 0,
        Close = 1,
        Toggle = 2

    };

    public enum E2VCAEventType: Int32
    {
        Zone = 0,
        Tamper = 1

    };

    /// <summary>
    /// Unspecified is 2, not 0, so default(FRGender) and a zero-initialised field read as Female.
    /// </summary>
    public enum FRGender: Int32
    {
        Female = 0,
        Male = 1,
        Unspecified = 2

    };

    /// <summary>
    /// The values run 0 to 5 without gaps. ClassUnknown at 0 is the default.
    /// </summary>
    public enum FRIDClass: Int32
    {
        ClassUnknown = 0,
        Unidentified = 1,
        Stranger = 2,
        NoConcern = 3,
        Concern = 4,
        Threat = 5

    };

    public enum FailoverState: Int32
    {
        Failback = 0,
        Failover = 1,
        Error = 2

    };

    public enum GTectAlarmReason: Int32
    {
        SterileZone = 0,
        VirtualFence = 1

    };

    public enum GTectClientVCAType: Int32
    {
        ClientPrivacyMasking = 0,
        MotionPrivacy = 1

    };

    /// <summary>
    /// The four verbs are numbered 0 to 3, so default(HTTPCommandType) is Get.
    /// </summary>
    public enum HTTPCommandType: Int32
    {
        Get = 0,
        Post = 1,
        Put = 2,
        Delete = 3

    };

    public enum IODeviceType: Int32
    {
        DeviceTypeMIO = 0,
        DeviceTypeIOI43 = 1

    };

    public enum IPSwitchOps: Int32
    {
        POEOn = 0,
        POEOff = 1,
        POEReset = 2,
        POEDelayedReset = 3

    };

    public enum KeepAliveDeviceType: Int32
    {
        Unspecified = 0,
        Modbus = 1

    };

    public enum LPRColor: Int32
    {
        Black = 0,
        Grey = 1,
        White = 2,
        Blue = 3,
        Green = 4,
        Red = 5,
        Orange = 6,
        Yellow = 7

    };

    /// <summary>
    /// No member has the value 0, because numbering starts at Small = 1. default(LPRPlateSize) and
    /// a zero-initialised field match no member, and Enum.IsDefined returns false for them.
    /// </summary>
    public enum LPRPlateSize: Int32
    {
        Small = 1,
        Medium = 2,
        Long = 3

    };

    /// <summary>
    /// default(LenelAccessResult) is Other (0). lUnknown is a separate member with the value 1.
    /// </summary>
    public enum LenelAccessResult: Int32
    {
        Other = 0,
        lUnknown = 1,
        Granted = 2,
        Denied = 3,
        NotApplicable = 4

    };

    /// <summary>
    /// The values are sparse and none is 0. They run from 1 to 30 with holes (no 5 or 19), resume
    /// at 33, then jump into the hundreds and thousands with many gaps. A number that falls in a
    /// gap casts without error but has no name, so check it with Enum.IsDefined rather than a range
    /// test.
    /// </summary>
    public enum LenelEventID: Int32
    {
        AccessGranted = 1,
        AccessGrantedonFacilityCode = 2,
        AccessGrantedNoEntryMade = 3,
        AccessGrantedonFacilityCodeNoEntryMade = 4,
        InvalidCardFormat = 6,
        DeniedCountExceeded = 7,
        DeniedPINOnlyRequest = 8,
        InvalidFacilityCode = 9,
        InvalidBadge = 10,
        InvalidIssueCode = 11,
        InvalidPINNumber = 12,
        InvalidAccessLevel = 13,
        InactiveBadge = 14,
        DeniedReaderExcluded = 15,
        DeniedNoCommandAuthority = 16,
        DeniedUnMaskActiveZonesinGroup = 17,
        UseLimitExceeded = 18,
        AccessGrantedUnderDuress = 20,
        AccessDeniedUnderDuress = 21,
        AccessGrantedUnderDuressNoEntryMade = 22,
        AntiPassbackViolation = 23,
        AreaLimitExceeded = 24,
        TimeoutExceededNoSecondCard = 25,
        AreaClosed = 26,
        AccessGrantedAntiPassbackUsed = 27,
        AccessGrantedAntiPassbackNotUsed = 28,
        AntiPassbackInvalidExitReader = 29,
        AntiPassbackInvalidEntryReader = 30,
        NotConfigured = 33,
        AlarmCanceled = 34,
        AlarmActive = 35,
        DoorForcedOpen = 41,
        DoorForcedOpenCanceled = 42,
        DoorHeldOpen = 43,
        DoorHeldOpenCanceled = 44,
        ReaderInputTamper = 47,
        ReaderInputTamperCanceled = 48,
        DoorContactTamper = 49,
        DoorContactTamperCanceled = 50,
        CabinetTamper = 51,
        CanceledCabinetTamper = 52,
        PowerFailure = 53,
        CanceledPowerFailure = 54,
        RelayContactActivated = 86,
        RelayContactDeactivated = 87,
        CommunicationsLost = 109,
        CommunicationsRestored = 110,
        LocalIOExecutedFunctionList = 111,
        FireAlarmIn = 220,
        FireAlarmOut = 221,
        FireAlarmAcknowledge = 222,
        FireAlarmBlockAcknowledge = 223,
        CalltoaBusySubscriber = 760,
        CalltoaPrivateSubscriber = 761,
        CalltoanOpenSubscriber = 762,
        CallDisconnected = 763,
        IntercomFunction = 764,
        TroubleIn = 765,
        TroubleOut = 766,
        TroubleAcknowledge = 767,
        DeniedLowBattery = 801,
        ReaderModeFacilityCode = 802,
        ReaderModeCardOnly = 803,
        ReaderModeFirstCardUnlock = 804,
        ReaderModeUnlocked = 805,
        ReaderModeLocked = 806,
        BiometricMismatch = 812,
        InputMasked = 831,
        InputUnmasked = 832,
        DoorForcedOpenMasked = 833,
        DoorForcedOpenUnmasked = 834,
        DoorHeldOpenMasked = 835,
        DoorHeldOpenUnmasked = 836,
        ReaderModePinorCard = 837,
        ReaderModeCardandPin = 838,
        AcceptedBiometricScore = 839,
        RejectedBiometricScore = 840,
        NoBiometricTemplateData = 841,
        PanelOptionsMismatch = 842,
        AccessGrantedReaderUnlocked = 843,
        AccessDeniedReaderLocked = 844,
        MaxCardholdersReached = 845,
        MaxAssetsReached = 846,
        AccessGrantedGenral = 847,
        AccessDeniedGeneral = 848,
        AccessDeniedDoorSecured = 849,
        AccessDeniedInterlock = 850,
        AccessDeniedPassback = 851,
        AccessDeniedUnauthorizedArmingState = 852,
        AccessDeniedUnauthorizedEntryLevel = 853,
        AccessDeniedUnauthorizedTime = 854,
        SchedulerActionFailed = 1502,
        SchedulerActionExecuted = 1503,
        GuardTourActionFailed = 1504,
        GuardTourActionExecuted = 1505,
        GlobalLinkageActionFailed = 1506,
        GlobalLinkageActionExecuted = 1507,
        DeniedNoHostApproval = 1508,
        DeniedUnauthorizedAssets = 1509,
        FirstCardUnlockModeEnabled = 1542,
        FirstCardUnlockModeDisabled = 1543,
        ExtendedHeldOpenModeEnabled = 1544,
        ExtendedHeldOpenModeDisabled = 1545,
        CipherModeEnabled = 1546,
        CipherModeDisabled = 1547,
        BiometricVerifyModeEnabled = 1548,
        BiometricVerifyModeDisabled = 1549,
        AccessDeniedNoBiometricTemplate = 1550,
        AccessDeniedBiometricReaderOffline = 1551,
        ExtendedHeldCommandDenied = 1552,
        ExtendedHeldCommandSetFromReader = 1553,
        IncomingCall = 1554,
        TroubleReport = 1555,
        TestReport = 1556,
        AcknowledgmentActionExecuted = 1785,
        AcknowledgmentActionFailed = 1786,
        AlarmMonitoringActionGroupExecuted = 1787,
        AlarmMonitoringActionGroupFailed = 1788,
        SmartCardAuthenticationFailed = 1789,
        Ringing = 1794,
        CallFailed = 1795,
        Hold = 1796,
        Retrieved = 1797,
        Initiated = 1798,
        GenericEvent = 1799,
        InputAlarmed = 1808,
        InputNormal = 1809,
        InputLowLow = 1810,
        InputLow = 1811,
        InputHigh = 1812,
        InputHighHigh = 1813,
        DoorOpen = 1887,
        DoorClose = 1888,
        CommunicationsWithHostLost = 1889,
        CommunicationsWithHostRestored = 1890,
        CallEnded = 1891,
        CallEstablished = 1892,
        UnansweredCall = 1893,
        CallTransferred = 1894,
        CallConferenced = 1895,
        AccessDeniedEscortTimeoutExpired = 1896,
        CallQueued = 1910,
        AccessDeniedAreaOccupied = 1911,
        AccessDeniedNoOccupantApproval = 1912,
        DeniedBadgeNotinPanel = 1914,
        IntercomExchangeFailure = 1915,
        IntrusionCommandDenied = 1920,
        IntrusionCommandAccepted = 1921,
        AlarmMaskGroupArmed = 1922,
        AlarmMaskGroupDisarmed = 1923,
        AlarmMaskGroupForceArmed = 1924,
        AlarmMaskGroupMaskCountIncremented = 1925,
        AlarmMaskGroupMaskCountDecremented = 1926,
        AlarmMaskGroupArmingFailureActivePoints = 1927,
        AccessDeniedAreaEmpty = 1928,
        ElevatorTerminalModeDefaultFloororUserEntryofDestinationFloor = 1936,
        UnknownElevatorTerminal = 1937,
        OpenDoorCommandIssuedDoorUsed = 1938,
        OpenDoorCommandIssuedDoorNotUsed = 1939,
        RequesttoExitDoorUsed = 1940,
        RequesttoExitDoorNotUsed = 1941,
        ElevatorTerminalModeDefaultFloor = 1943,
        ElevatorTerminalModeAccesstoAuthorizedFloors = 1944,
        ElevatorTerminalModeUserEntryofDestinationFloor = 1945,
        ReaderOffline = 1968,
        ReaderOfflineRestored = 1969,
        UnknownUserCommand = 1978,
        AccessDeniedAssetRequired = 1984,
        AccessDeniedSpecial = 2289
    };

    /// <summary>
    /// There are no members for 13 through 17, so Biometric is 18. Not every value between 0 and 32
    /// is valid.
    /// </summary>
    public enum LenelEventType: Int32
    {
        AccessGranted = 0,
        AccessDenied = 1,
        Duress = 2,
        AreaAPB = 3,
        System = 4,
        Asset = 5,
        HostMessages = 6,
        FireSeven = 7,
        FireEight = 8,
        FireNine = 9,
        Intercom = 10,
        Video = 11,
        Transmitter = 12,
        Biometric = 18,
        Trouble = 19,
        Digitize = 20,
        Burglary = 21,
        Temperature = 22,
        Gas = 23,
        RelaySounder = 24,
        Medical = 25,
        Water = 26,
        C900 = 27,
        OpenClose = 28,
        Muster = 29,
        Generic = 30,
        PointofSale = 31,
        PortableProgrammer = 32,

    };

    public enum PPAlarmState: Int32
    {
        Normal = 0,
        Alarm = 1

    };

    public enum PPCableKind: Int32
    {
        CableA = 0,
        CableB = 1

    };

    public enum PPSensorKind: Int32
    {
        CableAFault = 0,
        CableBFault = 1,
        Tamper = 2,
        Trap = 3,
        Sensor = 4,
        Path = 5,
        Aux = 6,
        Service = 7

    };

    public enum PlcBacklightMode: Int32
    {
        Off = 0,
        On = 1

    };

    public enum PlcBackupFormat: Int32
    {
        Default = 0,
        GBF = 1,
        MPEG2 = 2

    };

    public enum PlcClientType: Int32
    {
        Invalid = 0,
        GscView = 1,
        GscSetup = 2,
        GscRegEdit = 3,
        GscWeb = 4,
        Default = 5,
        GscSupplyChain = 6,
        SDKClient = 7,
        OCXActiveXModule = 8,
        CenterPLC = 9,
        PLCSimulator = 10

    };

    /// <summary>
    /// The rings are zero-based like ADArea: RingN has the value N - 1. The sixteen members fill 0
    /// to 15, so Ring16 is 15.
    /// </summary>
    public enum PlcDatabaseRing: Int32
    {
        Ring1 = 0,
        Ring2 = 1,
        Ring3 = 2,
        Ring4 = 3,
        Ring5 = 4,
        Ring6 = 5,
        Ring7 = 6,
        Ring8 = 7,
        Ring9 = 8,
        Ring10 = 9,
        Ring11 = 10,
        Ring12 = 11,
        Ring13 = 12,
        Ring14 = 13,
        Ring15 = 14,
        Ring16 = 15

    };
    /// <summary>
    /// Empty at 0 is the default, so a status that was never set reads as Empty.
    /// </summary>
    public enum PlcDatabaseStatus: Int32
    {
        Empty = 0,
        Ready = 1,
        FileAdded = 2
    };

    public enum PlcDayNightMode: Int32
    {
        Day = 0,
        Night = 1,
        Auto = 2

    };


    /// <summary>
    /// This enum shares LowDiscSpace and NoUserRights with PlcExportSuccess but at other values: 1
    /// and 2 here, 3 and 4 there. Map between the two by name; casting the number lands on a
    /// different member.
    /// </summary>
    public enum PlcExportAbort: Int32
    {
        UserAbort = 0,
        LowDiscSpace = 1,
        NoUserRights = 2,
        Error = 3

    };

    public enum PlcExportMarker: Int32
    {
        SelectionBegin = 0,
        SelectionEnd = 1

    };

    /// <summary>
    /// Success is 0, so default(PlcExportSuccess) reads as Success until a result is assigned.
    /// </summary>
    public enum PlcExportSuccess: Int32
    {
        Success = 0,
        Failed = 1,
        Aborted = 2,
        LowDiscSpace = 3,
        NoUserRights = 4,
        QueueSizeReached = 5,
        ConnectionError = 6

    };

    public enum PlcFRCNotification: Int32
    {
        DataOverwritten = 0,
        BufferActivated = 1,
        ReconcileStarted = 2,
        ReconcileProgress = 3,
        ReconcileAborted = 4,
        ReconcileFinished = 5

    };

    public enum PlcImageExportType: Int32
    {
        SingleImage = 0,
        BackupFile = 1,
        VideoFile = 2,
        Clipboard = 3,
        Printer = 4

    };

    public enum PlcLpsStatus: Int32
    {
        PositionOK = 0,
        UnknownArea = 1,
        LastPosition = 2,
        InvalidID = 3,
        Error = 4

    };

    /// <summary>
    /// The codes are sparse and grouped in blocks: 0–5, 10–13, 20–23, 30–31, 35–36, 40–41, 50–51,
    /// 61–65, 70–79 and 80–81. A number between blocks casts without error but matches no member.
    /// </summary>
    public enum PlcMessageCode: Int32
    {
        InternalError = 0,
        OutOfResources = 1,
        Unlicensed = 2,
        ConnectionLost = 3,
        UnknownError = 4,
        DemoModeExpired = 5,
        DatabaseFileMissing = 10,
        FileAccessError = 11,
        FLTMInefficient = 12,
        DBECouldNotFreeAnyPage = 13,
        DongleFound = 20,
        DongleMissing = 21,
        DongleWrong = 22,
        DongleInsufficient = 23,
        FirmwareUploadFailed = 30,
        WatchdogReset = 31,
        HttpError = 35,
        HostRestrictions = 36,
        InsufficientFrameRate = 40,
        TranscoderOverload = 41,
        NoControlForLongTime = 50,
        BehaviouralRuleTooDeep = 51,
        CannotOpenPort = 61,
        CannotEnumeratePorts = 62,
        CannotSetFilter = 63,
        DataOverflow = 64,
        InsufficientData = 65,
        IODeviceFound = 70,
        IODeviceLost = 71,
        IODeviceNotFound = 72,
        IOTemperatureBelow = 73,
        IOTemperatureAbove = 74,
        IODriverNotInstalled = 75,
        IOCannotEnumerate = 76,
        IOCannotOpen = 77,
        IODuplcatedAddress = 78,
        IOUnusedDevice = 79,
        RaidHDDError = 80,
        RaidHDDRemoved = 81

    };

    public enum PlcMessageSource: Int32
    {
        Server = 0,
        Setup = 1,
        DBE = 2,
        MediaAPI = 3,
        MediaPlugin = 4,
        PLC = 5,
        AutoBackup = 6,
        Dongle = 7,
        FRC = 8,
        ATM = 9,
        Sensor = 10,
        POS = 11,
        ACS = 12,
        IOI43 = 13,
        Interface = 14,
        Transcoder = 15,
        Lenel = 16,
        Logistic = 17,
        LPS = 18,
        SCS = 19,
        VAM = 20,
        MIO = 21,
        PP = 22,
        StorageError = 23

    };

    public enum PlcNPRRestriction: Int32
    {
        Unspecified = 0,
        BlackListed = 1,
        WhiteListed = 2

    };

    /// <summary>
    /// Stopped and Cleared have swapped values compared with PlcPumpStatus: here Cleared is 1 and
    /// Stopped is 2, there Stopped is 1 and Cleared is 2. A cast between the two enums therefore
    /// exchanges them.
    /// </summary>
    public enum PlcPOSStatus: Int32
    {
        Started = 0,
        Cleared = 1,
        Stopped = 2

    };

    /// <summary>
    /// The first five names are the same as in PlcMessageCode, but each value is one higher and
    /// there is no 0. For example, PlcMessageCode.ConnectionLost is 3 while
    /// PlcPluginError.ConnectionLost is 4, and casting 3 to this type gives Unlicensed.
    /// default(PlcPluginError) matches no member.
    /// </summary>
    public enum PlcPluginError: Int32
    {
        InternalError = 1,
        OutOfResources = 2,
        Unlicensed = 3,
        ConnectionLost = 4,
        UnknownError = 5

    };

    public enum PlcPluginState: Int32
    {
        InternalState = 0,
        Connected = 1,
        Disconnected = 2

    };

    /// <summary>
    /// Amount = 3 has no counterpart in PlcPOSStatus. Note that Stopped and Cleared are numbered
    /// the other way round there.
    /// </summary>
    public enum PlcPumpStatus: Int32
    {
        Started = 0,
        Stopped = 1,
        Cleared = 2,
        Amount = 3

    };

    public enum PlcResourceChangeKind: Int32
    {
        Added = 0,
        Removed = 1,
        Modified = 2

    };

    public enum PlcResourceKind: Int32
    {
        NotSpecified = 0,
        VideoInput = 1,
        PTZHead = 2,
        DigitalInput = 3,
        DigitalOutput = 4,
        User = 5,
        TimeRange = 6,
        VCUserOptions = 7,
        VCAllProfiles = 8,
        AILogicRule = 9
    };

    public enum PlcSceneStoreModificationType: Int32
    {
        Create = 0,
        Open = 1,
        Display = 2,
        Close = 3,
        Delete = 4

    };

    /// <summary>
    /// Numbering starts at 1, so default(PlcTorvozoControl) matches no member.
    /// </summary>
    public enum PlcTorvozoControl: Int32
    {
        ConnectionOk = 1,
        ConnectionFailed = 2,
        Disconnected = 3,
        ConnectionLost = 4

    };

    /// <summary>
    /// The Entry and Exit lists have the same names and values but are distinct types. Moving a
    /// value from one to the other needs an explicit cast, and neither has a member for 0.
    /// </summary>
    public enum PlcTorvozoMsgCodeEntry: Int32
    {
        Ticket = 1,
        CreditCard = 2,
        ElectronicPurse = 3,
        ExternalCard = 4

    };

    public enum PlcTorvozoMsgCodeExit: Int32
    {
        Ticket = 1,
        CreditCard = 2,
        ElectronicPurse = 3,
        ExternalCard = 4

    };

    /// <summary>
    /// The values run 1 to 12 without gaps, and there is no member for 0.
    /// </summary>
    public enum PlcTorvozoMsgCodeTransaction: Int32
    {
        Parking = 1,
        Sale = 2,
        Other = 3,
        Cash = 4,
        Check = 5,
        CreditCard = 6,
        Invoice = 7,
        ValueCard = 8,
        Validation = 9,
        Token = 10,
        ElectronicPurse = 11,
        IsoDiscount = 12

    };

    /// <summary>
    /// The only member is RestOfTime at 0, which is also default(PlcSpecialConstants).
    /// </summary>
    public enum PlcSpecialConstants: Int32
    {
        RestOfTime = 0

    };

    public enum PlcViewerAlarmPlayMode: Int32
    {
        Default = 0,
        LiveReplay = 1,
        ReplayEventPictures = 2,
        ContinuousEventReplayInALoop = 3,
        ShowFirstAlarmPictureOnly = 4

    };

    public enum PlcViewerAlarmQueueSelection: Int32
    {
        First = 0,
        Last = 1,
        Next = 2,
        Previous = 3

    };

    public enum PlcViewerAlarmState: Int32
    {
        NewAlarm = 0,
        Presented = 1,
        Stacked = 2,
        Confirmed = 3,
        Removed = 4,
        LastConfirmed = 5,
        LastRemoved = 6,
        ListConfirmed = 7,
        ListEmpty = 8

    };

    /// <summary>
    /// The values skip 15 and 16, so PlayNextMOS is 17. Do not derive a mode by counting on from
    /// PeekLivePicture.
    /// </summary>
    public enum PlcViewerPlayMode: Int32
    {
        UnknownMode = 0,
        PlayStop = 1,
        PlayForward = 2,
        PlayBackward = 3,
        PlayFastForward = 4,
        PlayFastBackward = 5,
        PlayStepForward = 6,
        PlayStepBackward = 7,
        PlayBOD = 8,
        PlayEOD = 9,
        PlayQuasiLive = 10,
        PlayStream = 11,
        PlayNextEvent = 12,
        PlayPrevEvent = 13,
        PeekLivePicture = 14,
        PlayNextMOS = 17,
        PlayPrevMOS = 18

    };

    /// <summary>
    /// AccessGranted is 0, so default(SMSAccessResult) and any zero-initialised field read as
    /// AccessGranted until they are set.
    /// </summary>
    public enum SMSAccessResult: Int32
    {
        AccessGranted = 0,
        AccessDenied = 1

    };

    public enum SMSCardReaderError: Int32
    {
        Unspecified = 0,
        InvalidCardFormat = 1,
        InvalidBadge = 2,
        InvalidPINNumber = 3,
        InvalidAccessLevel = 4,
        UseLimitExceeded = 5,
        AreaClosed = 6,
        ReaderInputTamper = 7,
        PowerFailure = 8,
        CommunicationLost = 9

    };

    public enum SMSDoorState: Int32
    {
        Unspecified = 0,
        DoorContactTamper = 1,
        DoorForcedOpen = 2,
        DoorHeldOpen = 3,
        DoorOpen = 4,
        DoorClose = 5

    };

    /// <summary>
    /// This enum is numbered opposite to DigitalInputState: here High is 0 and Low is 1, while
    /// there Low is 0 and High is 2. A direct cast turns High into Low and Low into Middle.
    /// </summary>
    public enum SMSIOStatus: Int32
    {
        High = 0,
        Low = 1,
        Terminated = 2

    };

    public enum SMSInterComInformation: Int32
    {
        Unspecified = 0,
        IncommingCall = 1,
        OutgoingCall = 2,
        ConectionLost = 3,
        EndCall = 4,
        Busy = 5,
        RaiseCall = 6

    };

    public enum SMSOperatorStatus: Int32
    {
        Login = 0,
        Logoff = 1

    };

    public enum SMSRequestType: Int32
    {
        Get = 0,
        Set = 1

    };

    public enum SMSSystemStatus: Int32
    {
        Unspecified = 0,
        Shutdown = 1,
        FireAlarm = 2,
        Reset = 3,
        LowBattery = 4,
        Normal = 5

    };

    /// <summary>
    /// Open at 0 is the only member and also the default value.
    /// </summary>
    public enum SafebagStep: Int32
    {
        Open = 0

    };

    /// <summary>
    /// The Display keys are 0 to 3, then Reporter1 jumps to 256. Nothing in between is a member.
    /// </summary>
    public enum SystemKey: Int32
    {
        Display1 = 0,
        Display2 = 1,
        Display3 = 2,
        Display4 = 3,
        Reporter1 = 256

    };

    /// <summary>
    /// The values skip 4 through 8, so the four IOI43a members are 9 to 12.
    /// </summary>
    public enum SystemLED: Int32
    {
        Error = 0,
        Record = 1,
        Green = 2,
        Yellow = 3,
        IOI43a1 = 9,
        IOI43a2 = 10,
        IOI43a3 = 11,
        IOI43a4 = 12

    };

    public enum TemperatureState: Int32
    {
        Unspecified = 0,
        TemperatureOk = 1,
        TemperatureElevated = 2

    };

    public enum TemperatureUnit: Int32
    {
        DegreeCelsius = 0,
        DegreeFahrenheit = 1

    };

    /// <summary>
    /// Unspecified is 2, not 0, so default(TrafficDirection) is In.
    /// </summary>
    public enum TrafficDirection: Int32
    {
        In = 0,
        Out = 1,
        Unspecified = 2

    };

    /// <summary>
    /// Numbering starts at 1, so 0 is not a failure code and default(UserLoginFailureCode) matches
    /// no member.
    /// </summary>
    public enum UserLoginFailureCode: Int32
    {
        User1NotFound = 1,
        User1InvalPwd = 2,
        User2NotFound = 3,
        User2InvalPwd = 4,
        MissingSecondUser = 5,
        User2NotAdmitted = 6,
        NoLicense = 7,
        TooManyClients = 8

    };

    /// <summary>
    /// Unspecified is 0, and the trigger kinds run 1 to 12 without gaps.
    /// </summary>
    public enum VCATriggerType: Int32
    {
        Unspecified = 0,
        Abandoned = 1,
        Appear = 2,
        DeepLearning = 3,
        Direction = 4,
        Disappear = 5,
        Dwell = 6,
        Enter = 7,
        Exit = 8,
        Presence = 9,
        Stopped = 10,
        Tailgating = 11,
        CountingLine = 12,

    };

    public enum VCAType: Int32
    {
        Unspecified = 0,
        Bosch = 1,
        Bridge = 2,
        E4 = 3,
        VCAServer = 4

    };

    /// <summary>
    /// The member values are indexes 0 to 4, not durations; Cycle640ms is 2. The names give periods
    /// that grow about fourfold per step: 40, 160 and 640 ms, then 2.5 s and 10 s.
    /// </summary>
    public enum VMDCycle: Int32
    {
        Cycle40ms = 0,
        Cycle160ms = 1,
        Cycle640ms = 2,
        Cycle2_5s = 3,
        Cycle10s = 4

    };

    /// <summary>
    /// The groups are zero-based: GroupN has the value N - 1, so Group4 is 3.
    /// </summary>
    public enum VMDGroup: Int32
    {
        Group1 = 0,
        Group2 = 1,
        Group3 = 2,
        Group4 = 3

    };

    public enum VehicleStatus: Int32
    {
        Entered = 0,
        Left = 1

    };

    public enum VideoInterlaceType: Int32
    {
        Interlaced = 0,
        NonInterlaced = 1

    };

    public enum VideoSensorKind: Int32
    {
        AD = 0,
        VMD = 1,
        SV = 2,
        IPAD = 3,
        DUAL = 4,
        NPR = 5,
        TamperingExt = 6,
        GTectVMX = 7,
        FR = 8,
        GTectAI = 9

    };

    public enum VideoSignalNorm: Int32
    {
        EIA = 0,
        CCIR = 1

    };

    public enum VideoSignalType: Int32
    {
        BAS = 0,
        FBAS = 1

    };

    /// <summary>
    /// None is 2, so default(ZoomDirection) is Out, not None.
    /// </summary>
    public enum ZoomDirection: Int32
    {
        Out = 0,
        In = 1,
        None = 2

    };

}
