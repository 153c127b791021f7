/*
 * Assigns each configuration or tool form a fixed integer code; because every member has an
 * explicit value, inserting or reordering members does not shift existing codes.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// Values are explicit and not contiguous: 26, 33 and 34 have no member, so casting one of them
    /// yields an unnamed value that matches no case.
    /// </summary>
    public enum ConfigControlType
    {
        /// <summary>
        /// Zero is both the first form and the enum's default, so an uninitialized
        /// ConfigControlType field reads as cctMediaChannelsConfigForm, not cctDefault.
        /// </summary>
        cctMediaChannelsConfigForm = 0,
        cctHardwareConfigForm = 1,
        cctEventConfigForm = 2,
        cctBehaviourConfigForm = 3,
        cctIOConfigForm = 4,
        cctQualityConfigForm = 5,
        cctBlockingFilterConfigForm = 6,
        cctTelecontrolConfigForm = 7,
        cctTimeRangeConfigForm = 8,
        cctDatabaseConfigForm = 9,
        cctUsersConfigForm = 10,
        cctADConfigForm = 11,
        cctVMDConfigForm = 12,
        cctNPRConfigForm = 13,
        cctGTectVMXConfigForm = 14,
        cctCPAConfigForm = 15,
        cctClientPrivacyZonesConfigForm = 16,
        cctSourcePrivacyZonesConfigForm = 17,
        cctCenterPLCConfigForm = 18,
        cctCyclesConfigForm = 19,
        cctTourConfigForm = 20,
        cctAPFConfigForm = 21,
        cctAutobackupConfigForm = 22,
        cctRegistryForm = 23,
        cctDBITestForm = 24,
        cctServerInfoForm = 25,
        cctTimerConfigForm = 27,
        cctLicenseConfigForm = 28,
        cctATMConfigForm = 29,
        cctFilterConfigForm = 30,
        cctGWebConfigForm = 31,
        cctVCAFailoverConfigForm = 32,
        cctGlobalSettingsConfigForm = 35,
        cctAuditTrailConfigForm = 36,
        cctLPRConfigForm = 37,
        cctGTectAIConfigForm = 38,
        cctATMWPFConfigForm = 39,
        cctRemoteServerConfigForm = 40,
        cctAxisBwsConfigForm = 41,
        cctAnswerToEverythingConfigForm = 42,
        // forms of the native setup forms host that the setup program's sidebar opens
        cctGeneralSettingsConfigForm = 43,
        cctStreamConfigForm = 44,
        cctEventSettingsXMLConfigForm = 45,
        cctCvictoControllerSettingsConfigForm = 46,
        cctCvictoControllerConfigForm = 47,
        cctTimeServerConfigForm = 48,
        cctLocalServerSettingsConfigForm = 49,
        cctCameraEstimationConfigForm = 50,
        cctAxisCameraConfigForm = 51,
        cctCvictoCameraConfigForm = 52,
        cctMintCameraConfigForm = 53,
        cctRS232SpecificConfigForm = 54,
        cctPPCIOConfigForm = 55,
        cctPanasonicSpecificConfigForm = 56,
        cctEventDialerConfigForm = 57,
        cctCameraConfigForm = 58,
        cctAlarmConfigForm = 59,
        cctMonitorGroupConfigForm = 60,
        cctFilterConfigurationConfigForm = 61,

        /// <summary>
        /// Both sentinels sit at the top of the 24-bit range, 0x00FFFFFE and 0x00FFFFFF, far above
        /// the form codes, so new forms can take the next free number after 61 without meeting
        /// them.
        /// </summary>
        cctDummyConfigForm = 0x00FFFFFE,	// for consistency with plugin project(s)
        cctDefault = 0x00FFFFFF
    }
}
