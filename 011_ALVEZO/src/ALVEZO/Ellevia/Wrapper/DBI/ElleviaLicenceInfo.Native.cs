/*
 * Builds the managed licence info from the native structure the server filled: the struct size,
 * each feature copied from a fixed array position, and the two platform IDs.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaLicenceInfo
    {
        /// <summary>
        /// Copies the licence information that the server reported (the features in the order of
        /// the fields above, then the two platform IDs).
        /// </summary>
        internal unsafe ElleviaLicenceInfo(global::Ellevia.TElleviaLicenceInfo* Info)
        {
            _StructSize = Info->StructSize;
            // Each field reads a fixed index from 0 to 31, so the indexes decide the mapping, not
            // the line order, and a new feature needs its own index. The slots at 6, 22 and 26 are
            // still copied, into placeholder fields.
            _GscView = Info->Features[0];
            _AD = Info->Features[1];
            _VMD = Info->Features[2];
            _DatabaseSizeMByte = Info->Features[3];
            _DemoMode = Info->Features[4];
            _IPCamera = Info->Features[5];
            _undefined_dont_use = Info->Features[6];
            _CPA = Info->Features[7];
            _AutoBackup = Info->Features[8];
            _GSCVACount = Info->Features[9];
            _GSCVAClass = Info->Features[10];
            _GSCVAIdent = Info->Features[11];
            _GscDualSensor = Info->Features[12];
            _GscAlarmDial = Info->Features[13];
            _GscCom = Info->Features[14];
            _GscTalk = Info->Features[15];
            _GscWeb = Info->Features[16];
            _GscNPR = Info->Features[17];
            _Plugin = Info->Features[18];
            _GSCVAMissing = Info->Features[19];
            _GscStreaming = Info->Features[20];
            _GscNPRMux = Info->Features[21];
            _undefined_dont_use2 = Info->Features[22];
            _GscTranscoding = Info->Features[23];
            _GscTorvoZo2GB = Info->Features[24];
            _GscScript = Info->Features[25];
            _undefined_dont_use3 = Info->Features[26];
            _GSupplyChainScan = Info->Features[27];
            _GSupplyChainLPS = Info->Features[28];
            _GscSQLConnect = Info->Features[29];
            _GTectVMX = Info->Features[30];
            _GTectMoP = Info->Features[31];
            // The platform IDs come from their own fields of the structure, not from the feature
            // array.
            _PlatformID = Info->PlatformID;
            _DonglePlatformID = Info->DonglePlatformID;
        }
    }
}
