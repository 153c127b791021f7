/*
 * Declares IUnknown-based COM interfaces with fixed GUIDs, together with the enums that label
 * messages and parameters passing through them. IGCoreMessage lets managed code read a message's
 * MessageClass and get the message out as two text forms or as a byte buffer.
 * IGCoreParameterEnumerator receives a parameter's name pointer with its ParameterType and
 * ParameterFlag. ParameterFlag links parameters to the enums in PLC.Enums by name, and
 * ParameterDatabaseFlag is a bit set. Nothing here keeps state; the GUIDs and the method order are
 * what bind these declarations to their native counterparts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.PLC
{
    #region Core
    #region Objects related to Assembly
    /// <summary>
    /// The interface derives from IUnknown and has a fixed GUID. Native code binds to it through
    /// that GUID and through the order of its vtable slots, so changing the GUID, or inserting
    /// methods before Enumerate, breaks the binding.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("685B9CDD-3909-46F4-9B8B-CFD81F4B7F68")]
    public interface IGCoreParameterEnumerator
    {
        /// <summary>
        /// name arrives as a raw IntPtr, not a marshalled string, so an implementation has to read
        /// the characters itself. parameterType and parameterFlag are plain Int32 values and may
        /// hold numbers outside the declared members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig)]
        void Enumerate (IntPtr name, ParameterType parameterType, ParameterFlag parameterFlag);
    };
    #endregion

    #region Objects related to Messages
    /// <summary>
    /// The method order here is the vtable order. GetMessageClass, the two text writers and
    /// WriteToBinBuffer must stay in this sequence.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("714596EB-24D2-43BB-A3E2-1FA78B5BEC09")]
    public interface IGCoreMessage
    {
        /// <summary>
        /// With PreserveSig, the native return value is this Int32 class code itself, not an
        /// HRESULT that the runtime would check and turn into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        MessageClass GetMessageClass ();

        /// <summary>
        /// For an out BStr, the marshaller copies the native BSTR into a new managed string and
        /// frees the native one. A null BSTR arrives as a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void WriteToTextInternal ([MarshalAs(UnmanagedType.BStr)] out string output);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void WriteToTextPlain ([MarshalAs(UnmanagedType.BStr)] out string output);

        /// <summary>
        /// SizeParamIndex=1 refers to the zero-based second parameter, size. After the call, the
        /// marshaller reads that count and copies that many bytes into a new managed array, so size
        /// 16 gives output.Length == 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void WriteToBinBuffer ([MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)]  out byte[] output, out Int32 size);
    }

    
    /// <summary>
    /// The class codes run 0 to 6 without gaps. Unavailable at 0 is the default value.
    /// </summary>
    public enum MessageClass : int
    {
        Unavailable         = 0,
        GscAction           = 1,
        GscMatchAction      = 2,
        ElleviaAction           = 3,
        ElleviaMatchAction      = 4,
        ElleviaStateQuery       = 5,
        ElleviaStateAnswer      = 6
    }
    #endregion

    #region Objects related to Core Parameter List

    /// <summary>
    /// The codes run 0 to 42 without gaps. Unavailable at 0 is what an unset view reads as.
    /// </summary>
    public enum ParameterView : int
    {
        Unavailable                 =   0,
        UserName                    =   1,
        DeviceType                  =   2,
        DeviceName                  =   3,
        VideoInput                  =   4,
        VideoOutput                 =   5,
        InputContact                =   6,
        OutputContact               =   7,
        PTZHead                     =   8,
        TimeRange                   =   9,
        Event                       =  10,
        AudioInput                  =  11,
        AudioOutput                 =  12,
        ADParameterSet              =  13,
        VMDParameterSet             =  14,
        WindowsError                =  15,
        DeviceSubType               =  16,
        ForeignKey                  =  17,
        SVParameterSet              =  18,
        ObtrackParameterSet         =  19,
        ABDestination               =  20,
        ABSchedule                  =  21,
        HardwareModule              =  22,
        CameraProfile               =  23,
        GTectParameterSet           =  24,
        ImexDestination             =  25,
        ABSource                    =  26,
        AILogicRule                 =  27,
        ChannelNumber               =  28,
        MultilineString             =  29,
        CPAParameterSet             =  30,
        SequenceQuad                =  31,
        ComponentQuad               =  32,
        OpenFileName                =  33,
        OpenFolder                  =  34,
        OpenTextFile                =  35,
        Executable                  =  36,
        PrinterID                   =  37,
        HALElement                  =  38,
        PadelAPI                    =  39,
        AILogicTestCase             =  40,
        PadelAPIExecutable          =  41,
        KvsParameterSet             =  42,
    }

    /// <summary>
    /// These are the value-type codes passed to IGCoreParameterEnumerator.Enumerate as its second
    /// argument. They run 0 to 12, with Unavailable at 0.
    /// </summary>
    public enum ParameterType : int
    {
        Unavailable                 =  0,
        Boolean                     =  1,
        Numeric32Bit                =  2,
        Numeric64Bit                =  3,
        NumericFloat                =  4,
        String                      =  5,
        DateTime                    =  6,
        Guid                        =  7,
        EventType                   =  8,
        MediaChannel                =  9,
        Resource                    =  10,
        Rect                        =  11,
        VideoResultDataSet          =  12
    }

    /// <summary>
    /// This enum is not [Flags]. Each entry above Unavailable is named Enum followed by the name of
    /// an enum in PLC.Enums. The values have gaps (4105, 4108 and 4109 are missing, among others),
    /// so look entries up by name rather than computing them from an offset.
    /// </summary>
    public enum ParameterFlag : int
    {
        Unavailable                        =   0,
        /// <summary>
        /// Enum and EnumDigitalInputState share the value 4096, so they are equal. ToString on 4096
        /// may return either name, and a switch cannot use both as case labels. Every enum-bound
        /// entry is 4096 or higher.
        /// </summary>
        Enum                               =  4096,
        EnumDigitalInputState              =  4096,
        EnumDigitalOutputState             =  4097,
        EnumVideoSignalNorm                =  4098,
        EnumVideoSignalType                =  4099,
        EnumVideoInterlaceType             =  4100,
        EnumADArea                         =  4101,
        EnumVMDGroup                       =  4102,
        EnumSystemLED                      =  4103,
        EnumVideoSensorKind                =  4104,
        EnumUserLoginFailureCode           =  4106,
        EnumPlcMessageSource               =  4107,
        EnumPlcMessageCode                 =  4110,
        EnumPlcViewerAlarmQueueSelection   =  4114,
        EnumABCapacityWarning              =  4115,
        EnumPlcDatabaseStatus              =  4118,
        EnumSystemKey                      =  4120,
        EnumVMDCycle                       =  4121,
        EnumSafebagStep                    =  4122,
        EnumPlcViewerPlayMode              =  4126,
        EnumPlcViewerAlarmPlayMode         =  4129,
        EnumPlcViewerAlarmState            =  4131,
        EnumPlcImageExportType             =  4133,
        EnumPlcDatabaseRing                =  4134,
        EnumPlcPluginError                 =  4135,
        EnumPlcClientType                  =  4136,
        EnumPlcFRCNotification             =  4138,
        EnumPlcResourceKind                =  4140,
        EnumPlcResourceChangeKind          =  4142,
        EnumPlcPOSStatus                   =  4144,
        EnumPlcNPRRestriction              =  4145,
        EnumPlcSpecialConstants            =  4146,
        EnumPlcPluginState                 =  4147,
        EnumPlcPumpStatus                  =  4148,
        EnumPlcDayNightMode                =  4149,
        EnumPlcBacklightMode               =  4150,
        EnumPlcTorvozoControl              =  4151,
        EnumPlcTorvozoMsgCodeEntry         =  4152,
        EnumPlcTorvozoMsgCodeExit          =  4154,
        EnumHTTPCommandType                =  4155,
        EnumPlcTorvozoMsgCodeTransaction   =  4156,
        EnumPlcExportMarker                =  4158,
        EnumPlcBackupFormat                =  4159,
        EnumPlcExportSuccess               =  4160,
        EnumPlcExportAbort                 =  4161,
        EnumFRGender                       =  4162,
        EnumPlcLpsStatus                   =  4163,
        EnumPlcSceneStoreModificationType  =  4164,
        EnumGTectAlarmReason               =  4165,
        EnumGTectClientVCAType             =  4166,
        EnumTrafficDirection               =  4167,
        EnumPPAlarmState                   =  4168,
        EnumPPCableKind                    =  4169,
        EnumPPSensorKind                   =  4170,
        EnumIPSwitchOps                    =  4171,
        EnumZoomDirection                  =  4172,
        EnumE2VCAEventType                 =  4173,
        EnumLPRColor                       =  4174,
        EnumLPRPlateSize                   =  4175,
        EnumIODeviceType                   =  4176,
        EnumLenelAccessResult              =  4181,
        EnumLenelEventType                 =  4182,
        EnumLenelEventID                   =  4185,
        EnumSMSRequestType                 =  4186,
        EnumSMSDoorState                   =  4187,
        EnumSMSAccessResult                =  4188,
        EnumSMSCardReaderError             =  4189,
        EnumSMSOperatorStatus              =  4190,
        EnumSMSIOStatus                    =  4191,
        EnumSMSSystemStatus                =  4192,
        EnumSMSInterComInformation         =  4193,
        EnumVCAType                        =  4194,
        EnumCANBusDataType                 =  4195,
        EnumCounterType                    =  4196,
        EnumCounterStatus                  =  4197,
        EnumTemperatureState               =  4198,
        EnumTemperatureUnit                =  4199,
        EnumKeepAliveDeviceType            =  4200,
        EnumFailoverState                  =  4201,
        EnumFRIDClass                      =  4202,
        EnumVehicleStatus                  =  4203,
        EnumVCATriggerType                 =  4204
    }

    /// <summary>
    /// Each named bit is a distinct power of two, from 1 (bit 0) to 524288 (bit 19), so values
    /// combine with |. For example, Int32_A | String_A | FirstUser = 1 + 256 + 65536 = 65793, and
    /// ToString prints "Int32_A, String_A, FirstUser".
    /// </summary>
    [Flags]
    public enum ParameterDatabaseFlag : int
    {
        /// <summary>
        /// Unavailable and None are both 0, so they are the same value. HasFlag with either one
        /// returns true for every value, and a zero value may print as either name.
        /// </summary>
        Unavailable   =   0,
        None          =   0,
        /// <summary>
        /// Int32, Int64 and String each get four slots, A to D, while Double and Time get only A
        /// and B. The slots fill bits 0 to 15.
        /// </summary>
        Int32_A       =   1,
        Int32_B       =   2,
        Int32_C       =   4,
        Int32_D       =   8,
        Int64_A       =  16,
        Int64_B       =  32,
        Int64_C       =  64,
        Int64_D       = 128,
        String_A      = 256,
        String_B      = 512,
        String_C      = 1024,
        String_D      = 2048,
        Double_A      = 4096,
        Double_B      = 8192,
        Time_A        = 16384,
        Time_B        = 32768,
        /// <summary>
        /// The four bits from FirstUser upward sit above every slot bit. Masking with 0xFFFF keeps
        /// only the slots: 65793 &amp; 0xFFFF = 257, which is Int32_A | String_A.
        /// </summary>
        FirstUser     = 65536,
        SecondUser    = 131072,
        WindowsHost   = 262144,
        WindowsUser   = 524288
    }

    #endregion
    #endregion

}
