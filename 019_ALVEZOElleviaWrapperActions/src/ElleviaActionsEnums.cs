/*
 * Declares enumerations only, with no behaviour: one large table of action codes and a set of
 * smaller value lists. Every enum here uses the default int underlying type and ends with a member
 * set to 2147483647, which is int.MaxValue, so the largest int serves as the unknown marker in
 * each list. Values stored or exchanged as integers keep their meaning only if the numbers stay
 * fixed. For that reason, inserting a member ahead of implicitly numbered ones, or renumbering an
 * explicit one, changes what existing integers decode to.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions
{
    /// <summary>
    /// Every member has an explicit value from 1001 to 2180, plus ac_Unknown, and the numbers have
    /// gaps, so codes cannot be used as array indices or stepped through by adding one. No member
    /// is 0, so default(GCoreActionCode) and any zero-initialised field hold an unnamed value whose
    /// ToString is "0".
    /// </summary>
    public enum GCoreActionCode
    {
        /// <summary>
        /// Codes 1001 through 1017 run without gaps. 1018 is unassigned, so casting 1018 yields an
        /// unnamed value that Enum.IsDefined reports as false.
        /// </summary>
        ac_SystemStarted = 1001,
        ac_SystemTerminating = 1002,
        ac_UserLogin = 1003,
        ac_UserLoginFailed = 1004,
        ac_UserLogout = 1005,
        ac_SystemSettingsChanged = 1006,
        ac_LiveCheck = 1007,
        ac_CustomAction = 1008,
        ac_DatabaseStarted = 1009,
        ac_DeviceFound = 1010,
        ac_DeviceRemoved = 1011,
        ac_DeviceNewFirmware = 1012,
        ac_DeviceReattached = 1013,
        ac_DevicePluginError = 1014,
        ac_DevicePluginState = 1015,
        ac_SetupUploadProgress = 1016,
        ac_SetupChanged = 1017,
        ac_FRCNotification = 1019,
        ac_SensorAudioAlarm = 1020,
        ac_ABCConnect = 1021,
        ac_ABCDisconnect = 1022,
        ac_ABCPlayFile = 1023,
        /// <summary>
        /// ac_SetClock at 1025 follows ac_ABCPlayFile at 1023, leaving 1024 unassigned.
        /// </summary>
        ac_SetClock = 1025,
        ac_DigitalInput = 1030,
        ac_SetDigitalOutput = 1031,
        ac_SetLED = 1032,
        ac_SetLEDBlink = 1033,
        ac_KeyPressed = 1035,
        ac_KeyReleased = 1036,
        ac_RedundantPowerFailure = 1037,
        ac_RedundantPowerOk = 1038,
        ac_VideoSyncDetected = 1040,
        ac_VideoSyncFailed = 1041,
        ac_ChangeADParameterSet = 1042,
        ac_ChangeVMDParameterSet = 1043,
        ac_ChangeSVParameterSet = 1044,
        ac_VideoSourceChanged = 1045,
        ac_VideoContrastDetected = 1046,
        ac_VideoContrastFailed = 1047,
        ac_IASSettingsChanged = 1049,
        ac_SystemInfo = 1050,
        ac_SystemWarning = 1051,
        ac_SystemError = 1052,
        ac_SetWatchdog = 1053,
        ac_StartEvent = 1054,
        ac_StopEvent = 1055,
        ac_StopEventByID = 1056,
        ac_EventStarted = 1059,
        ac_EventStopped = 1060,
        ac_EventRecordingChanged = 1061,
        ac_StopAllEvents = 1062,
        ac_KillEvent = 1063,
        ac_KillEventByID = 1064,
        ac_KillAllEvents = 1065,
        ac_BlockingFilterActivate = 1068,
        ac_BlockingFilterDeactivate = 1069,
        ac_SetTestPictureMode = 1072,
        ac_ChannelLiveCheck = 1074,
        ac_IPCameraRawCommand = 1075,
        ac_SetChannelParameter = 1076,
        ac_SensorVideoAlarm = 1080,
        ac_SensorInhibitVideoAlarm = 1081,
        ac_SensorAlarmFinished = 1084,
        ac_SensorInhibitAlarmFinished = 1085,
        /// <summary>
        /// From here to ac_CameraPushAF at 1164 the codes run consecutively. Motion groups list
        /// their directions and then a matching stop code, e.g. PanRight 1101, PanLeft 1102,
        /// PanStop 1103.
        /// </summary>
        ac_PanRight = 1101,
        ac_PanLeft = 1102,
        ac_PanStop = 1103,
        ac_TiltUp = 1104,
        ac_TiltDown = 1105,
        ac_TiltStop = 1106,
        ac_ZoomIn = 1107,
        ac_ZoomOut = 1108,
        ac_ZoomStop = 1109,
        ac_FocusNear = 1110,
        ac_FocusFar = 1111,
        ac_FocusStop = 1112,
        ac_IrisOpen = 1113,
        ac_IrisClose = 1114,
        ac_IrisStop = 1115,
        ac_PrePosCallUp = 1116,
        ac_DefaultPosCallUp = 1117,
        ac_CameraTourStart = 1118,
        ac_CameraTourStop = 1119,
        ac_CameraLightOn = 1120,
        ac_CameraLightOff = 1121,
        ac_CameraOn = 1122,
        ac_CameraOff = 1123,
        ac_CameraPumpOn = 1124,
        ac_CameraPumpOff = 1125,
        ac_FastSpeedOn = 1126,
        ac_FastSpeedOff = 1127,
        ac_CameraWashOn = 1128,
        ac_CameraWashOff = 1129,
        ac_CameraSpecFuncUOn = 1130,
        ac_CameraSpecFuncUOff = 1131,
        ac_CameraSpecFuncVOn = 1132,
        ac_CameraSpecFuncVOff = 1133,
        ac_CameraSpecFuncXOn = 1134,
        ac_CameraSpecFuncXOff = 1135,
        ac_CameraSpecFuncYOn = 1136,
        ac_CameraSpecFuncYOff = 1137,
        ac_CameraStopAll = 1138,
        ac_PrePosSave = 1139,
        ac_DefaultPosSave = 1140,
        ac_PrePosClear = 1141,
        ac_DefaultPosClear = 1142,
        ac_SetCameraText = 1143,
        ac_CameraSelectCharMode = 1144,
        ac_CameraClearPrePosText = 1145,
        ac_CameraSetPrePosText = 1146,
        ac_CameraRAWOutput = 1147,
        ac_CameraVersionOn = 1148,
        ac_CameraVersionOff = 1149,
        ac_PanAuto = 1150,
        ac_AutoFocusOn = 1151,
        ac_AutoFocusOff = 1152,
        ac_CameraManualIrisOn = 1153,
        ac_CameraManualIrisOff = 1154,
        ac_CameraTextOn = 1155,
        ac_CameraTextOff = 1156,
        ac_CameraDayNightMode = 1157,
        ac_CameraBacklightCompensationMode = 1158,
        ac_CameraApplyProfile = 1159,
        ac_MoveToAbsolutePosition = 1160,
        ac_MoveToRelativePosition = 1161,
        ac_MoveToBySpeed = 1162,
        ac_CameraAbsolutePosition = 1163,
        ac_CameraPushAF = 1164,
        ac_ChannelInfo = 1180,
        ac_ChannelWarning = 1181,
        ac_ChannelError = 1182,
        ac_IPSwitchOperation = 1190,
        /// <summary>
        /// Viewer codes 1200 through 1213 are consecutive. 1214 is skipped before
        /// ac_ViewerJumpByTime at 1215.
        /// </summary>
        ac_ViewerConnectLive = 1200,
        ac_ViewerConnect = 1201,
        ac_ViewerClear = 1202,
        ac_ViewerConnected = 1203,
        ac_ViewerCleared = 1204,
        ac_ViewerPlayModeChanged = 1205,
        ac_ViewerChangeScene = 1206,
        ac_VCChangeSceneByName = 1207,
        ac_ViewerClearScene = 1208,
        ac_VCClearSceneByName = 1209,
        ac_ViewerShowAlarmByInstance = 1210,
        ac_ViewerShowAlarmByKey = 1211,
        ac_ViewerShowAlarmByType = 1212,
        ac_VCSceneChanged = 1213,
        ac_ViewerJumpByTime = 1215,
        ac_ViewerPlayFromTime = 1216,
        ac_ViewerSetPlayMode = 1217,
        ac_ViewerSyncAudioAndVideo = 1220,
        ac_VCSetAudioLevel = 1221,
        ac_ViewerMaximize = 1222,
        ac_ViewerExportPicture = 1223,
        ac_ViewerPrintPicture = 1224,
        ac_ImageExportNotification = 1225,
        ac_ViewerSelect = 1230,
        ac_VCShowViewerText = 1231,
        ac_VCFullMode = 1232,
        ac_VCStretchMode = 1233,
        ac_ViewerTextOutput = 1240,
        ac_ViewerClearTextOutput = 1241,
        ac_ViewerSelectionChanged = 1242,
        ac_SceneStoreModification = 1243,
        /// <summary>
        /// The alarm queue codes fill 1250 through 1259 without gaps.
        /// </summary>
        ac_VCAlarmQueueSelect = 1250,
        ac_VCAlarmQueueSelectByType = 1251,
        ac_VCAlarmQueueConfirm = 1252,
        ac_VCAlarmQueueConfirmByType = 1253,
        ac_VCAlarmQueueRemove = 1254,
        ac_VCAlarmQueueRemoveByType = 1255,
        ac_VCAlarmQueueSelectByInstance = 1256,
        ac_VCAlarmQueueConfirmByInstance = 1257,
        ac_VCAlarmQueueRemoveByInstance = 1258,
        ac_VCAlarmQueueNotification = 1259,
        ac_DatabaseRecordingInfoTotal = 1260,
        ac_DatabaseRecordingInfoRing = 1263,
        /// <summary>
        /// These three codes advance in steps of two (1270, 1272, 1274), so the odd values between
        /// them are unassigned.
        /// </summary>
        ac_AutoBackupCapacityMonitoringOutOfDiskSpace = 1270,
        ac_AutoBackupCapacityMonitoringCapacityWarning = 1272,
        ac_AutoBackupCapacityMonitoringFileAutoDeleted = 1274,
        /// <summary>
        /// This block mixes steps. 1280 and 1281 are adjacent, the codes then rise by two up to
        /// 1294, and 1298 and 1299 are adjacent again. Values such as 1283 or 1296 are unassigned.
        /// </summary>
        ac_StartAutoBackup = 1280,
        ac_BackupEvent = 1281,
        ac_AutoBackupScheduleStarted = 1282,
        ac_AutoBackupScheduleDone = 1284,
        ac_AutoBackupOperationStarted = 1286,
        ac_AutoBackupOperationDone = 1288,
        ac_AutoBackupFileStarted = 1290,
        ac_AutoBackupFileProgress = 1292,
        ac_AutoBackupFileDone = 1294,
        ac_AbortAutoBackup = 1298,
        ac_AbortAllAutoBackups = 1299,
        ac_GEMOSalarm = 1300,
        ac_SMTPMailSend = 1303,
        /// <summary>
        /// The event backup codes rise in steps of two from 1310 to 1318.
        /// </summary>
        ac_EventBackupStarted = 1310,
        ac_EventBackupDone = 1312,
        ac_EventBackupFileStarted = 1314,
        ac_EventBackupFileProgress = 1316,
        ac_EventBackupFileDone = 1318,
        ac_ChangeCameraProfile = 1330,
        ac_SMRPViewerConnected = 1340,
        ac_SMRPViewerCleared = 1341,
        ac_ATMRawData = 1350,
        ac_ATMRawAnswer = 1351,
        ac_ATMTransaction = 1352,
        ac_ACSRawData = 1354,
        ac_ACSRawAnswer = 1355,
        ac_ACSAccessGranted = 1356,
        ac_ACSAccessDenied = 1357,
        ac_InterfaceRawData = 1358,
        ac_InterfaceRawAnswer = 1359,
        ac_POSStatus = 1360,
        ac_POSData = 1361,
        ac_TerminalArticleData = 1363,
        ac_TerminalPaymentData = 1364,
        ac_BarcodeData = 1365,
        ac_FillingPumpStatus = 1366,
        ac_ActivateExternalProcess = 1370,
        ac_NPRRawData = 1371,
        ac_NPRRecognition = 1375,
        ac_TransferBinaryBuffer = 1380,
        ac_TransferBinaryChannelBuffer = 1381,
        ac_SetSystemTime = 1385,
        ac_VideoSetImageContrast = 1390,
        ac_VideoSetImageBrightness = 1391,
        ac_VideoSetImageSaturation = 1392,
        ac_MediaChannelSetupInfo = 1395,
        ac_SafebagOpen = 1400,
        ac_SafebagData = 1402,
        ac_SafebagClose = 1405,
        ac_SafebagPassingOfRiskStart = 1407,
        ac_SafebagPassingOfRiskData = 1410,
        ac_SafebagPassingOfRiskStop = 1413,
        /// <summary>
        /// The IOI43 codes 1420–1424 are separate from the unprefixed codes 1440–1446. An offset of
        /// 20 maps the first three pairs (1420 to 1440, 1421 to 1441, 1422 to 1442), but not
        /// ResetMainboard (1423 vs 1444) or Temperature (1424 vs 1443).
        /// </summary>
        ac_IOI43WDActivate = 1420,
        ac_IOI43WDDeactivate = 1421,
        ac_IOI43WDTrigger = 1422,
        ac_IOI43ResetMainboard = 1423,
        ac_IOI43Temperature = 1424,
        ac_TorvozoControl = 1430,
        ac_TorvozoEntry = 1431,
        ac_TorvozoExit = 1432,
        ac_TorvozoTransaction = 1433,
        ac_TorvozoDeviceEvent = 1434,
        ac_WatchdogActivate = 1440,
        ac_WatchdogDeactivate = 1441,
        ac_WatchdogTrigger = 1442,
        ac_Temperature = 1443,
        ac_ResetMainboard = 1444,
        ac_CaseOpened = 1445,
        ac_CaseClosed = 1446,
        ac_SetExportMarker = 1450,
        ac_InitializeRemoteExport = 1451,
        ac_StartRemoteExport = 1452,
        ac_ExportProgress = 1454,
        ac_ExportFinished = 1455,
        ac_CancelExport = 1456,
        ac_StartSceneStore = 1457,
        ac_LPSPositionData = 1460,
        ac_LPSQueryPosition = 1463,
        ac_LogBarcodeData = 1465,
        ac_LogBarcodeDataLPS = 1467,
        ac_LogNPRRecognition = 1469,
        ac_LogBarcodeID = 1471,
        ac_GSCSVehicleAccessDenied = 1480,
        ac_GSCSVehicleAccessGranted = 1482,
        ac_GSCSVehicleAccessExpired = 1484,
        ac_GSCSVehicleAccessPending = 1486,
        /// <summary>
        /// This block rises in steps of two from 1500 to 1514, with 1504 unassigned.
        /// </summary>
        ac_LenelSecurityEvent = 1500,
        ac_LenelAccessEvent = 1502,
        ac_LenelIntercomEvent = 1506,
        ac_LenelVideoEvent = 1508,
        ac_LenelFireEvent = 1510,
        ac_LenelRawData = 1512,
        ac_LenelRefreshNames = 1514,
        ac_GTectAnalyticsLiveCheck = 1532,
        ac_ChangeGTectParameterSet = 1534,
        ac_SetClientVCA = 1536,
        ac_VCASetArmed = 1537,
        ac_VCAStatusRequest = 1538,
        ac_VCAStatusAnswer = 1539,
        ac_IPCamFailoverNotification = 1540,
        ac_IPCamFailoverRestore = 1541,
        ac_ImexCapacityWarning = 1550,
        ac_ImexCapacityOutOfDiskSpace = 1552,
        ac_ImexCapacityFileAutoDeleted = 1554,
        ac_ImexExportImageFromDB = 1560,
        ac_ImexExportEventImage = 1562,
        ac_ImexExportImageFromLiveStream = 1564,
        /// <summary>
        /// Codes 1580 through 1589 are consecutive.
        /// </summary>
        ac_PPSubcellAlarm = 1580,
        ac_PPDeviceAlarm = 1581,
        ac_PPZoneAlarm = 1582,
        ac_PPDeviceInput = 1583,
        ac_PPSetDeviceOutput = 1584,
        ac_PPQueryInterface = 1585,
        ac_PPInterfaceOnline = 1586,
        ac_PPInterfaceOffline = 1587,
        ac_PPDeviceOnline = 1588,
        ac_PPDeviceOffline = 1589,
        /// <summary>
        /// The tour and cycle codes share relative positions for Pause, Resume, Prev and Next (tour
        /// Pause 1602, cycle Pause 1612). Cycle Start and Stop sit at 1610 and 1611, while tour
        /// Start and Stop are 1118 and 1119.
        /// </summary>
        ac_CameraTourPause = 1602,
        ac_CameraTourResume = 1603,
        ac_CameraTourPrev = 1604,
        ac_CameraTourNext = 1605,
        ac_CameraCycleStart = 1610,
        ac_CameraCycleStop = 1611,
        ac_CameraCyclePause = 1612,
        ac_CameraCycleResume = 1613,
        ac_CameraCyclePrev = 1614,
        ac_CameraCycleNext = 1615,
        ac_SystemTimerStart = 1620,
        ac_SystemTimerStop = 1621,
        ac_VideoResult = 1623,
        ac_FaceRecEnrollment = 1626,
        ac_FaceRecResult = 1628,
        ac_ATMTransactionEx = 1630,
        ac_IPCameraRawCommandEx = 1632,
        ac_VCChangeMapByName = 1634,
        ac_VCMapChanged = 1635,
        ac_EdgeRecIgnoreTimeRange = 1637,
        ac_EdgeRecAllFine = 1638,
        ac_EdgeRecAddTimeRange = 1639,
        ac_OnvifNotificationMessage = 1640,
        ac_SMSDoorEvent = 1642,
        ac_SMSCardReaderNotification = 1643,
        ac_SMSSystemInformation = 1644,
        ac_SMSIONotification = 1645,
        ac_SMSOperatorNotification = 1646,
        ac_SMSIntercomNotification = 1647,
        ac_GPSResult = 1660,
        ac_GPSStatus = 1661,
        /// <summary>
        /// Codes 1662 through 1677 are consecutive.
        /// </summary>
        ac_CrossingLine = 1662,
        ac_FollowRoute = 1663,
        ac_RemovedObject = 1664,
        ac_IdleObject = 1665,
        ac_LeaveField = 1666,
        ac_EnterField = 1667,
        ac_VCAAlarmLoitering = 1668,
        ac_VCAAlarmObjectInField = 1669,
        ac_VCAAlarmTampering = 1670,
        ac_VCAAlarmCrowdDetected = 1671,
        ac_VCAAlarmFire = 1672,
        ac_VCAAlarmSmoke = 1673,
        ac_VCAAlarmCounter = 1674,
        ac_VCAObjectCount = 1675,
        ac_VCAStoppedVehicle = 1676,
        ac_VCAWrongDirection = 1677,
        ac_DatabaseRecordingInfoChannel = 1680,
        ac_VideoInterrupted = 1682,
        ac_VideoRestored = 1683,
        ac_LiveStreamProxyConnectionCount = 1685,
        /// <summary>
        /// Codes 1690 through 1698 are consecutive. The next code, 1700, begins a run that steps by
        /// two and four.
        /// </summary>
        ac_ReplicationStarted = 1690,
        ac_ReplicationProgress = 1691,
        ac_ReplicationFinished = 1692,
        ac_ReplicationStopped = 1693,
        ac_DatabaseReadOnlyModeChanged = 1694,
        ac_CANBusData = 1695,
        ac_TemperatureDetection = 1696,
        ac_KeepAliveSignal = 1697,
        ac_Counter = 1698,
        ac_FaceRecEvent = 1700,
        ac_VehicleMoving = 1704,
        ac_VehicleStop = 1706,
        ac_VCAAlarm = 1708,
        /// <summary>
        /// Codes above 2000 begin here at 2022. The GTect groups mostly step by two, as in Alarm,
        /// AlarmFinished and Report at 2022, 2024 and 2026.
        /// </summary>
        ac_GTectADAlarm = 2022,
        ac_GTectADAlarmFinished = 2024,
        ac_GTectADReport = 2026,
        ac_GTectVMDAlarm = 2030,
        ac_GTectVMDAlarmFinished = 2032,
        ac_GTectVMDInhibitAlarm = 2034,
        ac_GTectVMDInhibitAlarmFinished = 2036,
        ac_GTectVMDReport = 2038,
        ac_GTectVMXAlarm = 2050,
        ac_GTectVMXAlarmFinished = 2052,
        ac_GTectVMXReport = 2054,
        ac_GTectDualSensorAlarm = 2060,
        ac_GTectDualSensorAlarmFinished = 2062,
        ac_GTectSceneValidationAlarm = 2070,
        ac_GTectSceneValidationAlarmFinished = 2072,
        ac_GTectSceneValidationReport = 2074,
        ac_GTectContrastFailed = 2080,
        ac_GTectContrastOK = 2082,
        ac_GTectContrastReport = 2084,
        /// <summary>
        /// From 2085 to 2112 each base member has an odd code and its Response member the next even
        /// code, so Response equals base plus one, e.g. ac_LenelReaderInput2 at 2111 and
        /// ac_LenelReaderInput2Response at 2112.
        /// </summary>
        ac_LenelAlarmInput = 2085,
        ac_LenelAlarmInputResponse = 2086,
        ac_LenelAlarmOutput = 2087,
        ac_LenelAlarmOutputResponse = 2088,
        ac_LenelAlarmPanel = 2089,
        ac_LenelAlarmPanelResponse = 2090,
        ac_LenelIntrusionArea = 2091,
        ac_LenelIntrusionAreaResponse = 2092,
        ac_LenelIntrusionDoor = 2093,
        ac_LenelIntrusionDoorResponse = 2094,
        ac_LenelIntrusionZone = 2095,
        ac_LenelIntrusionZoneResponse = 2096,
        ac_LenelIntrusionZoneOutput = 2097,
        ac_LenelIntrusionZoneOutputResponse = 2098,
        ac_LenelOffBoardRelayOutput = 2099,
        ac_LenelOffBoardRelayOutputResponse = 2100,
        ac_LenelOnBoardRelayOutput = 2101,
        ac_LenelOnBoardRelayOutputResponse = 2102,
        ac_LenelReader = 2103,
        ac_LenelReaderResponse = 2104,
        ac_LenelReaderOutput1 = 2105,
        ac_LenelReaderOutput1Response = 2106,
        ac_LenelReaderOutput2 = 2107,
        ac_LenelReaderOutput2Response = 2108,
        ac_LenelReaderInput1 = 2109,
        ac_LenelReaderInput1Response = 2110,
        ac_LenelReaderInput2 = 2111,
        ac_LenelReaderInput2Response = 2112,
        ac_LogBarcodeOrderID = 2113,
        ac_CustomActionEx = 2114,
        ac_GamingMachine = 2116,
        ac_POSDataEx = 2117,
        ac_CameraAreaZoom = 2120,
        ac_InfoEvent = 2122,
        ac_LenelGenericEvent = 2123,
        ac_AxleLoad = 2124,
        ac_E2VCAAlarm = 2126,
        ac_E2VCAAlarmFinished = 2128,
        ac_E2VCACounterChanged = 2129,
        ac_PlazaTransaction = 2130,
        ac_E2VCASetCounterValue = 2132,
        ac_LPRRecognition = 2140,
        ac_GTectAIAlarm = 2170,
        ac_GTectAIAlarmFinished = 2172,
        ac_GTectAIReport = 2174,
        ac_GTectAIInfoRequest = 2175,
        ac_GTectAIInfo = 2176,
        ac_GTectAIObjectCount = 2177,
        ac_PrePosCallUpOnvif = 2179,
        ac_GTectAnalyticsFailoverNotification = 2180,
        /// <summary>
        /// int.MaxValue is the largest value the int underlying type can hold and lies far above
        /// 2180, so it never collides with a numbered code. A range test such as code &gt; 2000
        /// still includes it.
        /// </summary>
        ac_Unknown = 2147483647,
    }
    /// <summary>
    /// Zero is named cstsUnspecified, so a default or zeroed status reads as Unspecified, which is
    /// a different value from cstsUnknown.
    /// </summary>
    public enum ElleviaCounterStatus
    {
        cstsUnspecified = 0,
        cstsOK = 1,
        cstsSoftLimitReached = 2,
        cstsHardLimitReached = 3,
        cstsUnknown = 2147483647,
    }
    /// <summary>
    /// Only one concrete kind exists between the zero member ctpUnspecified and the int.MaxValue
    /// marker.
    /// </summary>
    public enum ElleviaCounterType
    {
        ctpUnspecified = 0,
        ctpPeopleCounting = 1,
        ctpUnknown = 2147483647,
    }
    /// <summary>
    /// Zero is dioDeviceTypeMIO, so a default-valued field reads as that device type rather than as
    /// dioUnknown.
    /// </summary>
    public enum ElleviaIODeviceType
    {
        dioDeviceTypeMIO = 0,
        dioDeviceTypeIOI43 = 1,
        dioUnknown = 2147483647,
    }
    /// <summary>
    /// Values run 0 to 3, so default(ElleviaHTTPCommandType) is hctGet.
    /// </summary>
    public enum ElleviaHTTPCommandType
    {
        hctGet = 0,
        hctPost = 1,
        hctPut = 2,
        hctDelete = 3,
        hctUnknown = 2147483647,
    }
    /// <summary>
    /// The first four members take implicit values 0 to 3, and larNotApplicable is set explicitly
    /// to 4, the value it would get anyway. larlUnknown (1) and larUnknown (int.MaxValue) are
    /// separate members, so a test against one does not match the other.
    /// </summary>
    public enum ElleviaLenelAccessResult
    {
        larOther,
        larlUnknown,
        larGranted,
        larDenied,
        larNotApplicable = 4,
        larUnknown = 2147483647,
    }
    /// <summary>
    /// Members are implicitly 0 to 3. Combining abwFreeCapacityBelowLimit (1) and
    /// abwAllocatedCapacityAboveLimit (2) with | gives 3, which is abwBoth, though the enum carries
    /// no Flags attribute.
    /// </summary>
    public enum ElleviaABCapacityWarning
    {
        abwOk,
        abwFreeCapacityBelowLimit,
        abwAllocatedCapacityAboveLimit,
        abwBoth,
        abwUnknown = 2147483647,
    }
    /// <summary>
    /// Two concrete values, 0 and 1, with gvtClientPrivacyMasking as the default.
    /// </summary>
    public enum ElleviaGTectClientVCAType
    {
        gvtClientPrivacyMasking,
        gvtMotionPrivacy,
        gvtUnknown = 2147483647,
    }
    /// <summary>
    /// Two concrete values, 0 and 1, with garSterileZone as the default.
    /// </summary>
    public enum ElleviaGTectAlarmReason
    {
        garSterileZone,
        garVirtualFence,
        garUnknown = 2147483647,
    }
    /// <summary>
    /// The number in each name is one more than its value: adgArea1 is 0 and adgArea4 is 3.
    /// Converting an area number n therefore takes n - 1.
    /// </summary>
    public enum ElleviaADArea
    {
        adgArea1,
        adgArea2,
        adgArea3,
        adgArea4,
        adgUnknown = 2147483647,
    }
    /// <summary>
    /// Implicit values are 0 open, 1 close and 2 toggle, so a zeroed state reads as dosOpen.
    /// </summary>
    public enum ElleviaDigitalOutputState
    {
        dosOpen,
        dosClose,
        dosToggle,
        dosUnknown = 2147483647,
    }
    /// <summary>
    /// Implicit values are 0 low, 1 middle and 2 high, so a zeroed input reads as disLow.
    /// </summary>
    public enum ElleviaDigitalInputState
    {
        disLow,
        disMiddle,
        disHigh,
        disUnknown = 2147483647,
    }
    /// <summary>
    /// The four operations take implicit values 0 to 3, with ipoPOEOn as the default.
    /// </summary>
    public enum ElleviaIPSwitchOps
    {
        ipoPOEOn,
        ipoPOEOff,
        ipoPOEReset,
        ipoPOEDelayedReset,
        ipoUnknown = 2147483647,
    }
    /// <summary>
    /// Zero is fosFailback, so a default-valued state reads as that member rather than as
    /// fosUnknown.
    /// </summary>
    public enum ElleviaFailoverState
    {
        fosFailback,
        fosFailover,
        fosError,
        fosUnknown = 2147483647,
    }
    /// <summary>
    /// fricClassUnknown is 0 and fricUnknown is int.MaxValue. A default value is fricClassUnknown,
    /// and the two do not compare equal.
    /// </summary>
    public enum ElleviaFRIDClass
    {
        fricClassUnknown,
        fricUnidentified,
        fricStranger,
        fricNoConcern,
        fricConcern,
        fricThreat,
        fricUnknown = 2147483647,
    }
    /// <summary>
    /// Values are explicit, and frgUnspecified is 2 rather than 0. A zero-initialised value
    /// therefore reads as frgFemale.
    /// </summary>
    public enum ElleviaFRGender
    {
        frgFemale = 0,
        frgMale = 1,
        frgUnspecified = 2,
        frgUnknown = 2147483647,
    }
    /// <summary>
    /// Zero is named canUndefined, and the concrete data kinds run 1 to 4.
    /// </summary>
    public enum ElleviaCANBusDataType
    {
        canUndefined = 0,
        canVehicleSpeed = 1,
        canEngineRPM = 2,
        canEngineRuntime = 3,
        canDistance = 4,
        canUnknown = 2147483647,
    }
    /// <summary>
    /// Zero is kadUnspecified, and kadModbus is 1.
    /// </summary>
    public enum ElleviaKeepAliveDeviceType
    {
        kadUnspecified,
        kadModbus,
        kadUnknown = 2147483647,
    }
    /// <summary>
    /// evtZone is 0 and evtTamper is 1, so a default value reads as evtZone.
    /// </summary>
    public enum ElleviaE2VCAEventType
    {
        evtZone,
        evtTamper,
        evtUnknown = 2147483647,
    }
    /// <summary>
    /// Values start at 1, so 0 has no name. default(ElleviaLPRPlateSize) is therefore an unnamed
    /// value that Enum.IsDefined reports as false.
    /// </summary>
    public enum ElleviaLPRPlateSize
    {
        lpsSmall = 1,
        lpsMedium = 2,
        lpsLong = 3,
        lpsUnknown = 2147483647,
    }
    /// <summary>
    /// Colours take implicit values from lpcBlack 0 to lpcYellow 7. Inserting a colour mid-list
    /// shifts the value of every colour after it.
    /// </summary>
    public enum ElleviaLPRColor
    {
        lpcBlack,
        lpcGrey,
        lpcWhite,
        lpcBlue,
        lpcGreen,
        lpcRed,
        lpcOrange,
        lpcYellow,
        lpcUnknown=2147483647,
    }
}
