/*
 * Assigns a fixed integer id to each configuration form, plus two sentinel values placed far above
 * the form ids. The ids are set explicitly, so renumbering a member changes the integer that its
 * name stands for.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    public enum ConfigControlType
    {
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
        /// <summary>
        /// Value 26 is unused, so the ids are not contiguous, and a loop over integer values must
        /// not assume that every number is defined.
        /// </summary>
        cctTimerConfigForm = 27,
        cctLicenseConfigForm = 28,
        cctATMConfigForm = 29,
        cctFilterConfigForm = 30,
        cctGWebConfigForm = 31,
        cctVCAFailoverConfigForm = 32,
        /// <summary>
        /// Values 33 and 34 are also unused.
        /// </summary>
        cctGlobalSettingsConfigForm = 35,
        cctAuditTrailConfigForm = 36,
        cctLPRConfigForm = 37,
        cctGTectAIConfigForm = 38,
        cctATMWPFConfigForm = 39,
        cctRemoteServerConfigForm = 40,
        cctAxisBwsConfigForm = 41,
        cctAnswerToEverythingConfigForm = 42,

        /// <summary>
        /// Both sentinels sit at the top of the 24-bit range: 0x00FFFFFF is 16777215.
        /// </summary>
        cctDummyConfigForm = 0x00FFFFFE,
        cctDefault = 0x00FFFFFF,   // take last form stored
    }   
}
