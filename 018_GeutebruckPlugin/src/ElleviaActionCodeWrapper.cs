/*
 * Maps named action codes to fixed integer values in an int-backed enum, and tags members with a
 * DisplayText label and an AssociatedTransition naming a Transitions value. Because of the
 * TypeConverter attribute, System.ComponentModel conversions of the type go to
 * ActionCodeConverter, while plain ToString and Enum.Parse still work on member names. Every value
 * is assigned explicitly and members are grouped by subject rather than by number, so reordering
 * declarations changes nothing, whereas editing a number changes which integer a name stands for.
 * Apart from Unknown, the codes run from 1001 (SystemStarted) to 2174 (GTectAIReport) with gaps,
 * and an int in a gap casts to an unnamed value.
 */
using System.ComponentModel;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using EmbeddedResources;

namespace GeutebruckPlugin
{
    /// <summary>
    /// TypeDescriptor.GetConverter for this enum returns an ActionCodeConverter instead of the
    /// default EnumConverter. Property grids, data binding and other TypeConverter users therefore
    /// convert through that class, while a direct ToString() call still yields the member name,
    /// such as ACSAccessDenied, and not its DisplayText label.
    /// </summary>
    [TypeConverter(typeof(ActionCodeConverter))]
    public enum ElleviaActionCodeWrapper
    {
        /// <summary>
        /// Zero is the value of default(ElleviaActionCodeWrapper), so an unset field, a newly created
        /// settings object or a failed cast to zero all read as Unknown. Giving another member the
        /// value 0 would make those cases look like a real action.
        /// </summary>
        [DisplayText("Unknown")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        Unknown = 0,
        /// <summary>
        /// Codes in this group are declared from 1357 down to 1354, the reverse of their numeric
        /// order. Since each value is explicit, declaration order has no effect on the numbers, and
        /// Enum.GetValues, which sorts by value, yields ACSRawData (1354) first and ACSAccessDenied
        /// (1357) last.
        /// </summary>
        [DisplayText("ACS Access Denied")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ACSAccessDenied = 1357,
        [DisplayText("ACS Access Granted")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ACSAccessGranted = 1356,
        /// <summary>
        /// ACSRawAnswer (1355) and ACSRawData (1354) share IntegrationError with the rest of the
        /// ACS and ATM members. The transition is set per member, so moving one ACS code to another
        /// transition needs a change only to its own attribute.
        /// </summary>
        [DisplayText("ACS Raw Answer")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ACSRawAnswer = 1355,
        [DisplayText("ACS Raw Data")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ACSRawData = 1354,
        [DisplayText("ATM Raw Answer")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ATMRawAnswer = 1351,
        [DisplayText("ATM Raw Data")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ATMRawData = 1350,
        /// <summary>
        /// ATMTransaction is 1352 and ACSRawData starts at 1354, so 1353 has no member. Casting
        /// 1353 to this enum still compiles and runs, since C# enums accept any int of the
        /// underlying type, but Enum.IsDefined returns false for it and ToString() gives "1353"
        /// rather than a name.
        /// </summary>
        [DisplayText("ATM Transaction")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ATMTransaction = 1352,
        /// <summary>
        /// ATMTransactionExtended sits at 1630, far from the other ATM codes at 1350 to 1352. A
        /// range test such as value &gt;= 1350 &amp;&amp; value &lt;= 1352 would miss it, because
        /// grouping here is by subject, not by number.
        /// </summary>
        [DisplayText("ATM Transaction Extended")]
        [AssociatedTransition(Transitions.IntegrationError)]
        ATMTransactionExtended = 1630,
        /// <summary>
        /// The audio back channel codes run 1021 to 1023, with SensorAudioAlarm just below at 1020.
        /// All four carry DoorClose as their transition.
        /// </summary>
        [DisplayText("Audio Back Channel Connect")]
        [AssociatedTransition(Transitions.DoorClose)]
        ABCConnect = 1021,
        [DisplayText("Audio Back Channel Disconnect")]
        [AssociatedTransition(Transitions.DoorClose)]
        ABCDisconnect = 1022,
        [DisplayText("Audio Back Channel Play File")]
        [AssociatedTransition(Transitions.DoorClose)]
        ABCPlayFile = 1023,
        [DisplayText("Sensor Audio Alarm")]
        [AssociatedTransition(Transitions.DoorClose)]
        SensorAudioAlarm = 1020,
        /// <summary>
        /// From AbortAllAutoBackups down to StartAutoBackup, every member carries the System
        /// transition. AbortAutoBackup (1298) and AbortAllAutoBackups (1299) are the highest codes
        /// in the backup range that begins at 1280.
        /// </summary>
        [DisplayText("Abort All Auto Backups")]
        [AssociatedTransition(Transitions.System)]
        AbortAllAutoBackups = 1299,
        [DisplayText("Abort Auto Backup")]
        [AssociatedTransition(Transitions.System)]
        AbortAutoBackup = 1298,
        /// <summary>
        /// The capacity monitoring codes step by two: OutOfDiskSpace 1270, CapacityWarning 1272,
        /// FileAutoDeleted 1274. The odd numbers between them have no member, so a cast of 1271 or
        /// 1273 yields an unnamed value.
        /// </summary>
        [DisplayText("Auto Backup Capacity Monitoring - Capacity Warning")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupCapacityMonitoringCapacityWarning = 1272,
        [DisplayText("Auto Backup Capacity Monitoring - File Auto-Deleted")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupCapacityMonitoringFileAutoDeleted = 1274,
        [DisplayText("Auto Backup Capacity Monitoring - Out Of Disk Space")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupCapacityMonitoringOutOfDiskSpace = 1270,
        /// <summary>
        /// The auto backup progress codes also step by two, and each Started code is two below its
        /// Done code: schedule 1282 and 1284, operation 1286 and 1288, and file 1290 and 1294, with
        /// FileProgress at 1292 in between.
        /// </summary>
        [DisplayText("Auto Backup File Done")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupFileDone = 1294,
        [DisplayText("Auto Backup File Progress")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupFileProgress = 1292,
        [DisplayText("Auto Backup File Started")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupFileStarted = 1290,
        [DisplayText("Auto Backup Operation Done")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupOperationDone = 1288,
        [DisplayText("Auto Backup Operation Started")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupOperationStarted = 1286,
        [DisplayText("Auto Backup Schedule Done")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupScheduleDone = 1284,
        [DisplayText("Auto Backup Schedule Started")]
        [AssociatedTransition(Transitions.System)]
        AutoBackupScheduleStarted = 1282,
        /// <summary>
        /// BackupEvent (1281) and AbortAllAutoBackups (1299) are the only odd values among the
        /// backup codes from 1280 to 1299. BackupEvent sits between StartAutoBackup (1280) and
        /// AutoBackupScheduleStarted (1282).
        /// </summary>
        [DisplayText("Backup Event")]
        [AssociatedTransition(Transitions.System)]
        BackupEvent = 1281,
        /// <summary>
        /// The event backup codes are the even numbers 1310 to 1318: EventBackupStarted 1310,
        /// EventBackupDone 1312, EventBackupFileStarted 1314, EventBackupFileProgress 1316 and
        /// EventBackupFileDone 1318.
        /// </summary>
        [DisplayText("Event Backup Done")]
        [AssociatedTransition(Transitions.System)]
        EventBackupDone = 1312,
        [DisplayText("Event Backup File Done")]
        [AssociatedTransition(Transitions.System)]
        EventBackupFileDone = 1318,
        [DisplayText("Event Backup File Progress")]
        [AssociatedTransition(Transitions.System)]
        EventBackupFileProgress = 1316,
        [DisplayText("Event Backup File Started")]
        [AssociatedTransition(Transitions.System)]
        EventBackupFileStarted = 1314,
        [DisplayText("Event Backup Started")]
        [AssociatedTransition(Transitions.System)]
        EventBackupStarted = 1310,
        [DisplayText("Start Auto Backup")]
        [AssociatedTransition(Transitions.System)]
        StartAutoBackup = 1280,
        /// <summary>
        /// AutoFocusOn (1151) is one below AutoFocusOff (1152). The same On-then-Off step of one
        /// holds for the manual iris pair (1153/1154) and the camera text pair (1155/1156), though
        /// these pairs start on odd numbers.
        /// </summary>
        [DisplayText("Auto Focus Off")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        AutoFocusOff = 1152,
        [DisplayText("Auto Focus On")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        AutoFocusOn = 1151,
        /// <summary>
        /// The camera and pan-tilt-zoom codes in this block fill 1101 to 1164 with no gaps, so any
        /// integer in that range maps to a named member. CameraAreaZoom (2120) and the tour codes
        /// at 1602 to 1605 lie outside that range.
        /// </summary>
        [DisplayText("Camera RAW Output")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraRAWOutput = 1147,
        /// <summary>
        /// CameraAbsolutePosition (1163) uses DoorTourNotify, while its neighbour CameraPushAF
        /// (1164) uses DeviceGeneric. Transitions in this block alternate between those two with no
        /// pattern in the numbers, so the transition has to be read from each member's own
        /// attribute.
        /// </summary>
        [DisplayText("Camera Absolute Position")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraAbsolutePosition = 1163,
        [DisplayText("Camera Apply Profile")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraApplyProfile = 1159,
        /// <summary>
        /// CameraAreaZoom takes 2120, well away from the other zoom codes, ZoomIn 1107, ZoomOut
        /// 1108 and ZoomStop 1109.
        /// </summary>
        [DisplayText("Camera Area Zoom")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraAreaZoom = 2120,
        [DisplayText("Camera Backlight Compensation Mode")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraBacklightCompensationMode = 1158,
        [DisplayText("Camera Clear Preset Text")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraClearPrePosText = 1145,
        [DisplayText("Camera Day/Night Mode")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraDayNightMode = 1157,
        [DisplayText("Camera Light Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraLightOff = 1121,
        [DisplayText("Camera Light On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraLightOn = 1120,
        [DisplayText("Camera Manual Iris Off")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraManualIrisOff = 1154,
        [DisplayText("Camera Manual Iris On")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraManualIrisOn = 1153,
        /// <summary>
        /// CameraOn (1122) and CameraOff (1123) sit inside an even-On, odd-Off run from 1120 to
        /// 1137: light 1120/1121, power 1122/1123, pump 1124/1125, fast speed 1126/1127, wash
        /// 1128/1129, then the special functions U, V, X and Y at 1130 to 1137.
        /// </summary>
        [DisplayText("Camera Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraOff = 1123,
        [DisplayText("Camera On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraOn = 1122,
        [DisplayText("Camera Pump Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraPumpOff = 1125,
        [DisplayText("Camera Pump On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraPumpOn = 1124,
        [DisplayText("Camera Push AF")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraPushAF = 1164,
        [DisplayText("Camera Select Char Mode")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSelectCharMode = 1144,
        [DisplayText("Camera Set Preset Text")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSetPrePosText = 1146,
        /// <summary>
        /// The special function letters take consecutive pairs in the order U, V, X, Y: U
        /// 1130/1131, V 1132/1133, X 1134/1135, Y 1136/1137. No member is named W, so X directly
        /// follows V.
        /// </summary>
        [DisplayText("Camera Spec Func U Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncUOff = 1131,
        [DisplayText("Camera Spec Func U On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncUOn = 1130,
        [DisplayText("Camera Spec Func V Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncVOff = 1133,
        [DisplayText("Camera Spec Func V On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncVOn = 1132,
        [DisplayText("Camera Spec Func X Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncXOff = 1135,
        [DisplayText("Camera Spec Func X On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncXOn = 1134,
        [DisplayText("Camera Spec Func Y Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncYOff = 1137,
        [DisplayText("Camera Spec Func Y On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraSpecFuncYOn = 1136,
        /// <summary>
        /// CameraStopAll (1138) comes straight after CameraSpecFuncYOff (1137) and before
        /// PrePosSave (1139). It uses DoorTourNotify like the movement codes, not DeviceGeneric
        /// like the special functions just below it.
        /// </summary>
        [DisplayText("Camera Stop All")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraStopAll = 1138,
        [DisplayText("Camera Text Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraTextOff = 1156,
        [DisplayText("Camera Text On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraTextOn = 1155,
        /// <summary>
        /// Tour codes span two ranges. CameraTourStart (1118) and CameraTourStop (1119) sit in the
        /// pan-tilt-zoom block, while Pause, Resume, Prev and Next take 1602 to 1605, with Next
        /// (1605) above Prev (1604) though it is declared first.
        /// </summary>
        [DisplayText("Camera Tour Next")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraTourNext = 1605,
        [DisplayText("Camera Tour Pause")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraTourPause = 1602,
        [DisplayText("Camera Tour Prev")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraTourPrev = 1604,
        [DisplayText("Camera Tour Resume")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraTourResume = 1603,
        [DisplayText("Camera Tour Start")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraTourStart = 1118,
        [DisplayText("Camera Tour Stop")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraTourStop = 1119,
        [DisplayText("Camera Version Off")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraVersionOff = 1149,
        [DisplayText("Camera Version On")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        CameraVersionOn = 1148,
        [DisplayText("Camera Wash/Wipe Off")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraWashOff = 1129,
        [DisplayText("Camera Wash/Wipe On")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        CameraWashOn = 1128,
        /// <summary>
        /// Preset and default position codes come in pairs one apart: PrePosCallUp 1116 and
        /// DefaultPosCallUp 1117, PrePosSave 1139 and DefaultPosSave 1140, PrePosClear 1141 and
        /// DefaultPosClear 1142. The labels read Preset and Default Position while the member names
        /// use PrePos and DefaultPos, so a lookup by name and a lookup by label need different
        /// strings.
        /// </summary>
        [DisplayText("Clear Default Position")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        DefaultPosClear = 1142,
        [DisplayText("Clear Preset")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PrePosClear = 1141,
        [DisplayText("Fast Speed Off")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        FastSpeedOff = 1127,
        [DisplayText("Fast Speed On")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        FastSpeedOn = 1126,
        /// <summary>
        /// Focus, iris and zoom each use three consecutive codes in the order move, opposite move,
        /// stop: ZoomIn 1107, ZoomOut 1108, ZoomStop 1109; FocusNear 1110, FocusFar 1111, FocusStop
        /// 1112; IrisOpen 1113, IrisClose 1114, IrisStop 1115.
        /// </summary>
        [DisplayText("Focus Far")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        FocusFar = 1111,
        [DisplayText("Focus Near")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        FocusNear = 1110,
        [DisplayText("Focus Stop")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        FocusStop = 1112,
        [DisplayText("Iris Close")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        IrisClose = 1114,
        [DisplayText("Iris Open")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        IrisOpen = 1113,
        [DisplayText("Iris Stop")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        IrisStop = 1115,
        /// <summary>
        /// The MoveTo codes run 1160 for absolute, 1161 for relative and 1162 for by speed, and
        /// CameraAbsolutePosition follows at 1163. MoveToBySpeed is declared first in this group
        /// though its value is the highest of the three.
        /// </summary>
        [DisplayText("Move To By Speed")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        MoveToBySpeed = 1162,
        [DisplayText("Move To Absolute Position")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        MoveToAbsolutePosition = 1160,
        /// <summary>
        /// DefaultPosCallUp is the only member in the camera block with DoorPassageTimeChanged. Its
        /// preset counterpart PrePosCallUp (1116) uses DoorTourNotify, so a change to the
        /// transition of one does not carry over to the other.
        /// </summary>
        [DisplayText("Move To Default Position")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        DefaultPosCallUp = 1117,
        [DisplayText("Move To Preset")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PrePosCallUp = 1116,
        [DisplayText("Move To Relative Position")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        MoveToRelativePosition = 1161,
        [DisplayText("Pan Auto")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PanAuto = 1150,
        /// <summary>
        /// Pan codes open the block at 1101 with PanRight, then PanLeft 1102 and PanStop 1103,
        /// while PanAuto is far off at 1150. Tilt follows at 1104 to 1106 with Up first, then Down,
        /// then Stop.
        /// </summary>
        [DisplayText("Pan Left")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PanLeft = 1102,
        [DisplayText("Pan Right")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PanRight = 1101,
        [DisplayText("Pan Stop")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PanStop = 1103,
        [DisplayText("Save Default Position")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        DefaultPosSave = 1140,
        [DisplayText("Save Preset Position")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        PrePosSave = 1139,
        /// <summary>
        /// SetCameraText (1143) carries SettingsLoaded, unlike the text toggles CameraTextOn (1155)
        /// and CameraTextOff (1156), which carry DeviceGeneric.
        /// </summary>
        [DisplayText("Set Camera Text")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetCameraText = 1143,
        [DisplayText("Tilt Down")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        TiltDown = 1105,
        [DisplayText("Tilt Stop")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        TiltStop = 1106,
        [DisplayText("Tilt Up")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        TiltUp = 1104,
        [DisplayText("Zoom In")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        ZoomIn = 1107,
        [DisplayText("Zoom Out")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        ZoomOut = 1108,
        [DisplayText("Zoom Stop")]
        [AssociatedTransition(Transitions.DoorTourNotify)]
        ZoomStop = 1109,
        /// <summary>
        /// ONVIFNotificationMessage (1640) is just above the edge recording codes at 1637 to 1639,
        /// and it shares DeviceGeneric with the device lifecycle and camera setting members.
        /// </summary>
        [DisplayText("ONVIF Notification Message")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        ONVIFNotificationMessage = 1640,
        /// <summary>
        /// Safebag codes are spaced unevenly: Open 1400, Data 1402, Close 1405, PassingOfRiskStart
        /// 1407, PassingOfRiskData 1410, PassingOfRiskStop 1413. Integers in the gaps, such as
        /// 1401, 1403 or 1404, cast to unnamed values.
        /// </summary>
        [DisplayText("Safebag Close")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SafebagClose = 1405,
        [DisplayText("Safebag Data")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SafebagData = 1402,
        [DisplayText("Safebag Open")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SafebagOpen = 1400,
        [DisplayText("Safebag Passing Of Risk Data")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SafebagPassingOfRiskData = 1410,
        [DisplayText("Safebag Passing Of Risk Start")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SafebagPassingOfRiskStart = 1407,
        [DisplayText("Safebag Passing Of Risk Stop")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SafebagPassingOfRiskStop = 1413,
        /// <summary>
        /// Device lifecycle codes fill 1010 to 1015, in the order Found, Removed, NewFirmware,
        /// Reattached, PluginError, PluginState, all with DeviceGeneric. DeviceFound at 1010 also
        /// ends the run from 1001 to 1010 that starts with SystemStarted.
        /// </summary>
        [DisplayText("Device Found")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        DeviceFound = 1010,
        [DisplayText("Device Plugin Error")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        DevicePluginError = 1014,
        [DisplayText("Device Plugin State")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        DevicePluginState = 1015,
        [DisplayText("Device Reattached")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        DeviceReattached = 1013,
        [DisplayText("Device Removed")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        DeviceRemoved = 1011,
        [DisplayText("Device New Firmware")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        DeviceNewFirmware = 1012,
        /// <summary>
        /// CaseOpened (1445) is one below CaseClosed (1446). The pair follows ResetMainboard (1444)
        /// directly, extending the run that starts at WatchdogActivate (1440).
        /// </summary>
        [DisplayText("Case Closed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CaseClosed = 1446,
        [DisplayText("Case Opened")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CaseOpened = 1445,
        /// <summary>
        /// DigitalInput (1030) is the only member with DeviceInputChanged. The output and LED
        /// commands beside it (1031 to 1033) and the key codes (1035 and 1036) use SettingsLoaded.
        /// </summary>
        [DisplayText("Digital Input")]
        [AssociatedTransition(Transitions.DeviceInputChanged)]
        DigitalInput = 1030,
        /// <summary>
        /// IOI43 codes 1420 to 1424 parallel the plain ones at 1440 to 1444, but the last two swap.
        /// IOI43ResetMainboard is 1423 and IOI43Temperature 1424, while Temperature is 1443 and
        /// ResetMainboard 1444, so adding 20 to an IOI43 code gives the plain counterpart only for
        /// the three watchdog codes.
        /// </summary>
        [DisplayText("IOI43 Reset Mainboard")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IOI43ResetMainboard = 1423,
        [DisplayText("IOI43 Temperature")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IOI43Temperature = 1424,
        [DisplayText("IOI43 Watchdog Activate")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IOI43WDActivate = 1420,
        [DisplayText("IOI43 Watchdog Deactivate")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IOI43WDDeactivate = 1421,
        [DisplayText("IOI43 Watchdog Trigger")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IOI43WDTrigger = 1422,
        [DisplayText("Key Pressed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        KeyPressed = 1035,
        [DisplayText("Key Released")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        KeyReleased = 1036,
        [DisplayText("Reset Mainboard")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ResetMainboard = 1444,
        [DisplayText("Set Digital Output")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetDigitalOutput = 1031,
        [DisplayText("Set System LED")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetLED = 1032,
        [DisplayText("Set System LED to Blink")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetLEDBlink = 1033,
        /// <summary>
        /// Temperature uses SystemMonitoring, while IOI43Temperature and the watchdog and reset
        /// codes near it use SettingsLoaded, so the transition does not follow from the name.
        /// </summary>
        [DisplayText("Temperature Notification")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        Temperature = 1443,
        [DisplayText("Watchdog Activate")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        WatchdogActivate = 1440,
        [DisplayText("Watchdog Deactivate")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        WatchdogDeactivate = 1441,
        [DisplayText("Watchdog Trigger")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        WatchdogTrigger = 1442,
        /// <summary>
        /// Edge recording codes count down in declaration order, AddTimeRange 1639, AllFine 1638,
        /// IgnoreTimeRange 1637. All three use DatabaseStatusMonitoring, the same transition as
        /// EventRecordingChanged and the database recording info codes.
        /// </summary>
        [DisplayText("Edge Recording Add Time Range")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        EdgeRecordingAddTimeRange = 1639,
        [DisplayText("Edge Recording All Fine")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        EdgeRecordingAllFine = 1638,
        [DisplayText("Edge Recording Ignore Time Range")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        EdgeRecordingIgnoreTimeRange = 1637,
        /// <summary>
        /// Image export capacity codes are Warning 1550, OutOfDiskSpace 1552 and FileAutoDeleted
        /// 1554. Compared with the backup capacity codes, where OutOfDiskSpace is 1270 and the
        /// warning 1272, the first two swap places, so the offset between the two sets is not the
        /// same for each member.
        /// </summary>
        [DisplayText("Image Export Capacity - File Auto Deleted")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImexCapacityFileAutoDeleted = 1554,
        [DisplayText("Image Export Capacity - Out of Disk Space")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImexCapacityOutOfDiskSpace = 1552,
        [DisplayText("Image Export Capacity - Warning")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImexCapacityWarning = 1550,
        /// <summary>
        /// The three image export actions step by two: ImageFromDB 1560, EventImage 1562 and
        /// ImageFromLiveStream 1564.
        /// </summary>
        [DisplayText("Image Export - Event Image")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImexExportEventImage = 1562,
        [DisplayText("Image Export - Image From DB")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImexExportImageFromDB = 1560,
        [DisplayText("Image Export - Image From Live Stream")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImexExportImageFromLiveStream = 1564,
        /// <summary>
        /// LPSPositionData (1460) and LPSQueryPosition (1463) carry different transitions,
        /// BuildingMonitoring and HighTemperatureMonitoring, and each is the only member with its
        /// transition.
        /// </summary>
        [DisplayText("LPS Position Data")]
        [AssociatedTransition(Transitions.BuildingMonitoring)]
        LPSPositionData = 1460,
        [DisplayText("LPS Query Position")]
        [AssociatedTransition(Transitions.HighTemperatureMonitoring)]
        LPSQueryPosition = 1463,
        /// <summary>
        /// The interface, POS and terminal codes fill 1358 to 1366 apart from 1362, and all use
        /// DoorPassageTimeChanged. GamingMachine (2116) and POSDataExtended (2117) sit far above
        /// but keep the same transition.
        /// </summary>
        [DisplayText("Barcode Data")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        BarcodeData = 1365,
        [DisplayText("Filling Pump Status")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        FillingPumpStatus = 1366,
        [DisplayText("Gaming Machine")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        GamingMachine = 2116,
        [DisplayText("Interface Raw Answer")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        InterfaceRawAnswer = 1359,
        [DisplayText("Interface Raw Data")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        InterfaceRawData = 1358,
        [DisplayText("POS Data")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        POSData = 1361,
        [DisplayText("POS Data (Extended)")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        POSDataExtended = 2117,
        [DisplayText("POS Status")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        POSStatus = 1360,
        [DisplayText("Terminal Article Data")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        TerminalArticleData = 1363,
        [DisplayText("Terminal Payment Data")]
        [AssociatedTransition(Transitions.DoorPassageTimeChanged)]
        TerminalPaymentData = 1364,
        /// <summary>
        /// Perimeter protection codes fill 1580 to 1589 with no gaps. In both online/offline pairs
        /// Online is one below Offline: interface 1586/1587 and device 1588/1589.
        /// </summary>
        [DisplayText("Perimeter Protection Device Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPDeviceAlarm = 1581,
        [DisplayText("Perimeter Protection Device Input")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPDeviceInput = 1583,
        [DisplayText("Perimeter Protection Device Offline")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPDeviceOffline = 1589,
        [DisplayText("Perimeter Protection Device Online")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPDeviceOnline = 1588,
        [DisplayText("Perimeter Protection Interface Offline")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPInterfaceOffline = 1587,
        [DisplayText("Perimeter Protection Interface Online")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPInterfaceOnline = 1586,
        [DisplayText("Perimeter Protection Query Interface")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPQueryInterface = 1585,
        [DisplayText("Perimeter Protection Set Device Output")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPSetDeviceOutput = 1584,
        [DisplayText("Perimeter Protection Sub-cell Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPSubcellAlarm = 1580,
        [DisplayText("Perimeter Protection Zone Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PPZoneAlarm = 1582,
        /// <summary>
        /// Export codes run from 1450 to 1457 with 1453 unused: SetExportMarker 1450,
        /// InitializeRemoteExport 1451, StartRemoteExport 1452, ExportProgress 1454, ExportFinished
        /// 1455, CancelExport 1456, StartSceneStore 1457.
        /// </summary>
        [DisplayText("Cancel Export")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CancelExport = 1456,
        [DisplayText("Export Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ExportFinished = 1455,
        [DisplayText("Export Progress")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ExportProgress = 1454,
        /// <summary>
        /// The label spells Initialise while the member is InitializeRemoteExport, so text matched
        /// against labels and text matched against names differ by one letter.
        /// </summary>
        [DisplayText("Initialise Remote Export")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        InitializeRemoteExport = 1451,
        [DisplayText("Set Export Marker")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetExportMarker = 1450,
        [DisplayText("Start Remote Export")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        StartRemoteExport = 1452,
        [DisplayText("Start Scene Store")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        StartSceneStore = 1457,
        /// <summary>
        /// AxleLoad (2124), the four GSCS codes and VCAStoppedVehicle (1676) are the only members
        /// with TailgatingRequest. The GSCS codes step by two in the order Denied 1480, Granted
        /// 1482, Expired 1484, Pending 1486, which differs from the order they are declared in.
        /// </summary>
        [DisplayText("Axle Load")]
        [AssociatedTransition(Transitions.TailgatingRequest)]
        AxleLoad = 2124,
        [DisplayText("GSCS Vehicle Access Denied")]
        [AssociatedTransition(Transitions.TailgatingRequest)]
        GSCSVehicleAccessDenied = 1480,
        [DisplayText("GSCS Vehicle Access Expired")]
        [AssociatedTransition(Transitions.TailgatingRequest)]
        GSCSVehicleAccessExpired = 1484,
        [DisplayText("GSCS Vehicle Access Granted")]
        [AssociatedTransition(Transitions.TailgatingRequest)]
        GSCSVehicleAccessGranted = 1482,
        [DisplayText("GSCS Vehicle Access Pending")]
        [AssociatedTransition(Transitions.TailgatingRequest)]
        GSCSVehicleAccessPending = 1486,
        /// <summary>
        /// LogNPRRecognition (1469) shares its transition with NPRRawData (1371) and NPRRecognition
        /// (1375), and with no other member. The other logistic codes use SettingsLoaded.
        /// </summary>
        [DisplayText("Logistic NPR Recognition")]
        [AssociatedTransition(Transitions.GeutebruckTransaction)]
        LogNPRRecognition = 1469,
        [DisplayText("Logistic Barcode ID")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        LogBarcodeID = 1471,
        /// <summary>
        /// Logistic codes step by two from 1465: BarcodeData 1465, BarcodeDataLPS 1467,
        /// NPRRecognition 1469, BarcodeID 1471. LogBarcodeOrderId jumps to 2113.
        /// </summary>
        [DisplayText("Logistic Barcode Data")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        LogBarcodeData = 1465,
        [DisplayText("Logistic Barcode Data LPS")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        LogBarcodeDataLPS = 1467,
        [DisplayText("Logistic Barcode Order ID")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        LogBarcodeOrderId = 2113,
        [DisplayText("Plaza Transaction")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        PlazaTransaction = 2130,
        /// <summary>
        /// BlockingFilterActivate (1068) is one below BlockingFilterDeactivate (1069). No members
        /// use 1066, 1067, 1070 or 1071, and the next defined code above the pair is
        /// SetTestPictureMode at 1072.
        /// </summary>
        [DisplayText("Blocking Filter Activate")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        BlockingFilterActivate = 1068,
        [DisplayText("Blocking Filter Deactivate")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        BlockingFilterDeactivate = 1069,
        /// <summary>
        /// CustomAction (1008) and CustomActionExtended (2114) are the only members with
        /// CustomEvent. As with ATMTransactionExtended, POSDataExtended and
        /// IPCameraRawCommandExtended, the extended member takes a code well above its base one.
        /// </summary>
        [DisplayText("Custom Action")]
        [AssociatedTransition(Transitions.CustomEvent)]
        CustomAction = 1008,
        [DisplayText("Custom Action (Extended)")]
        [AssociatedTransition(Transitions.CustomEvent)]
        CustomActionExtended = 2114,
        /// <summary>
        /// Database recording info codes are not contiguous: Total is 1260 and Ring 1263, just
        /// above the alarm queue codes, while Channel is 1680.
        /// </summary>
        [DisplayText("Database Recording Info Per Channel")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        DatabaseRecordingInfoChannel = 1680,
        [DisplayText("Database Recording Info Per Ring")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        DatabaseRecordingInfoRing = 1263,
        [DisplayText("Database Recording Info Total")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        DatabaseRecordingInfoTotal = 1260,
        [DisplayText("Database Started")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        DatabaseStarted = 1009,
        /// <summary>
        /// EventRecordingChanged (1061) uses DatabaseStatusMonitoring, unlike its neighbours
        /// EventStarted (1059) and EventStopped (1060), which use SettingsLoaded.
        /// </summary>
        [DisplayText("Event Recording Changed")]
        [AssociatedTransition(Transitions.DatabaseStatusMonitoring)]
        EventRecordingChanged = 1061,
        [DisplayText("Event Started")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        EventStarted = 1059,
        [DisplayText("Event Stopped")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        EventStopped = 1060,
        [DisplayText("FRC Notification")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        FRCNotification = 1019,
        [DisplayText("GEM OS Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GEMOSalarm = 1300,
        /// <summary>
        /// GPSDataResult is 1660 and GPSStatusChanged 1661, directly below the VCA analytics run
        /// that starts at 1662.
        /// </summary>
        [DisplayText("GPS Status Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GPSStatusChanged = 1661,
        [DisplayText("GPS Data Result")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GPSDataResult = 1660,
        [DisplayText("IP Switch Operation")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IPSwitchOperation = 1190,
        [DisplayText("Info")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        Info = 2122,
        /// <summary>
        /// Event control codes interleave: StartEvent 1054, StopEvent 1055, StopEventByID 1056,
        /// EventStarted 1059, EventStopped 1060, EventRecordingChanged 1061, StopAllEvents 1062,
        /// KillEvent 1063, KillEventByID 1064, KillAllEvents 1065. No members use 1057 or 1058.
        /// </summary>
        [DisplayText("Kill All Events")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        KillAllEvents = 1065,
        [DisplayText("Kill Event")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        KillEvent = 1063,
        [DisplayText("Kill Event By ID")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        KillEventByID = 1064,
        /// <summary>
        /// LiveCheck (1007), ChannelLiveCheck (1074) and GTectAnalyticsLiveCheck (1532) are the
        /// only members with RuleTriggerInput, so the three live check codes share one transition
        /// though their numbers are far apart.
        /// </summary>
        [DisplayText("Live Check")]
        [AssociatedTransition(Transitions.RuleTriggerInput)]
        LiveCheck = 1007,
        /// <summary>
        /// RedundantPowerFailure (1037) and RedundantPowerOk (1038) are the only members with
        /// SignalProcessingMonitoring.
        /// </summary>
        [DisplayText("Redundant Power Failure")]
        [AssociatedTransition(Transitions.SignalProcessingMonitoring)]
        RedundantPowerFailure = 1037,
        [DisplayText("Redundant Power Ok")]
        [AssociatedTransition(Transitions.SignalProcessingMonitoring)]
        RedundantPowerOk = 1038,
        /// <summary>
        /// SMRPViewerConnected (1340) is one below SMRPViewerCleared (1341), the reverse of their
        /// declaration order.
        /// </summary>
        [DisplayText("SMRP Viewer Cleared")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SMRPViewerCleared = 1341,
        [DisplayText("SMRP Viewer Connected")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SMRPViewerConnected = 1340,
        [DisplayText("SMTP Mail Send")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SMTPMailSend = 1303,
        [DisplayText("Set Clock")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetClock = 1025,
        /// <summary>
        /// SetWatchdog (1053) sits among the event codes, separate from WatchdogActivate,
        /// WatchdogDeactivate and WatchdogTrigger at 1440 to 1442.
        /// </summary>
        [DisplayText("Set Watchdog")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetWatchdog = 1053,
        [DisplayText("Setup Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetupChanged = 1017,
        [DisplayText("Setup Upload Progress")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetupUploadProgress = 1016,
        [DisplayText("Start Event")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        StartEvent = 1054,
        [DisplayText("Stop All Events")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        StopAllEvents = 1062,
        [DisplayText("Stop Event")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        StopEvent = 1055,
        [DisplayText("Stop Event By Id")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        StopEventByID = 1056,
        /// <summary>
        /// System codes span three ranges: Started 1001, Terminating 1002 and SettingsChanged 1006
        /// at the low end, Info 1050, Warning 1051 and Error 1052 in the middle, and the timer pair
        /// 1620/1621. Temperature (1443) is the one other member that uses SystemMonitoring.
        /// </summary>
        [DisplayText("System Error")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemError = 1052,
        [DisplayText("System Info")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemInfo = 1050,
        [DisplayText("System Settings Changed")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemSettingsChanged = 1006,
        [DisplayText("System Started")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemStarted = 1001,
        [DisplayText("System Terminating")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemTerminating = 1002,
        [DisplayText("System Timer Start")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemTimerStart = 1620,
        [DisplayText("System Timer Stop")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemTimerStop = 1621,
        [DisplayText("System Warning")]
        [AssociatedTransition(Transitions.SystemMonitoring)]
        SystemWarning = 1051,
        [DisplayText("Transfer Binary Buffer")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        TransferBinaryBuffer = 1380,
        [DisplayText("Transfer Binary Channel Buffer")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        TransferBinaryChannelBuffer = 1381,
        /// <summary>
        /// UserLogin 1003, UserLoginFailed 1004 and UserLogout 1005 are the only members with
        /// AccessControlSystemMonitoring. The ACS access codes at 1354 to 1357 use IntegrationError
        /// instead.
        /// </summary>
        [DisplayText("User Login")]
        [AssociatedTransition(Transitions.AccessControlSystemMonitoring)]
        UserLogin = 1003,
        [DisplayText("User Login Failed")]
        [AssociatedTransition(Transitions.AccessControlSystemMonitoring)]
        UserLoginFailed = 1004,
        [DisplayText("User Logout")]
        [AssociatedTransition(Transitions.AccessControlSystemMonitoring)]
        UserLogout = 1005,
        /// <summary>
        /// FacialRecognitionEnrollment (1626) and FacialRecognitionResult (1628) are two apart with
        /// 1627 unused, and they are the only members with FacialRecognition.
        /// </summary>
        [DisplayText("Facial Recognition Enrollment")]
        [AssociatedTransition(Transitions.FacialRecognition)]
        FacialRecognitionEnrollment = 1626,
        [DisplayText("Facial Recognition Result")]
        [AssociatedTransition(Transitions.FacialRecognition)]
        FacialRecognitionResult = 1628,
        /// <summary>
        /// The G-Cam VCA codes are 2126 for the alarm, 2128 for alarm finished, 2129 for counter
        /// changed and 2132 for the counter, so the counter is declared first but has the highest
        /// code.
        /// </summary>
        [DisplayText("G-Cam VCA Counter")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GCamVCACounter = 2132,
        [DisplayText("G-Cam VCA Alarm")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GCamVCAAlarm = 2126,
        [DisplayText("G-Cam VCA Alarm Finished")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GCamVCAAlarmFinished = 2128,
        [DisplayText("G-Cam VCA Counter Changed")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GCamVCACounterChanged = 2129,
        [DisplayText("G-Tect Analytics Live Check")]
        [AssociatedTransition(Transitions.RuleTriggerInput)]
        GTectAnalyticsLiveCheck = 1532,
        /// <summary>
        /// The G-Tect detectors share one layout, with the alarm at a base code, finished at base +
        /// 2 and report at base + 4: activity detection 2022/2024/2026, VMX 2050/2052/2054, scene
        /// validation 2070/2072/2074, contrast Failed/Ok/Report 2080/2082/2084 and AI
        /// 2170/2172/2174. Only the activity detection and AI sets use VideoAnalytics, and the rest
        /// use SettingsLoaded.
        /// </summary>
        [DisplayText("G-Tect Activity Detection Alarm")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GTectADAlarm = 2022,
        [DisplayText("G-Tect Activity Detection Alarm Finished")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GTectADAlarmFinished = 2024,
        [DisplayText("G-Tect Activity Detection Report")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GTectADReport = 2026,
        [DisplayText("G-Tect AI Alarm")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GTectAIAlarm = 2170,
        [DisplayText("G-Tect AI Alarm Finished")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GTectAIAlarmFinished = 2172,
        [DisplayText("G-Tect AI Report")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        GTectAIReport = 2174,
        [DisplayText("G-Tect Contrast Failed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectContrastFailed = 2080,
        [DisplayText("G-Tect Contrast Ok")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectContrastOk = 2082,
        [DisplayText("G-Tect Contrast Report")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectContrastReport = 2084,
        [DisplayText("G-Tect Dual Sensor Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectDualSensorAlarm = 2060,
        [DisplayText("G-Tect Dual Sensor Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectDualSensorAlarmFinished = 2062,
        [DisplayText("G-Tect Scene Validation Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectSVAlarmFinished = 2072,
        [DisplayText("G-Tect Scene Validation Report")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectSVReport = 2074,
        [DisplayText("G-Tect Scene Validation Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectSVAlarm = 2070,
        /// <summary>
        /// VMD puts an inhibit pair between alarm and report: Alarm 2030, AlarmFinished 2032,
        /// InhibitAlarm 2034, InhibitAlarmFinished 2036, Report 2038. Its report therefore sits at
        /// base + 8 rather than base + 4.
        /// </summary>
        [DisplayText("G-Tect VMD Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMDAlarm = 2030,
        [DisplayText("G-Tect VMD Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMDAlarmFinished = 2032,
        [DisplayText("G-Tect VMD Inhibit Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMDInhibitAlarmFinished = 2036,
        [DisplayText("G-Tect VMD Inhibit Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMDInhibitAlarm = 2034,
        [DisplayText("G-Tect VMD Report")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMDReport = 2038,
        [DisplayText("G-Tect VMX Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMXAlarm = 2050,
        [DisplayText("G-Tect VMX Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMXAlarmFinished = 2052,
        [DisplayText("G-Tect VMX Report")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        GTectVMXReport = 2054,
        /// <summary>
        /// LPRRecognition (2140) is the only member with LicensePlateRecognition. The NPR codes use
        /// a different transition.
        /// </summary>
        [DisplayText("LPR Recognition")]
        [AssociatedTransition(Transitions.LicensePlateRecognition)]
        LPRRecognition = 2140,
        /// <summary>
        /// The VCA analytics codes fill 1662 to 1677 without gaps, but their transitions vary
        /// widely. VCAFire uses VideoIntelligenceProduct and VCASmoke
        /// VideoIntelligenceProductRestore, VCAEnterField and VCAObjectInField use
        /// VideoFeedRestore, and VCALeaveField and VCAObjectRemoved use VideoFeed.
        /// </summary>
        [DisplayText("VCA Alarm Counter")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        VCAAlarmCounter = 1674,
        [DisplayText("VCA Crossing Line")]
        [AssociatedTransition(Transitions.LineCrossing)]
        VCACrossingLine = 1662,
        [DisplayText("VCA Crowd Detected")]
        [AssociatedTransition(Transitions.VideoIntelligenceEvent)]
        VCACrowdDetected = 1671,
        [DisplayText("VCA Enter Field")]
        [AssociatedTransition(Transitions.VideoFeedRestore)]
        VCAEnterField = 1667,
        [DisplayText("VCA Fire")]
        [AssociatedTransition(Transitions.VideoIntelligenceProduct)]
        VCAFire = 1672,
        [DisplayText("VCA Follow Route")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        VCAFollowRoute = 1663,
        [DisplayText("VCA Leave Field")]
        [AssociatedTransition(Transitions.VideoFeed)]
        VCALeaveField = 1666,
        [DisplayText("VCA Loitering")]
        [AssociatedTransition(Transitions.VideoIntelligenceMonitoring)]
        VCALoitering = 1668,
        [DisplayText("VCA Object Idle")]
        [AssociatedTransition(Transitions.ObjectIdle)]
        VCAObjectIdle = 1665,
        [DisplayText("VCA Object In Field")]
        [AssociatedTransition(Transitions.VideoFeedRestore)]
        VCAObjectInField = 1669,
        [DisplayText("VCA Object Removed")]
        [AssociatedTransition(Transitions.VideoFeed)]
        VCAObjectRemoved = 1664,
        [DisplayText("VCA Smoke")]
        [AssociatedTransition(Transitions.VideoIntelligenceProductRestore)]
        VCASmoke = 1673,
        /// <summary>
        /// VCATampering is the only member with VideoFeedSilent. Likewise VCALoitering is the only
        /// one with VideoIntelligenceMonitoring, VCACrowdDetected with VideoIntelligenceEvent,
        /// VCACrossingLine with LineCrossing and VCAObjectIdle with ObjectIdle.
        /// </summary>
        [DisplayText("VCA Tampering")]
        [AssociatedTransition(Transitions.VideoFeedSilent)]
        VCATampering = 1670,
        [DisplayText("VCA Object Count")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        VCAObjectCount = 1675,
        [DisplayText("VCA Stopped Vehicle")]
        [AssociatedTransition(Transitions.TailgatingRequest)]
        VCAStoppedVehicle = 1676,
        [DisplayText("VCA Wrong Direction")]
        [AssociatedTransition(Transitions.VideoAnalytics)]
        VCAWrongDirection = 1677,
        [DisplayText("Activate External Process")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ActivateExternalProcess = 1370,
        /// <summary>
        /// The parameter set codes are activity detection 1042, VMD 1043 and scene validation 1044.
        /// The G-Tect one is 1534, close to the client VCA codes at 1536 to 1539.
        /// </summary>
        [DisplayText("Change Activity Detection Parameter Set")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ChangeADParameterSet = 1042,
        [DisplayText("Change G-Tect Parameter Set")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ChangeGTectParameterSet = 1534,
        [DisplayText("Change Scene Validation Parameter Set")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ChangeSVParameterSet = 1044,
        [DisplayText("Change VMD Parameter Set")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ChangeVMDParameterSet = 1043,
        [DisplayText("Change Camera Profile")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        ChangeCameraProfile = 1330,
        /// <summary>
        /// ChannelInfo 1180, ChannelWarning 1181 and ChannelError 1182 follow the same Info,
        /// Warning, Error order as SystemInfo 1050, SystemWarning 1051 and SystemError 1052.
        /// </summary>
        [DisplayText("Channel Error")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        ChannelError = 1182,
        [DisplayText("Channel Info")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        ChannelInfo = 1180,
        [DisplayText("Channel Live Check")]
        [AssociatedTransition(Transitions.RuleTriggerInput)]
        ChannelLiveCheck = 1074,
        [DisplayText("Channel Warning")]
        [AssociatedTransition(Transitions.DeviceGeneric)]
        ChannelWarning = 1181,
        /// <summary>
        /// SetClientVCA (1536) is labelled Enable Client VCA, so the label and the member name
        /// share no verb, and text matching must use whichever of the two the lookup reads.
        /// </summary>
        [DisplayText("Enable Client VCA")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetClientVCA = 1536,
        [DisplayText("IAS Settings Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IASSettingsChanged = 1049,
        /// <summary>
        /// IPCamFailoverNotification (1540) is one below IPCamFailoverRestore (1541), continuing
        /// directly from VCAStatusAnswer (1539).
        /// </summary>
        [DisplayText("IP Camera Failover Notification")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IPCamFailoverNotification = 1540,
        [DisplayText("IP Camera Failover Restore")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IPCamFailoverRestore = 1541,
        [DisplayText("IP Camera Raw Command")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IPCameraRawCommand = 1075,
        [DisplayText("IP Camera Raw Command (Extended)")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        IPCameraRawCommandExtended = 1632,
        [DisplayText("Media Channel Setup Info")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        MediaChannelSetupInfo = 1395,
        [DisplayText("NPR Raw Data")]
        [AssociatedTransition(Transitions.GeutebruckTransaction)]
        NPRRawData = 1371,
        [DisplayText("NPR Recognition")]
        [AssociatedTransition(Transitions.GeutebruckTransaction)]
        NPRRecognition = 1375,
        /// <summary>
        /// The sensor alarm codes are SensorVideoAlarm 1080, SensorInhibitVideoAlarm 1081,
        /// SensorAlarmFinished 1084 and SensorInhibitAlarmFinished 1085. No members use 1082 or
        /// 1083, so in both the plain and the inhibit form the finished code is the alarm code plus
        /// four.
        /// </summary>
        [DisplayText("Sensor Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SensorAlarmFinished = 1084,
        [DisplayText("Sensor Inhibit Alarm Finished")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SensorInhibitAlarmFinished = 1085,
        [DisplayText("Sensor Inhibit Video Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SensorInhibitVideoAlarm = 1081,
        [DisplayText("Sensor Video Alarm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SensorVideoAlarm = 1080,
        [DisplayText("Set System Time")]
        SetSystemTime = 1385,
        [DisplayText("Set Test Picture Mode")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SetTestPictureMode = 1072,
        /// <summary>
        /// The VCA client status codes run SetArmed 1537, StatusRequest 1538, StatusAnswer 1539, so
        /// the request is one below its answer.
        /// </summary>
        [DisplayText("VCA Set Armed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCASetArmed = 1537,
        [DisplayText("VCA Status Answer")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAStatusAnswer = 1539,
        [DisplayText("VCA Status Request")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAStatusRequest = 1538,
        /// <summary>
        /// Codes with DeviceVideoFeedStatus span several ranges: sync 1040/1041, source changed
        /// 1045, contrast 1046/1047, image adjustments 1390 to 1392, result 1623 and
        /// interrupted/restored 1682/1683. ViewerChangeScene (1206) uses the same transition.
        /// </summary>
        [DisplayText("Video Contrast Detected")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoContrastDetected = 1046,
        [DisplayText("Video Contrast Failed")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoContrastFailed = 1047,
        [DisplayText("Video Interrupted")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoInterrupted = 1682,
        [DisplayText("Video Restored")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoRestored = 1683,
        [DisplayText("Video Result")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoResult = 1623,
        /// <summary>
        /// The image adjustment codes are Contrast 1390, Brightness 1391 and Saturation 1392,
        /// declared in a different order from their numbers.
        /// </summary>
        [DisplayText("Video Set Image Brightness")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoSetImageBrightness = 1391,
        [DisplayText("Video Set Image Contrast")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoSetImageContrast = 1390,
        [DisplayText("Video Set Image Saturation")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoSetImageSaturation = 1392,
        [DisplayText("Video Source Changed")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoSourceChanged = 1045,
        [DisplayText("Video Sync Detected")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoSyncDetected = 1040,
        [DisplayText("Video Sync Failed")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        VideoSyncFailed = 1041,
        /// <summary>
        /// Camera cycle codes 1610 to 1615 run Start, Stop, Pause, Resume, Prev, Next, and the tour
        /// codes at 1602 to 1605 keep the same order from Pause to Next. Cycle codes use
        /// SettingsLoaded while tour codes use DoorTourNotify.
        /// </summary>
        [DisplayText("Camera Cycle Next")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CameraCycleNext = 1615,
        [DisplayText("Camera Cycle Pause")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CameraCyclePause = 1612,
        [DisplayText("Camera Cycle Prev")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CameraCyclePrev = 1614,
        [DisplayText("Camera Cycle Resume")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CameraCycleResume = 1613,
        [DisplayText("Camera Cycle Start")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CameraCycleStart = 1610,
        [DisplayText("Camera Cycle Stop")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        CameraCycleStop = 1611,
        /// <summary>
        /// Alarm queue codes fill 1250 to 1259. Select, Confirm and Remove are at 1250, 1252 and
        /// 1254, each ByType form is one above at 1251, 1253 and 1255, the ByInstance forms are at
        /// 1256, 1257 and 1258, and VCAlarmQueueNotification takes 1259.
        /// </summary>
        [DisplayText("Viewer Client Alarm Queue Confirm")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueConfirm = 1252,
        [DisplayText("Viewer Client Alarm Queue Confirm By Instance")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueConfirmByInstance = 1257,
        [DisplayText("Viewer Client Alarm Queue Confirm By Type")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueConfirmByType = 1253,
        [DisplayText("Viewer Client Alarm Queue Remove")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueRemove = 1254,
        [DisplayText("Viewer Client Alarm Queue Remove By Instance")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueRemoveByInstance = 1258,
        [DisplayText("Viewer Client Alarm Queue Remove By Type")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueRemoveByType = 1255,
        [DisplayText("Viewer Client Alarm Queue Select")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueSelect = 1250,
        [DisplayText("Viewer Client Alarm Queue Select By Instance")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueSelectByInstance = 1256,
        [DisplayText("Viewer Client Alarm Queue Select By Type")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueSelectByType = 1251,
        /// <summary>
        /// VCChangeMapByName (1634) and VCMapChanged (1635) are adjacent and far from the other
        /// viewer client codes in the 1200s.
        /// </summary>
        [DisplayText("Viewer Client Change Map By Name")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCChangeMapByName = 1634,
        /// <summary>
        /// The scene codes pair up across prefixes: ViewerChangeScene 1206, VCChangeSceneByName
        /// 1207, ViewerClearScene 1208, VCClearSceneByName 1209. Their transitions are
        /// DeviceVideoFeedStatus, SettingsLoaded, DoorOpen and SettingsLoaded, and ViewerClearScene
        /// is the only member with DoorOpen.
        /// </summary>
        [DisplayText("Viewer Client Change Scene By Name")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCChangeSceneByName = 1207,
        [DisplayText("Viewer Client Clear Scene By Name")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCClearSceneByName = 1209,
        /// <summary>
        /// The viewer client display modes are VCShowViewerText 1231, VCFullMode 1232 and
        /// VCStretchMode 1233, directly after ViewerSelect at 1230.
        /// </summary>
        [DisplayText("Viewer Client Full Mode")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCFullMode = 1232,
        /// <summary>
        /// VCSetAudioLevel (1221) follows ViewerSyncAudioAndVideo (1220), and ViewerMaximize,
        /// ViewerExportPicture, ViewerPrintPicture and ImageExportNotification continue at 1222 to
        /// 1225.
        /// </summary>
        [DisplayText("Viewer Client Set Audio Level")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCSetAudioLevel = 1221,
        [DisplayText("Viewer Client Show Viewer Text")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCShowViewerText = 1231,
        [DisplayText("Viewer Client Stretch Mode")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCStretchMode = 1233,
        [DisplayText("Viewer Change Scene")]
        [AssociatedTransition(Transitions.DeviceVideoFeedStatus)]
        ViewerChangeScene = 1206,
        [DisplayText("Viewer Sync Audio and Video")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerSyncAudioAndVideo = 1220,
        [DisplayText("Viewer Clear")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerClear = 1202,
        [DisplayText("Viewer Clear Scene")]
        [AssociatedTransition(Transitions.DoorOpen)]
        ViewerClearScene = 1208,
        [DisplayText("Viewer Clear Text Output")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerClearTextOutput = 1241,
        /// <summary>
        /// The viewer connection codes are ViewerConnectLive 1200, ViewerConnect 1201 and
        /// ViewerClear 1202, then ViewerConnected 1203, ViewerCleared 1204 and
        /// ViewerPlayModeChanged 1205. The past-tense members have codes of their own, so handling
        /// ViewerConnect does not cover ViewerConnected.
        /// </summary>
        [DisplayText("Viewer Connect")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerConnect = 1201,
        [DisplayText("Viewer Connect Live")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerConnectLive = 1200,
        [DisplayText("Viewer Export Picture")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerExportPicture = 1223,
        /// <summary>
        /// The playback codes are ViewerJumpByTime 1215, ViewerPlayFromTime 1216 and
        /// ViewerSetPlayMode 1217, while ViewerPlayModeChanged is lower at 1205.
        /// </summary>
        [DisplayText("Viewer Jump By Time")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerJumpByTime = 1215,
        /// <summary>
        /// The label spells Maximise while the member is ViewerMaximize (1222), the same spelling
        /// split as InitializeRemoteExport.
        /// </summary>
        [DisplayText("Viewer Maximise")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerMaximize = 1222,
        [DisplayText("Viewer Play From Time")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerPlayFromTime = 1216,
        [DisplayText("Viewer Print Picture")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerPrintPicture = 1224,
        [DisplayText("Viewer Select")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerSelect = 1230,
        [DisplayText("Viewer Set Play Mode")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerSetPlayMode = 1217,
        /// <summary>
        /// The show alarm codes run ByInstance 1210, ByKey 1211, ByType 1212, and VCSceneChanged
        /// takes 1213. No member uses 1214.
        /// </summary>
        [DisplayText("Viewer Show Alarm By Instance")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerShowAlarmByInstance = 1210,
        [DisplayText("Viewer Show Alarm By Key")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerShowAlarmByKey = 1211,
        [DisplayText("Viewer Show Alarm By Type")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerShowAlarmByType = 1212,
        /// <summary>
        /// The text output codes are ViewerTextOutput 1240 and ViewerClearTextOutput 1241, and
        /// ViewerSelectionChanged 1242 and SceneStoreModification 1243 continue the run.
        /// </summary>
        [DisplayText("Viewer Text Output")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerTextOutput = 1240,
        [DisplayText("Image Export Notification")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ImageExportNotification = 1225,
        [DisplayText("Scene Store Modification")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        SceneStoreModification = 1243,
        [DisplayText("Viewer Client Alarm Queue Notification")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCAlarmQueueNotification = 1259,
        [DisplayText("Viewer Client Map Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCMapChanged = 1635,
        [DisplayText("Viewer Client Scene Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        VCSceneChanged = 1213,
        [DisplayText("Viewer Cleared")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerCleared = 1204,
        [DisplayText("Viewer Connected")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerConnected = 1203,
        [DisplayText("Viewer Play Mode Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerPlayModeChanged = 1205,
        /// <summary>
        /// ViewerSelectionChanged is followed by a trailing comma, which C# allows in enum
        /// declarations, so a member can be added after it without editing this line. A new member
        /// needs an integer not already used, because two names with one value leave ToString free
        /// to return either name.
        /// </summary>
        [DisplayText("Viewer Selection Changed")]
        [AssociatedTransition(Transitions.SettingsLoaded)]
        ViewerSelectionChanged = 1242,
    }
}
