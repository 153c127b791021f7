/*
 * Defines the fixed integer codes that the action wrapper uses for events, states, kinds and
 * modes, as one int-backed enum per concept, followed by a second namespace of event handler
 * delegates. Every enum gives each member an explicit value and ends with an Unknown member equal
 * to 2147483647, which is int.MaxValue. Codes are often sparse, so any int can be cast to these
 * types, but values between listed members are not defined. For most enums the member at 0 is what
 * default(T) and an unset field read as. The delegates all return void and take a sender object
 * plus an argument object whose type is named after the action.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions
{
    #region Enums

    /// <summary>
    /// Values are explicit and sparse, so casting an int code that is not listed gives an undefined
    /// ElleviaLenelEventID rather than leiUnknown; Enum.IsDefined returns false for it, and code
    /// that wants leiUnknown for such input must check and map it itself. The zero value has no
    /// member either, so default(ElleviaLenelEventID) is also undefined.
    /// </summary>
    public enum ElleviaLenelEventID
    {
        leiAccessGranted = 1,
        leiAccessGrantedonFacilityCode = 2,
        leiAccessGrantedNoEntryMade = 3,
        leiAccessGrantedonFacilityCodeNoEntryMade = 4,
        /// <summary>
        /// No member has value 5, so the sequence jumps from 4 to 6 here; a raw 5 cast to this type
        /// is not a defined value.
        /// </summary>
        leiInvalidCardFormat = 6,
        leiDeniedCountExceeded = 7,
        leiDeniedPINOnlyRequest = 8,
        leiInvalidFacilityCode = 9,
        leiInvalidBadge = 10,
        leiInvalidIssueCode = 11,
        leiInvalidPINNumber = 12,
        leiInvalidAccessLevel = 13,
        leiInactiveBadge = 14,
        leiDeniedReaderExcluded = 15,
        leiDeniedNoCommandAuthority = 16,
        leiDeniedUnMaskActiveZonesinGroup = 17,
        leiUseLimitExceeded = 18,
        /// <summary>
        /// Value 19 has no member, so the duress codes start at 20 right after leiUseLimitExceeded
        /// at 18.
        /// </summary>
        leiAccessGrantedUnderDuress = 20,
        leiAccessDeniedUnderDuress = 21,
        leiAccessGrantedUnderDuressNoEntryMade = 22,
        leiAntiPassbackViolation = 23,
        leiAreaLimitExceeded = 24,
        leiTimeoutExceededNoSecondCard = 25,
        leiAreaClosed = 26,
        leiAccessGrantedAntiPassbackUsed = 27,
        leiAccessGrantedAntiPassbackNotUsed = 28,
        leiAntiPassbackInvalidExitReader = 29,
        leiAntiPassbackInvalidEntryReader = 30,
        leiNotConfigured = 33,
        leiAlarmCanceled = 34,
        leiAlarmActive = 35,
        leiDoorForcedOpen = 41,
        leiDoorForcedOpenCanceled = 42,
        leiDoorHeldOpen = 43,
        leiDoorHeldOpenCanceled = 44,
        leiReaderInputTamper = 47,
        leiReaderInputTamperCanceled = 48,
        leiDoorContactTamper = 49,
        leiDoorContactTamperCanceled = 50,
        leiCabinetTamper = 51,
        leiCanceledCabinetTamper = 52,
        leiPowerFailure = 53,
        leiCanceledPowerFailure = 54,
        /// <summary>
        /// The gap from 54 to 86 has no members, so any code in that range is undefined for this
        /// enum.
        /// </summary>
        leiRelayContactActivated = 86,
        leiRelayContactDeactivated = 87,
        leiCommunicationsLost = 109,
        leiCommunicationsRestored = 110,
        leiLocalIOExecutedFunctionList = 111,
        leiFireAlarmIn = 220,
        leiFireAlarmOut = 221,
        leiFireAlarmAcknowledge = 222,
        leiFireAlarmBlockAcknowledge = 223,
        leiCalltoaBusySubscriber = 760,
        leiCalltoaPrivateSubscriber = 761,
        leiCalltoanOpenSubscriber = 762,
        leiCallDisconnected = 763,
        leiIntercomFunction = 764,
        leiTroubleIn = 765,
        leiTroubleOut = 766,
        leiTroubleAcknowledge = 767,
        leiDeniedLowBattery = 801,
        leiReaderModeFacilityCode = 802,
        leiReaderModeCardOnly = 803,
        leiReaderModeFirstCardUnlock = 804,
        leiReaderModeUnlocked = 805,
        leiReaderModeLocked = 806,
        leiBiometricMismatch = 812,
        leiInputMasked = 831,
        leiInputUnmasked = 832,
        leiDoorForcedOpenMasked = 833,
        leiDoorForcedOpenUnmasked = 834,
        leiDoorHeldOpenMasked = 835,
        leiDoorHeldOpenUnmasked = 836,
        leiReaderModePinorCard = 837,
        leiReaderModeCardandPin = 838,
        leiAcceptedBiometricScore = 839,
        leiRejectedBiometricScore = 840,
        leiNoBiometricTemplateData = 841,
        leiPanelOptionsMismatch = 842,
        leiAccessGrantedReaderUnlocked = 843,
        leiAccessDeniedReaderLocked = 844,
        leiMaxCardholdersReached = 845,
        leiMaxAssetsReached = 846,
        leiAccessGrantedGenral = 847,
        leiAccessDeniedGeneral = 848,
        leiAccessDeniedDoorSecured = 849,
        leiAccessDeniedInterlock = 850,
        leiAccessDeniedPassback = 851,
        leiAccessDeniedUnauthorizedArmingState = 852,
        leiAccessDeniedUnauthorizedEntryLevel = 853,
        leiAccessDeniedUnauthorizedTime = 854,
        /// <summary>
        /// The codes jump from 854 to 1502; members from here on are grouped in nearby runs rather
        /// than one contiguous block.
        /// </summary>
        leiSchedulerActionFailed = 1502,
        leiSchedulerActionExecuted = 1503,
        leiGuardTourActionFailed = 1504,
        leiGuardTourActionExecuted = 1505,
        leiGlobalLinkageActionFailed = 1506,
        leiGlobalLinkageActionExecuted = 1507,
        leiDeniedNoHostApproval = 1508,
        leiDeniedUnauthorizedAssets = 1509,
        leiFirstCardUnlockModeEnabled = 1542,
        leiFirstCardUnlockModeDisabled = 1543,
        leiExtendedHeldOpenModeEnabled = 1544,
        leiExtendedHeldOpenModeDisabled = 1545,
        leiCipherModeEnabled = 1546,
        leiCipherModeDisabled = 1547,
        leiBiometricVerifyModeEnabled = 1548,
        leiBiometricVerifyModeDisabled = 1549,
        leiAccessDeniedNoBiometricTemplate = 1550,
        leiAccessDeniedBiometricReaderOffline = 1551,
        leiExtendedHeldCommandDenied = 1552,
        leiExtendedHeldCommandSetFromReader = 1553,
        leiIncomingCall = 1554,
        leiTroubleReport = 1555,
        leiTestReport = 1556,
        leiAcknowledgmentActionExecuted = 1785,
        leiAcknowledgmentActionFailed = 1786,
        leiAlarmMonitoringActionGroupExecuted = 1787,
        leiAlarmMonitoringActionGroupFailed = 1788,
        leiSmartCardAuthenticationFailed = 1789,
        leiRinging = 1794,
        leiCallFailed = 1795,
        leiHold = 1796,
        leiRetrieved = 1797,
        leiInitiated = 1798,
        leiGenericEvent = 1799,
        leiInputAlarmed = 1808,
        leiInputNormal = 1809,
        leiInputLowLow = 1810,
        leiInputLow = 1811,
        leiInputHigh = 1812,
        leiInputHighHigh = 1813,
        leiDoorOpen = 1887,
        leiDoorClose = 1888,
        leiCommunicationsWithHostLost = 1889,
        leiCommunicationsWithHostRestored = 1890,
        leiCallEnded = 1891,
        leiCallEstablished = 1892,
        leiUnansweredCall = 1893,
        leiCallTransferred = 1894,
        leiCallConferenced = 1895,
        leiAccessDeniedEscortTimeoutExpired = 1896,
        leiCallQueued = 1910,
        leiAccessDeniedAreaOccupied = 1911,
        leiAccessDeniedNoOccupantApproval = 1912,
        leiDeniedBadgeNotinPanel = 1914,
        leiIntercomExchangeFailure = 1915,
        leiIntrusionCommandDenied = 1920,
        leiIntrusionCommandAccepted = 1921,
        leiAlarmMaskGroupArmed = 1922,
        leiAlarmMaskGroupDisarmed = 1923,
        leiAlarmMaskGroupForceArmed = 1924,
        leiAlarmMaskGroupMaskCountIncremented = 1925,
        leiAlarmMaskGroupMaskCountDecremented = 1926,
        leiAlarmMaskGroupArmingFailureActivePoints = 1927,
        leiAccessDeniedAreaEmpty = 1928,
        leiElevatorTerminalModeDefaultFloororUserEntryofDestinationFloor = 1936,
        leiUnknownElevatorTerminal = 1937,
        leiOpenDoorCommandIssuedDoorUsed = 1938,
        leiOpenDoorCommandIssuedDoorNotUsed = 1939,
        leiRequesttoExitDoorUsed = 1940,
        leiRequesttoExitDoorNotUsed = 1941,
        leiElevatorTerminalModeDefaultFloor = 1943,
        leiElevatorTerminalModeAccesstoAuthorizedFloors = 1944,
        leiElevatorTerminalModeUserEntryofDestinationFloor = 1945,
        leiReaderOffline = 1968,
        leiReaderOfflineRestored = 1969,
        leiUnknownUserCommand = 1978,
        leiAccessDeniedAssetRequired = 1984,
        leiAccessDeniedSpecial = 2289,
        /// <summary>
        /// int.MaxValue cannot collide with any listed event code, and sorting members by value
        /// always puts it last.
        /// </summary>
        leiUnknown = 2147483647
    }

    /// <summary>
    /// Members 0 through 12 are contiguous, then the values jump to 18, so 13 to 17 have no member.
    /// letFireSeven, letFireEight and letFireNine carry their own values 7, 8 and 9 in their names.
    /// default(ElleviaLenelEventType) is letAccessGranted.
    /// </summary>
    public enum ElleviaLenelEventType
    {
        letAccessGranted = 0,
        letAccessDenied = 1,
        letDuress = 2,
        letAreaAPB = 3,
        letSystem = 4,
        letAsset = 5,
        letHostMessages = 6,
        letFireSeven = 7,
        letFireEight = 8,
        letFireNine = 9,
        letIntercom = 10,
        letVideo = 11,
        letTransmitter = 12,
        letBiometric = 18,
        letTrouble = 19,
        letDigitize = 20,
        letBurglary = 21,
        letTemperature = 22,
        letGas = 23,
        letRelaySounder = 24,
        letMedical = 25,
        letWater = 26,
        letC900 = 27,
        letOpenClose = 28,
        letMuster = 29,
        letGeneric = 30,
        letPointofSale = 31,
        letPortableProgrammer = 32,
        letUnknown = 2147483647
    }

    /// <summary>
    /// pasNormal is 0, so an unset alarm state reads as normal rather than as Unknown.
    /// </summary>
    public enum ElleviaPPAlarmState
    {
        pasNormal = 0,
        pasAlarm = 1,
        pasUnknown = 2147483647
    }

    /// <summary>
    /// pckCableA is 0 and pckCableB is 1, so an unset cable kind reads as cable A.
    /// </summary>
    public enum ElleviaPPCableKind
    {
        pckCableA = 0,
        pckCableB = 1,
        pckUnknown = 2147483647
    }

    /// <summary>
    /// The two cable fault kinds take 0 and 1, in the same order as pckCableA and pckCableB, so
    /// casting a cable kind's int gives the matching fault kind. For example, pckCableB (1) cast to
    /// this type gives pskCableBFault (1).
    /// </summary>
    public enum ElleviaPPSensorKind
    {
        pskCableAFault = 0,
        pskCableBFault = 1,
        pskTamper = 2,
        pskTrap = 3,
        pskSensor = 4,
        pskPath = 5,
        pskAux = 6,
        pskService = 7,
        pskUnknown = 2147483647
    }

    /// <summary>
    /// Only two real modes exist; pbmOff is 0, so default(ElleviaPlcBacklightMode) means off.
    /// </summary>
    public enum ElleviaPlcBacklightMode
    {
        pbmOff = 0,
        pbmOn = 1,
        pbmUnknown = 2147483647
    }

    /// <summary>
    /// ebfDefault is 0, which is also the value of default(ElleviaPlcBackupFormat), so a field that was
    /// never set reads as the default format rather than as Unknown.
    /// </summary>
    public enum ElleviaPlcBackupFormat
    {
        ebfDefault = 0,
        ebfGBF = 1,
        ebfMPEG2 = 2,
        ebfUnknown = 2147483647
    }

    /// <summary>
    /// pctInvalid is 0 and pctDefault is 5, so default(ElleviaPlcClientType) is pctInvalid, not
    /// pctDefault. Code that wants the default client type must assign pctDefault explicitly.
    /// </summary>
    public enum ElleviaPlcClientType
    {
        pctInvalid = 0,
        pctGscView = 1,
        pctGscSetup = 2,
        pctGscRegEdit = 3,
        pctGscWeb = 4,
        pctDefault = 5,
        pctGscSupplyChain = 6,
        pctSDKClient = 7,
        pctOCXActiveXModule = 8,
        pctCenterPLC = 9,
        pctPLCSimulator = 10,
        pctUnknown = 2147483647
    }

    /// <summary>
    /// Each ring member is one less than the number in its name: dbrRing1 is 0 and dbrRing16 is 15.
    /// Converting a one-based ring number means subtracting one; ring 5 becomes 4, which is
    /// dbrRing5. Sixteen rings are listed, so valid values run from 0 to 15.
    /// </summary>
    public enum ElleviaPlcDatabaseRing
    {
        dbrRing1 = 0,
        dbrRing2 = 1,
        dbrRing3 = 2,
        dbrRing4 = 3,
        dbrRing5 = 4,
        dbrRing6 = 5,
        dbrRing7 = 6,
        dbrRing8 = 7,
        dbrRing9 = 8,
        dbrRing10 = 9,
        dbrRing11 = 10,
        dbrRing12 = 11,
        dbrRing13 = 12,
        dbrRing14 = 13,
        dbrRing15 = 14,
        dbrRing16 = 15,
        dbrUnknown = 2147483647
    }

    /// <summary>
    /// dbsEmpty is 0, so an unset database status reads as empty.
    /// </summary>
    public enum ElleviaPlcDatabaseStatus
    {
        dbsEmpty = 0,
        dbsReady = 1,
        dbsFileAdded = 2,
        dbsUnknown = 2147483647
    }

    /// <summary>
    /// pdnAuto is 2, after day and night; default(ElleviaPlcDayNightMode) is pdnDay, not automatic.
    /// </summary>
    public enum ElleviaPlcDayNightMode
    {
        pdnDay = 0,
        pdnNight = 1,
        pdnAuto = 2,
        pdnUnknown = 2147483647
    }

    /// <summary>
    /// The same reasons carry different numbers here than in ElleviaPlcExportSuccess. For example,
    /// exaLowDiscSpace is 1 but exsLowDiscSpace is 3, and exaUserAbort is 0 while exsSuccess is 0.
    /// Casting one enum to the other by its int would therefore mix meanings, so any mapping
    /// between them must go by member name.
    /// </summary>
    public enum ElleviaPlcExportAbort
    {
        exaUserAbort = 0,
        exaLowDiscSpace = 1,
        exaNoUserRights = 2,
        exaError = 3,
        exaUnknown = 2147483647
    }

    /// <summary>
    /// Only two markers are defined; exmSelectionBegin is 0 and is what an unset marker reads as.
    /// </summary>
    public enum ElleviaPlcExportMarker
    {
        exmSelectionBegin = 0,
        exmSelectionEnd = 1,
        exmUnknown = 2147483647
    }

    /// <summary>
    /// exsSuccess is 0, so default(ElleviaPlcExportSuccess) reads as a success. Code that builds a
    /// result should set this field on purpose instead of relying on the default value.
    /// </summary>
    public enum ElleviaPlcExportSuccess
    {
        exsSuccess = 0,
        exsFailed = 1,
        exsAborted = 2,
        exsLowDiscSpace = 3,
        exsNoUserRights = 4,
        exsQueueSizeReached = 5,
        exsConnectionError = 6,
        exsUnknown = 2147483647
    }

    /// <summary>
    /// The reconcile notifications run 2 through 5 in start, progress, aborted and finished order,
    /// so a value test such as 2 to 5 inclusive selects all of them.
    /// </summary>
    public enum ElleviaPlcFRCNotification
    {
        frnDataOverwritten = 0,
        frnBufferActivated = 1,
        frnReconcileStarted = 2,
        frnReconcileProgress = 3,
        frnReconcileAborted = 4,
        frnReconcileFinished = 5,
        frnUnknown = 2147483647
    }

    /// <summary>
    /// ietSingleImage is 0, so an unset export type reads as a single image.
    /// </summary>
    public enum ElleviaPlcImageExportType
    {
        ietSingleImage = 0,
        ietBackupFile = 1,
        ietVideoFile = 2,
        ietClipboard = 3,
        ietPrinter = 4,
        ietUnknown = 2147483647
    }

    /// <summary>
    /// lstPositionOK is 0, so an unset status reads as a valid position, and a result should set
    /// this field explicitly.
    /// </summary>
    public enum ElleviaPlcLpsStatus
    {
        lstPositionOK = 0,
        lstUnknownArea = 1,
        lstLastPosition = 2,
        lstInvalidID = 3,
        lstError = 4,
        lstUnknown = 2147483647
    }

    /// <summary>
    /// Codes are sparse and come in blocks of ten: 0 to 5, 10 to 13, 20 to 23, 30 to 31, 35 to 36,
    /// 40 to 41, 50 to 51, 61 to 65, 70 to 79 and 80 to 81. Every pmcDongle code lies in 20 to 23,
    /// every pmcIO code in 70 to 79, and both pmcRaid codes in 80 to 81. Values in the gaps, such
    /// as 6 to 9, have no member.
    /// </summary>
    public enum ElleviaPlcMessageCode
    {
        pmcInternalError = 0,
        pmcOutOfResources = 1,
        pmcUnlicensed = 2,
        pmcConnectionLost = 3,
        pmcUnknownError = 4,
        pmcDemoModeExpired = 5,
        pmcDatabaseFileMissing = 10,
        pmcFileAccessError = 11,
        pmcFLTMInefficient = 12,
        pmcDBECouldNotFreeAnyPage = 13,
        pmcDongleFound = 20,
        pmcDongleMissing = 21,
        pmcDongleWrong = 22,
        pmcDongleInsufficient = 23,
        pmcFirmwareUploadFailed = 30,
        pmcWatchdogReset = 31,
        pmcHttpError = 35,
        pmcHostRestrictions = 36,
        pmcInsufficientFrameRate = 40,
        pmcTranscoderOverload = 41,
        pmcNoControlForLongTime = 50,
        pmcBehaviouralRuleTooDeep = 51,
        pmcCannotOpenPort = 61,
        pmcCannotEnumeratePorts = 62,
        pmcCannotSetFilter = 63,
        pmcDataOverflow = 64,
        pmcInsufficientData = 65,
        pmcIODeviceFound = 70,
        pmcIODeviceLost = 71,
        pmcIODeviceNotFound = 72,
        pmcIOTemperatureBelow = 73,
        pmcIOTemperatureAbove = 74,
        pmcIODriverNotInstalled = 75,
        pmcIOCannotEnumerate = 76,
        pmcIOCannotOpen = 77,
        pmcIODuplcatedAddress = 78,
        pmcIOUnusedDevice = 79,
        pmcRaidHDDError = 80,
        pmcRaidHDDRemoved = 81,
        pmcUnknown = 2147483647
    }

    /// <summary>
    /// Sources are contiguous from 0 to 23, so a value check of 0 to 23 inclusive is enough to tell
    /// a listed source from anything else.
    /// </summary>
    public enum ElleviaPlcMessageSource
    {
        pmsServer = 0,
        pmsSetup = 1,
        pmsDBE = 2,
        pmsMediaAPI = 3,
        pmsMediaPlugin = 4,
        pmsPLC = 5,
        pmsAutoBackup = 6,
        pmsDongle = 7,
        pmsFRC = 8,
        pmsATM = 9,
        pmsSensor = 10,
        pmsPOS = 11,
        pmsACS = 12,
        pmsIOI43 = 13,
        pmsInterface = 14,
        pmsTranscoder = 15,
        pmsLenel = 16,
        pmsLogistic = 17,
        pmsLPS = 18,
        pmsSCS = 19,
        pmsVAM = 20,
        pmsMIO = 21,
        pmsPP = 22,
        pmsStorageError = 23,
        pmsUnknown = 2147483647
    }

    /// <summary>
    /// nrrUnspecified is 0, so an unset restriction is neither black-listed nor white-listed.
    /// </summary>
    public enum ElleviaPlcNPRRestriction
    {
        nrrUnspecified = 0,
        nrrBlackListed = 1,
        nrrWhiteListed = 2,
        nrrUnknown = 2147483647
    }

    /// <summary>
    /// posCleared is 1 and posStopped is 2, while in ElleviaPlcPumpStatus pumStopped is 1 and
    /// pumCleared is 2. Casting between the two enums by their int would swap stopped and cleared,
    /// so any mapping must go by name.
    /// </summary>
    public enum ElleviaPlcPOSStatus
    {
        posStarted = 0,
        posCleared = 1,
        posStopped = 2,
        posUnknown = 2147483647
    }

    /// <summary>
    /// Unlike most enums here, the codes start at 1. default(ElleviaPlcPluginError) is 0, which matches
    /// no member, so a zero value means no error code was given.
    /// </summary>
    public enum ElleviaPlcPluginError
    {
        ppeInternalError = 1,
        ppeOutOfResources = 2,
        ppeUnlicensed = 3,
        ppeConnectionLost = 4,
        ppeUnknownError = 5,
        ppeUnknown = 2147483647
    }

    /// <summary>
    /// ppsInternalState is 0, so default(ElleviaPlcPluginState) is neither connected nor
    /// disconnected.
    /// </summary>
    public enum ElleviaPlcPluginState
    {
        ppsInternalState = 0,
        ppsConnected = 1,
        ppsDisconnected = 2,
        ppsUnknown = 2147483647
    }

    /// <summary>
    /// pumAmount at 3 has no counterpart in ElleviaPlcPOSStatus, where 3 is undefined.
    /// </summary>
    public enum ElleviaPlcPumpStatus
    {
        pumStarted = 0,
        pumStopped = 1,
        pumCleared = 2,
        pumAmount = 3,
        pumUnknown = 2147483647
    }

    /// <summary>
    /// rckAdded is 0, so an unset change kind reads as an addition.
    /// </summary>
    public enum ElleviaPlcResourceChangeKind
    {
        rckAdded = 0,
        rckRemoved = 1,
        rckModified = 2,
        rckUnknown = 2147483647
    }

    /// <summary>
    /// prkNotSpecified is 0, so an unset resource kind is reported as not specified; real kinds run
    /// from 1 to 9.
    /// </summary>
    public enum ElleviaPlcResourceKind
    {
        prkNotSpecified = 0,
        prkVideoInput = 1,
        prkPTZHead = 2,
        prkDigitalInput = 3,
        prkDigitalOutput = 4,
        prkUser = 5,
        prkTimeRange = 6,
        prkVCUserOptions = 7,
        prkVCAllProfiles = 8,
        prkAILogicRule = 9,
        prkUnknown = 2147483647
    }

    /// <summary>
    /// smtCreate is 0, so an unset modification type reads as create rather than as no
    /// modification.
    /// </summary>
    public enum ElleviaPlcSceneStoreModificationType
    {
        smtCreate = 0,
        smtOpen = 1,
        smtDisplay = 2,
        smtClose = 3,
        smtDelete = 4,
        smtUnknown = 2147483647
    }

    /// <summary>
    /// The Torvozo enums start at 1, so the zero value of each of them matches no named member.
    /// </summary>
    public enum ElleviaPlcTorvozoControl
    {
        sdcConnectionOk = 1,
        sdcConnectionFailed = 2,
        sdcDisconnected = 3,
        sdcConnectionLost = 4,
        sdcUnknown = 2147483647
    }

    /// <summary>
    /// The entry and exit enums use the same numbers for matching names, 1 to 4, so casting an
    /// entry code's int to ElleviaPlcTorvozoMsgCodeExit keeps its meaning. For example,
    /// sdenCreditCard (2) becomes sdexCreditCard (2).
    /// </summary>
    public enum ElleviaPlcTorvozoMsgCodeEntry
    {
        sdenTicket = 1,
        sdenCreditCard = 2,
        sdenElectronicPurse = 3,
        sdenExternalCard = 4,
        sdenUnknown = 2147483647
    }

    public enum ElleviaPlcTorvozoMsgCodeExit
    {
        sdexTicket = 1,
        sdexCreditCard = 2,
        sdexElectronicPurse = 3,
        sdexExternalCard = 4,
        sdexUnknown = 2147483647
    }

    /// <summary>
    /// Transaction codes use their own numbering: sdtrCreditCard is 6 and sdtrElectronicPurse is
    /// 11, while both are 2 and 3 in the entry and exit enums. These values must not be cast across
    /// by number.
    /// </summary>
    public enum ElleviaPlcTorvozoMsgCodeTransaction
    {
        sdtrParking = 1,
        sdtrSale = 2,
        sdtrOther = 3,
        sdtrCash = 4,
        sdtrCheck = 5,
        sdtrCreditCard = 6,
        sdtrInvoice = 7,
        sdtrValueCard = 8,
        sdtrValidation = 9,
        sdtrToken = 10,
        sdtrElectronicPurse = 11,
        sdtrIsoDiscount = 12,
        sdtrUnknown = 2147483647
    }

    /// <summary>
    /// pscRestOfTime is 0, the same as default(ElleviaPlcSpecialConstants), so an unset value already
    /// means rest of time.
    /// </summary>
    public enum ElleviaPlcSpecialConstants
    {
        pscRestOfTime = 0,
        pscUnknown = 2147483647
    }

    /// <summary>
    /// apmDefault is 0, so an unset play mode reads as the default mode.
    /// </summary>
    public enum ElleviaPlcViewerAlarmPlayMode
    {
        apmDefault = 0,
        apmLiveReplay = 1,
        apmReplayEventPictures = 2,
        apmContinuousEventReplayInALoop = 3,
        apmShowFirstAlarmPictureOnly = 4,
        apmUnknown = 2147483647
    }

    /// <summary>
    /// aqsFirst is 0, so an unset selection picks the first alarm in the queue.
    /// </summary>
    public enum ElleviaPlcViewerAlarmQueueSelection
    {
        aqsFirst = 0,
        aqsLast = 1,
        aqsNext = 2,
        aqsPrevious = 3,
        aqsUnknown = 2147483647
    }

    /// <summary>
    /// vasNewAlarm is 0, so an unset state reads as a new alarm. Values 5 to 8 are the Last and
    /// List states that follow the single-alarm states 0 to 4.
    /// </summary>
    public enum ElleviaPlcViewerAlarmState
    {
        vasNewAlarm = 0,
        vasPresented = 1,
        vasStacked = 2,
        vasConfirmed = 3,
        vasRemoved = 4,
        vasLastConfirmed = 5,
        vasLastRemoved = 6,
        vasListConfirmed = 7,
        vasListEmpty = 8,
        vasUnknown = 2147483647
    }

    /// <summary>
    /// The enum has two unknown members: vpmUnknownMode is 0, so it is what
    /// default(ElleviaPlcViewerPlayMode) gives, and vpmUnknown is int.MaxValue. Code that checks
    /// for an unknown mode must test both. Values 15 and 16 have no member, so the jump from
    /// vpmPeekLivePicture to vpmPlayNextMOS leaves them undefined.
    /// </summary>
    public enum ElleviaPlcViewerPlayMode
    {
        vpmUnknownMode = 0,
        vpmPlayStop = 1,
        vpmPlayForward = 2,
        vpmPlayBackward = 3,
        vpmPlayFastForward = 4,
        vpmPlayFastBackward = 5,
        vpmPlayStepForward = 6,
        vpmPlayStepBackward = 7,
        vpmPlayBOD = 8,
        vpmPlayEOD = 9,
        vpmPlayQuasiLive = 10,
        vpmPlayStream = 11,
        vpmPlayNextEvent = 12,
        vpmPlayPrevEvent = 13,
        vpmPeekLivePicture = 14,
        vpmPlayNextMOS = 17,
        vpmPlayPrevMOS = 18,
        vpmUnknown = 2147483647
    }

    /// <summary>
    /// sarAccessGranted is 0, so default(ElleviaSMSAccessResult) and any unset field read as access
    /// granted. Code that builds a result should set this field explicitly, especially on failure
    /// paths, rather than relying on the default value.
    /// </summary>
    public enum ElleviaSMSAccessResult
    {
        sarAccessGranted = 0,
        sarAccessDenied = 1,
        sarUnknown = 2147483647
    }

    /// <summary>
    /// screUnspecified is 0 and the named errors run from 1 to 9, so a zero value means no specific
    /// error was given.
    /// </summary>
    public enum ElleviaSMSCardReaderError
    {
        screUnspecified = 0,
        screInvalidCardFormat = 1,
        screInvalidBadge = 2,
        screInvalidPINNumber = 3,
        screInvalidAccessLevel = 4,
        screUseLimitExceeded = 5,
        screAreaClosed = 6,
        screReaderInputTamper = 7,
        screPowerFailure = 8,
        screCommunicationLost = 9,
        screUnknown = 2147483647
    }

    /// <summary>
    /// sdsUnspecified is 0; the real door states run from 1 to 5.
    /// </summary>
    public enum ElleviaSMSDoorState
    {
        sdsUnspecified = 0,
        sdsDoorContactTamper = 1,
        sdsDoorForcedOpen = 2,
        sdsDoorHeldOpen = 3,
        sdsDoorOpen = 4,
        sdsDoorClose = 5,
        sdsUnknown = 2147483647
    }

    /// <summary>
    /// siosHigh is 0, so an unset I/O status reads as high rather than low or terminated.
    /// </summary>
    public enum ElleviaSMSIOStatus
    {
        siosHigh = 0,
        siosLow = 1,
        siosTerminated = 2,
        siosUnknown = 2147483647
    }

    /// <summary>
    /// siiUnspecified is 0 and the call states run from 1 to 6. Member names are used as they
    /// stand, so code that looks members up by string must match their spelling exactly.
    /// </summary>
    public enum ElleviaSMSInterComInformation
    {
        siiUnspecified = 0,
        siiIncommingCall = 1,
        siiOutgoingCall = 2,
        siiConectionLost = 3,
        siiEndCall = 4,
        siiBusy = 5,
        siiRaiseCall = 6,
        siiUnknown = 2147483647
    }

    /// <summary>
    /// sosLogin is 0, so an unset operator status reads as a login.
    /// </summary>
    public enum ElleviaSMSOperatorStatus
    {
        sosLogin = 0,
        sosLogoff = 1,
        sosUnknown = 2147483647
    }

    /// <summary>
    /// srtGet is 0, so a request whose type was never set is treated as a get.
    /// </summary>
    public enum ElleviaSMSRequestType
    {
        srtGet = 0,
        srtSet = 1,
        srtUnknown = 2147483647
    }

    /// <summary>
    /// sssNormal is 5, not 0, so default(ElleviaSMSSystemStatus) is sssUnspecified rather than
    /// normal.
    /// </summary>
    public enum ElleviaSMSSystemStatus
    {
        sssUnspecified = 0,
        sssShutdown = 1,
        sssFireAlarm = 2,
        sssReset = 3,
        sssLowBattery = 4,
        sssNormal = 5,
        sssUnknown = 2147483647
    }

    /// <summary>
    /// sbsOpen is the only real step, and at 0 it is also what an unset step reads as.
    /// </summary>
    public enum ElleviaSafebagStep
    {
        sbsOpen = 0,
        sbsUnknown = 2147483647
    }

    /// <summary>
    /// The display keys take 0 to 3, one less than the number in their names, and keyReporter1
    /// jumps to 256. A range check of 0 to 3 therefore selects exactly the display keys; for
    /// example, keyDisplay3 is 2.
    /// </summary>
    public enum ElleviaSystemKey
    {
        keyDisplay1 = 0,
        keyDisplay2 = 1,
        keyDisplay3 = 2,
        keyDisplay4 = 3,
        keyReporter1 = 256,
        keyUnknown = 2147483647
    }

    /// <summary>
    /// Values 4 to 8 have no member. Each ledIOI43a member is eight more than the number at the end
    /// of its name, so ledIOI43a3 is 3 + 8 = 11.
    /// </summary>
    public enum ElleviaSystemLED
    {
        ledError = 0,
        ledRecord = 1,
        ledGreen = 2,
        ledYellow = 3,
        ledIOI43a1 = 9,
        ledIOI43a2 = 10,
        ledIOI43a3 = 11,
        ledIOI43a4 = 12,
        ledUnknown = 2147483647
    }

    /// <summary>
    /// tstUnspecified is 0, so an unset state is neither OK nor elevated.
    /// </summary>
    public enum ElleviaTemperatureState
    {
        tstUnspecified = 0,
        tstTemperatureOk = 1,
        tstTemperatureElevated = 2,
        tstUnknown = 2147483647
    }

    /// <summary>
    /// tutDegreeCelsius is 0, so an unset unit reads as Celsius; a Fahrenheit reading needs the
    /// unit set explicitly.
    /// </summary>
    public enum ElleviaTemperatureUnit
    {
        tutDegreeCelsius = 0,
        tutDegreeFahrenheit = 1,
        tutUnknown = 2147483647
    }

    /// <summary>
    /// tfdUnspecified is 2, not 0, so default(ElleviaTrafficDirection) is tfdIn. An unset direction
    /// therefore reads as inbound instead of unspecified.
    /// </summary>
    public enum ElleviaTrafficDirection
    {
        tfdIn = 0,
        tfdOut = 1,
        tfdUnspecified = 2,
        tfdUnknown = 2147483647
    }

    /// <summary>
    /// Codes start at 1, so zero matches no member. For both users, the not-found code is odd and
    /// the invalid-password code is the next even number: 1 and 2 for the first user, 3 and 4 for
    /// the second.
    /// </summary>
    public enum ElleviaUserLoginFailureCode
    {
        ulfUser1NotFound = 1,
        ulfUser1InvalPwd = 2,
        ulfUser2NotFound = 3,
        ulfUser2InvalPwd = 4,
        ulfMissingSecondUser = 5,
        ulfUser2NotAdmitted = 6,
        ulfNoLicense = 7,
        ulfTooManyClients = 8,
        ulfUnknown = 2147483647
    }

    /// <summary>
    /// vttUnspecified is 0; the trigger types run from 1 to 12 without gaps.
    /// </summary>
    public enum ElleviaVCATriggerType
    {
        vttUnspecified = 0,
        vttAbandoned = 1,
        vttAppear = 2,
        vttDeepLearning = 3,
        vttDirection = 4,
        vttDisappear = 5,
        vttDwell = 6,
        vttEnter = 7,
        vttExit = 8,
        vttPresence = 9,
        vttStopped = 10,
        vttTailgating = 11,
        vttCountingLine = 12,
        vttUnknown = 2147483647
    }

    /// <summary>
    /// vctUnspecified is 0, so an unset analytics type is unspecified.
    /// </summary>
    public enum ElleviaVCAType
    {
        vctUnspecified = 0,
        vctBosch = 1,
        vctBridge = 2,
        vctE4 = 3,
        vctVCAServer = 4,
        vctUnknown = 2147483647
    }

    /// <summary>
    /// Each named cycle is four times the one before. The period is 40 ms times 4 to the power of
    /// the value; for example, value 3 gives 40 x 64 = 2560 ms, which the member name rounds to
    /// 2_5s, and value 4 gives 10240 ms, named 10s.
    /// </summary>
    public enum ElleviaVMDCycle
    {
        vmcCycle40ms = 0,
        vmcCycle160ms = 1,
        vmcCycle640ms = 2,
        vmcCycle2_5s = 3,
        vmcCycle10s = 4,
        vmcUnknown = 2147483647
    }

    /// <summary>
    /// Each group member is one less than the number in its name, so vmgGroup1 is 0 and vmgGroup4
    /// is 3.
    /// </summary>
    public enum ElleviaVMDGroup
    {
        vmgGroup1 = 0,
        vmgGroup2 = 1,
        vmgGroup3 = 2,
        vmgGroup4 = 3,
        vmgUnknown = 2147483647
    }

    /// <summary>
    /// vessEntered is 0, so an unset vehicle status reads as entered.
    /// </summary>
    public enum ElleviaVehicleStatus
    {
        vessEntered = 0,
        vessLeft = 1,
        vessUnknown = 2147483647
    }

    /// <summary>
    /// vsdInterlaced is 0, so an unset interlace type reads as interlaced.
    /// </summary>
    public enum ElleviaVideoInterlaceType
    {
        vsdInterlaced = 0,
        vsdNonInterlaced = 1,
        vsdUnknown = 2147483647
    }

    /// <summary>
    /// Sensor kinds are contiguous from 0 to 9, and vskAD at 0 is what an unset kind reads as.
    /// </summary>
    public enum ElleviaVideoSensorKind
    {
        vskAD = 0,
        vskVMD = 1,
        vskSV = 2,
        vskIPAD = 3,
        vskDUAL = 4,
        vskNPR = 5,
        vskTamperingExt = 6,
        vskGTectVMX = 7,
        vskFR = 8,
        vskGTectAI = 9,
        vskUnknown = 2147483647
    }

    /// <summary>
    /// vsnEIA is 0, so an unset signal norm reads as EIA.
    /// </summary>
    public enum ElleviaVideoSignalNorm
    {
        vsnEIA = 0,
        vsnCCIR = 1,
        vsnUnknown = 2147483647
    }

    /// <summary>
    /// vstBAS is 0, so an unset signal type reads as BAS.
    /// </summary>
    public enum ElleviaVideoSignalType
    {
        vstBAS = 0,
        vstFBAS = 1,
        vstUnknown = 2147483647
    }

    /// <summary>
    /// zmdNone is 2, not 0, so default(ElleviaZoomDirection) is zmdOut. An unset zoom direction
    /// therefore zooms out instead of doing nothing.
    /// </summary>
    public enum ElleviaZoomDirection
    {
        zmdOut = 0,
        zmdIn = 1,
        zmdNone = 2,
        zmdUnknown = 2147483647
    }

    #endregion
}

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    #region Delegates

    /// <summary>
    /// Every delegate here has the void (object sender, args e) shape of a .NET event handler, so
    /// handlers attach with += to an event of the matching type. When several handlers are
    /// attached, invoking the delegate runs them in the order they were attached, and an exception
    /// from one of them stops the rest from running.
    /// </summary>
    public delegate void GCore_Action_ABCConnectEventHandler(object sender, GCore_Action_ABCConnectEventArgs e);
    public delegate void GCore_Action_ABCDisconnectEventHandler(object sender, GCore_Action_ABCDisconnectEventArgs e);
    public delegate void GCore_Action_ABCPlayFileEventHandler(object sender, GCore_Action_ABCPlayFileEventArgs e);
    public delegate void GCore_Action_ACSAccessDeniedEventHandler(object sender, GCore_Action_ACSAccessDeniedEventArgs e);
    public delegate void GCore_Action_ACSAccessGrantedEventHandler(object sender, GCore_Action_ACSAccessGrantedEventArgs e);
    public delegate void GCore_Action_ACSRawAnswerEventHandler(object sender, GCore_Action_ACSRawAnswerEventArgs e);
    public delegate void GCore_Action_ACSRawDataEventHandler(object sender, GCore_Action_ACSRawDataEventArgs e);
    public delegate void GCore_Action_ATMRawAnswerEventHandler(object sender, GCore_Action_ATMRawAnswerEventArgs e);
    public delegate void GCore_Action_ATMRawDataEventHandler(object sender, GCore_Action_ATMRawDataEventArgs e);
    /// <summary>
    /// Delegate types are distinct even when their signatures match in shape. An instance of this
    /// handler cannot be assigned to a GCore_Action_ATMTransactionExEventHandler variable, although
    /// the same method group could convert to either one if its parameter types fit.
    /// </summary>
    public delegate void GCore_Action_ATMTransactionEventHandler(object sender, GCore_Action_ATMTransactionEventArgs e);
    public delegate void GCore_Action_ATMTransactionExEventHandler(object sender, GCore_Action_ATMTransactionExEventArgs e);
    public delegate void GCore_Action_AbortAllAutoBackupsEventHandler(object sender, GCore_Action_AbortAllAutoBackupsEventArgs e);
    public delegate void GCore_Action_AbortAutoBackupEventHandler(object sender, GCore_Action_AbortAutoBackupEventArgs e);
    public delegate void GCore_Action_ActivateExternalProcessEventHandler(object sender, GCore_Action_ActivateExternalProcessEventArgs e);
    /// <summary>
    /// The AutoBackup handlers from here to the schedule handlers each take their own argument
    /// type. A single method that subscribes to several of them needs an overload per argument
    /// type, or it must accept a common base type if the argument classes share one.
    /// </summary>
    public delegate void GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler(object sender, GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs e);
    public delegate void GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler(object sender, GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs e);
    public delegate void GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler(object sender, GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs e);
    public delegate void GCore_Action_AutoBackupFileDoneEventHandler(object sender, GCore_Action_AutoBackupFileDoneEventArgs e);
    public delegate void GCore_Action_AutoBackupFileProgressEventHandler(object sender, GCore_Action_AutoBackupFileProgressEventArgs e);
    public delegate void GCore_Action_AutoBackupFileStartedEventHandler(object sender, GCore_Action_AutoBackupFileStartedEventArgs e);
    public delegate void GCore_Action_AutoBackupOperationDoneEventHandler(object sender, GCore_Action_AutoBackupOperationDoneEventArgs e);
    public delegate void GCore_Action_AutoBackupOperationStartedEventHandler(object sender, GCore_Action_AutoBackupOperationStartedEventArgs e);
    public delegate void GCore_Action_AutoBackupScheduleDoneEventHandler(object sender, GCore_Action_AutoBackupScheduleDoneEventArgs e);
    public delegate void GCore_Action_AutoBackupScheduleStartedEventHandler(object sender, GCore_Action_AutoBackupScheduleStartedEventArgs e);
    public delegate void GCore_Action_AutoFocusOffEventHandler(object sender, GCore_Action_AutoFocusOffEventArgs e);
    public delegate void GCore_Action_AutoFocusOnEventHandler(object sender, GCore_Action_AutoFocusOnEventArgs e);
    public delegate void GCore_Action_AxleLoadEventHandler(object sender, GCore_Action_AxleLoadEventArgs e);
    public delegate void GCore_Action_BackupEventEventHandler(object sender, GCore_Action_BackupEventEventArgs e);
    public delegate void GCore_Action_BarcodeDataEventHandler(object sender, GCore_Action_BarcodeDataEventArgs e);
    public delegate void GCore_Action_BlockingFilterActivateEventHandler(object sender, GCore_Action_BlockingFilterActivateEventArgs e);
    public delegate void GCore_Action_BlockingFilterDeactivateEventHandler(object sender, GCore_Action_BlockingFilterDeactivateEventArgs e);
    public delegate void GCore_Action_CANBusDataEventHandler(object sender, GCore_Action_CANBusDataEventArgs e);
    /// <summary>
    /// The camera handlers each carry a separate argument type per action. A subscriber therefore
    /// chooses which camera actions it receives by the events it attaches to, not by inspecting a
    /// shared argument object.
    /// </summary>
    public delegate void GCore_Action_CameraAbsolutePositionEventHandler(object sender, GCore_Action_CameraAbsolutePositionEventArgs e);
    public delegate void GCore_Action_CameraApplyProfileEventHandler(object sender, GCore_Action_CameraApplyProfileEventArgs e);
    public delegate void GCore_Action_CameraAreaZoomEventHandler(object sender, GCore_Action_CameraAreaZoomEventArgs e);
    public delegate void GCore_Action_CameraBacklightCompensationModeEventHandler(object sender, GCore_Action_CameraBacklightCompensationModeEventArgs e);
    public delegate void GCore_Action_CameraClearPrePosTextEventHandler(object sender, GCore_Action_CameraClearPrePosTextEventArgs e);
    public delegate void GCore_Action_CameraCycleNextEventHandler(object sender, GCore_Action_CameraCycleNextEventArgs e);
    public delegate void GCore_Action_CameraCyclePauseEventHandler(object sender, GCore_Action_CameraCyclePauseEventArgs e);
    public delegate void GCore_Action_CameraCyclePrevEventHandler(object sender, GCore_Action_CameraCyclePrevEventArgs e);
    public delegate void GCore_Action_CameraCycleResumeEventHandler(object sender, GCore_Action_CameraCycleResumeEventArgs e);
    public delegate void GCore_Action_CameraCycleStartEventHandler(object sender, GCore_Action_CameraCycleStartEventArgs e);

    #endregion
}
