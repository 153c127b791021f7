using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Snapshot of one fetch sequence. FirstSampleID/LastSampleID and FirstTime/LastTime bound the
    /// whole fetched sequence, while ItemIndex counts within it. For example, with SamplesFound =
    /// 10, ItemIndex ranges from 0 (earliest) to 9 (latest).
    /// </summary>
    public struct ConcurrentSearchResult
    {
        // The timestamp string of the first (i.e. the smallest and earliest)
        // item in the entirely fetched result sequence.
        public DateTimeOffset FirstTime; // tFirstTime;

        // The timestamp string of the last (i.e. the highest and latest) item
        // in the entirely fetched result sequence.
        public DateTimeOffset LastTime; // tLastTime;

        // The item identifier of the first (i.e. the smallest and earliest)
        // item in the entirely fetched result sequence.
        public Int64 FirstSampleID; // tFirstSampleID;

        // The item identifier of the last (i.e. the highest and latest) item
        // in the entirely fetched result sequence.
        public Int64 LastSampleID; // tLastSampleID;

        // User parameter.
        public IntPtr UserParam; // tUserParam;

        // A serial number giving the absolute index in the entirely fetched
        // result sequence of the most current sample fetched by the last fetch
        // attempt. Items are ordered with increasing precedence (from the
        // earliest to the most recent) from index 0 upwards.
        public uint ItemIndex; // tItemIndex;

        // The number of result items fetched in total in a sequence.
        public uint SamplesFound; // tSamplesFound;

        // The fetch state of current fetch sequence, whether it is actually
        // running or inactive and in which way. Constants tsNoFetchSequence,
        // tsCyclicFetching, tsCyclicFetchingOverWrapped, tsPunctualFetching
        // and tsUnsorted are inactive states. tsFetchAll to tsFetchNext are
        // fetching states.
        public global::Ellevia.TSQLFetchState FetchState; // tFetchState;

        // Refers to the direction of fetching in the next fetch cycle:
        // d_forwards = fetching towards later points in time,
        // d_backwards = fetching towards earlier points in time.
        public bool FetchDirectionBackwards; // tFetchDirectionBackwards;
    };

    /// <summary>
    /// Members named dummy or Dummy, with the value Int32.MaxValue, are declared next to the real
    /// choices in this and the other enums. They are not one of the listed modes, so code that
    /// switches over these enums should expect to meet them.
    /// </summary>
    public enum GDPRSettingsEnum
    {
        gdprDefault,
        gdprAutoHide,
        gdprAutoDelete,
        gdprDummy = Int32.MaxValue
    }

    /// <summary>
    /// The members are single bits and can be OR-combined, but the type has no [Flags] attribute,
    /// so a combination prints as a number. For example, acfVideoActivity | acfAudioActivity =
    /// 0x0080 | 0x0040 = 0x00C0. The members are declared out of bit order; 0x0020 is unused.
    /// </summary>
    public enum ElleviaActivityFlags
    {
        acfIgnoreFrameRateOnFirstDefaultModePic = 0x0001,
        acfIgnoreFrameRateOnFirstActivityPic = 0x0002,
        acfAlarmRetriggerReportsOn = 0x0004,
        acfVideoActivity = 0x0080,
        acfAudioActivity = 0x0040,
        acfDisableVideoActivity = 0x0008,
        acfDisableAudioActivity = 0x0010,
        dummy_TActivityFlags = Int32.MaxValue
    }

    public enum ElleviaAlarmInputState
    {
        asLow,
        asTerminated,
        asHigh
    }

    public enum ElleviaAlarmOutputState
    {
        osRelayStateUnknown,
        osRelayOpen,
        osRelayClosed
    }

    public enum ElleviaAlarmPlayMode
    {
        apmShowFirstAlarmPictureOnly,
        apmLiveReplay,
        apmReplayEventPictures,
        apmContinuousEventReplayInALoop,
        apmDummy = Int32.MaxValue
    }

    public enum ElleviaAudioHdrFlags
    {
        ahdrNoFlags = 0x0000,
        ahdrActivityPicture = 0x0001,
        ahdrSilent = 0x0002,
        ahdrIndependentSource = 0x0004,
        dummy_TAudioHdrFlags = Int32.MaxValue
    }

    /// <summary>
    /// ascUndefined is 0xFF, leaving 4 to 254 unnamed, so the value fits in one byte.
    /// </summary>
    public enum ElleviaAudioSubClass
    {
        ascPCM,
        ascMLaw,
        ascALaw,
        ascIMAAdpcm,
        ascUndefined = 0xFF
    }

    /// <summary>
    /// Numbering starts at 1, so default(ElleviaBlockedDatabaseMode), which is 0, matches no named
    /// member.
    /// </summary>
    public enum ElleviaBlockedDatabaseMode
    {
        bdmAll = 1,
        bdmOlderThan = 2,
        bdmBefore = 3,
        bdmDummyValue = Int32.MaxValue
    }

    public enum ElleviaCodecCompressorType
    {
        cctUndefined = 0x00000000,
        cctH264Alvezo = 0x00000001,
        cctH264AlvezoTranscoder = 0x00000008,
        cctH264Stretch = 0x00000010,
        cctH264Sony = 0x00000020,
        cctH264AV = 0x00000040,
        cctMpeg4Sony = 0x00000080,
        cctMpeg4AV = 0x00000100,
        dummy_CodecCompressorType = Int32.MaxValue
    }

    public enum ElleviaColorCoding
    {
        ccGray,
        ccYUV422,
        ccYUV420
    }

    /// <summary>
    /// csUnknown is 0xFF, apart from the sequential values 0 and 1.
    /// </summary>
    public enum ElleviaContrastState
    {
        csFailed,
        csDetected,
        csUnknown = 0xFF
    }

    public enum ElleviaDbeDatabaseState
    {
        DbeStateDown,
        DbeStateStarting,
        DbeStateTerminating,
        DbeStateRunning,
        DbeStateRunningReadOnly,
        DbeStateDummy = Int32.MaxValue
    }

    public enum ElleviaDbeFileOperation
    {
        dfoGetInfo,
        dfoStopDatabase,
        dfoStartDatabase,
        dfoStartDatabaseReadOnly,
        dfoCreateFile,
        dfoExpandFile,
        dfoEraseFile,
        dfoSetDatabaseWriteable,
        dfoSetDatabaseReadOnly,
        dfoSetDatabaseReadOnlyPersistent,
        dfoDummy = Int32.MaxValue
    }

    /// <summary>
    /// The last two codes sit at the top of the int range, apart from the sequential codes 0 to 9.
    /// New sequential codes can therefore be added after dforCouldNotOpenDatabase without clashing
    /// with them.
    /// </summary>
    public enum ElleviaDbeFileOperationResultCode
    {
        dforOk,
        dforFileSizeTooSmall,
        dforFileSizeNotLicenced,
        dforInvalidFilePath,
        dforCantOpenFile,
        dforCantCreateFile,
        dforInvalidDatabaseSerNo,
        dforDatabaseNotOpen,
        dforDatabaseAlreadyOpen,
        dforCouldNotOpenDatabase,
        dforInvalidParameter = Int32.MaxValue - 1,
        dforUnknownCommand = Int32.MaxValue
    }

    public enum ElleviaDbeRingBufferStatisticsMode
    {
        rbsmNoTime,
        rbsmOldestTime,
        rbsmNewestTime,
        rbsmBothTimes,
        rbsmDummy = Int32.MaxValue
    }

    public delegate void ElleviaDeviceBrowserCallbackDelegate(ElleviaDeviceBrowserEventArgs e);

    /// <summary>
    /// The native object is reached only through this opaque 8-byte handle. The Size of 8 and the
    /// single long field must stay equal, because sequential layout is what lets the struct be
    /// passed as-is to native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct ElleviaDeviceBrowserCallbackWrapper
    {
        private long nativeHandle;
    }

    public delegate void ElleviaDeviceBrowserEventHandler(object sender, ElleviaDeviceBrowserEventArgs e);



    public enum ElleviaDifferentialType
    {
        dt_I,
        dt_P,
        dt_B,
        dt_GOP,
        dt_I_Combo,
        dt_Unknown,
        dt_S
    }

    public enum ElleviaEventRecordingMode
    {
        ercmStartRecording,
        ercmStopRecording,
        ercmDontChange,
        ercmDummy = Int32.MaxValue
    }

    public enum ElleviaEventRetriggerMode
    {
        ertmStartNewInstance,
        ertmIgnore,
        ertmRetriggerInstance,
        ertmOrderDependent,
        ertmDummy = Int32.MaxValue
    }

    public enum ElleviaFLTMShrinkMode
    {
        sm_FPS,
        sm_EveryNthPicture,
        sm_JustEventPictures,
        sm_Dummy = Int32.MaxValue
    }

    public enum ElleviaFrameClass
    {
        fcTop,
        fcBottom,
        fcTopFirst,
        fcBottomFirst,
        fcFrame
    }

    /// <summary>
    /// Each member is a separate bit, so several info kinds can be requested together. For example,
    /// hitHardwareList | hitStreamList = 0x0003.
    /// </summary>
    public enum ElleviaHardwareInfoType
    {
        hitHardwareList = 0x0001,
        hitStreamList = 0x0002,
        hitFunctionPackageList = 0x0004,
        hitSytemSnapShot = 0x0008,
        hitMemState = 0x0010,
        hitDeviceInfo = 0x0020,
        hitOsVersionInfo = 0x0040,
        hitNetworkinfo = 0x0080,
        hitVolumeInfo = 0x0100,
        hitFileVersionInfo = 0x0200,
        hitDummyValue = Int32.MaxValue
    }

    public enum ElleviaIASSettingTypes
    {
        /// <summary>
        /// Numbering is fixed at 0, and the following members count up from it (ptVMD = 1 … ptANPR
        /// = 5).
        /// </summary>
        ptAD = 0,
        ptVMD,
        ptPZ,
        ptCPA,
        ptVMX,
        ptANPR,
        ptDummyValue = Int32.MaxValue
    }

    public enum ElleviaLinkIntegrity
    {
        GliStrictIntegrity,
        GliSetLinkNull,
        GliDeleteLink,
        GliDeleteNode,
        GliDummy = Int32.MaxValue
    }

    public enum ElleviaLiveStreamConnectionType
    {
        ctTCPUnicast,
        ctUDPUnicast,
        ctUDPMulticast,
        dummy_TLiveStreamConnectionType = Int32.MaxValue
    }

    public enum ElleviaLiveStreamNotificationKind
    {
        lsnNoChanges,
        lsnStreamTaskEnabled,
        lsnStreamTaskDisabled,
        lsnMediaChannelDeactivated,
        lsnMediaChannelRemoved,
        lsnNewFramedistance,
        lsnStreamTaskError,
        lsnSynchLost,
        lsnMediaChannelDefect,
        lsnNetDeviceReturned,
        dummy_LiveStreamNotificationKind = Int32.MaxValue
    }

    public enum ElleviaLiveStreamStatisticsMode
    {
        /// <summary>
        /// Values are explicit, so reordering the members does not change what is passed across the
        /// native boundary.
        /// </summary>
        lsmAuto = 0,
        lsmUpdtated = 1,
        lsmAsIs = 2,
        lsmReset = 3,
        dummy_LiveStreamStatisticsMode = Int32.MaxValue
    }

    public enum ElleviaM4AResult
    {
        maNoError,
        maNoMPEGVESStream,
        maNoM4A,
        maCorruptedM4A,
        maWrongM4AID,
        maNoRSASignature,
        maWrongRSASignature,
        maAborted = Int32.MaxValue
    }

    /// <summary>
    /// Each state field is meaningful only when its matching Assigned flag is true. When the flag
    /// is false, the state value should be ignored.
    /// </summary>
    public struct ElleviaMediaChannelState
    {
        public UInt64 MediaChannelID;

        // Control Data
        public Boolean videoStateAssigned; // (m_tVideoState != GC_VIDEOSTATE_UNASSIGNED);
        public Boolean inputStateAssigned; // (m_tInputState != GC_INPUTSTATE_UNASSIGNED);
        public Boolean outputStateAssigned; // (m_tOutputState != GC_OUTPUTSTATE_UNASSIGNED);
        public ElleviaVideoState videoState; // m_tVideoState;
        public ElleviaInputState inputState; // m_tInputState;
        public ElleviaOutputState outputState; // m_tOutputState;
    }

    /// <summary>
    /// mcLastAndInvalid comes after the valid classes, so its value (6) equals the number of valid
    /// classes.
    /// </summary>
    public enum ElleviaMediaClass
    {
        mcVideo,
        mcAudio,
        mcReport,
        mcLiveVideo,
        mcLiveAudio,
        mcOutOfBandVideo,
        mcLastAndInvalid
    }

    public enum ElleviaMediaEmulationLevel
    {
        elNone = 0,
        elServer,
        elDrvIntf,
        elDrv,
        dummy_GscMediaEmulationLevel = Int32.MaxValue
    }

    public enum ElleviaMediaHdrFlags
    {
        mhdrNoFlags = 0x0000,
        mhdrConfigMode = 0x0001,
        mhdrDelayedData = 0x0002,
        dummy_TMediaHdrFlags = Int32.MaxValue
    }

    /// <summary>
    /// mmAll and dummy_TMediaMask share the value Int32.MaxValue, so Enum.GetName or ToString may
    /// return either name. mmAll sets every bit except the sign bit, so it covers video, audio and
    /// report as well as any higher bit.
    /// </summary>
    public enum ElleviaMediaMask
    {
        mmNull = 0x0000,
        mmVideo = 0x0001,
        mmAudio = 0x0002,
        mmReport = 0x0004,
        mmAll = Int32.MaxValue,
        /// <summary>
        /// Combined mask: 0x0001 | 0x0002 = 0x0003.
        /// </summary>
        mmAudioVideo = mmVideo | mmAudio,
        dummy_TMediaMask = Int32.MaxValue
    }

    public enum ElleviaMediaTaskMode
    {
        mtmTaskDisabled,
        mtmTaskOnlyDefault,
        mtmTaskUseBoth,
        mtmTaskAutoMode,
        dummy_TMediaTaskMode = Int32.MaxValue
    }

    /// <summary>
    /// The bool return is marshalled as a single byte (U1) instead of the 4-byte Win32 BOOL that is
    /// the default for delegates, so the native caller must read one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool ElleviaMegReaderProgressDelegate(UInt64 Position, UInt64 TotalSize);

    public enum ElleviaModuleChannelMode
    {
        mcmUndefined, // old code mcmUndefined = '0' , indicating no special regulation.
        mcmMain, // type1
        mcmEdgerecording, // type2, output port
        mcmSecondaryChannel // type3, replacement channel
    }

    /// <summary>
    /// The four ntLink members follow the same order as the members of ElleviaLinkIntegrity, one node
    /// type per integrity rule, at offsets 0 to 3 from ntLinkGliStrictIntegrity (14 to 17).
    /// </summary>
    public enum ElleviaNodeType
    {
        ntUnassigned,
        ntNode,
        ntBool,
        ntInt8,
        ntInt16,
        ntInt32,
        ntInt64,
        ntGenerator,
        ntFileTime,
        ntDateTime,
        ntFloat,
        ntDouble,
        ntString,
        ntBytes,
        ntLinkGliStrictIntegrity,
        ntLinkGliSetLinkNull,
        ntLinkGliDeleteLink,
        ntLinkGliDeleteNode,
        ntWideString,
        ntWords,
        /// <summary>Bytes stored in encoded form (a plug-in's password).</summary>
        ntEncoded,
        ntDummy = Int32.MaxValue
    }

    public enum ElleviaOverrideEventRunTime
    {
        eortOverrideRunTime,
        eortDisableRunTime,
        eortDontChange,
        eortDummy = Int32.MaxValue
    }
}
