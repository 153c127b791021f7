/*
 * Managed bindings to a native VCA library: the P/Invoke factories in VCAClientDll return COM
 * objects through out parameters, and the ComImport interfaces below give the vtable layouts
 * through which those objects are then called. The types connect as follows: a motion-privacy
 * parameter set is filled by its setters and AddPrivacyArea, then handed to the motion-privacy
 * object through SetParameterSet. Events built by CreateVCAEvent go in arrays to NotifyActions on
 * a drawing object. Every method here marks its marshaling explicitly, so each argument keeps a
 * fixed native width and encoding.
 */
namespace VCA
{
    using System;
    using System.Runtime.InteropServices;
    using GLibNET;
    using GLibNET.Utils;
    using ALVEZO.Ellevia.PLC;
    using VCA.FishEyeAPI;

    /// <summary>
    /// Static holder for the native factory exports. Each factory's int result is handed back
    /// unchecked, so callers must test it before using the out object.
    /// </summary>
    public class VCAClientDll
    {
        [DllImport("ElleviaVCA.dll", PreserveSig = true)]
        public static extern Int32 CreateMotionPrivacyParameterSetObject(out IVCAMotionPrivacyParameterSet returnPointer);

        [DllImport("ElleviaVCA.dll", PreserveSig = true)]
        public static extern int CreateMotionPrivacyCallbackObject(out IVCAMotionPrivacy returnPointer);

        [DllImport("ElleviaVCA.dll", PreserveSig = true)]
        public static extern int CreateGTectDrawObject(out IVCAGTectDraw returnPointer);

        [DllImport("ElleviaVCA.dll", PreserveSig = true)]
        public static extern Int32 CreateGTectDrawObject_2(out IVCAGTectDraw_2 returnPointer);

        /// <summary>
        /// Overload picked by the static type of Action. This one passes it as a raw pointer-sized
        /// value. Time goes by ref, so the native side receives the address of the caller's
        /// TGLibDateTime.
        /// </summary>
        [DllImport("ElleviaVCA.dll")]
        public static extern int CreateVCAEvent(
            ref TGLibDateTime Time,
            [MarshalAs(UnmanagedType.SysInt)] IntPtr Action,
            out IVCAEvent returnPointer);

        /// <summary>
        /// Same export, but Action is marshaled as a COM interface pointer to the IGCoreAction
        /// object instead of a raw address.
        /// </summary>
        [DllImport("ElleviaVCA.dll")]
        public static extern int CreateVCAEvent(
            ref TGLibDateTime Time,
            [MarshalAs(UnmanagedType.Interface)] IGCoreAction Action,
            out IVCAEvent returnPointer);

        /// <summary>
        /// The code crosses as an unsigned 32-bit value. The result is read as a single byte rather
        /// than the default four-byte Win32 BOOL.
        /// </summary>
        [DllImport("ElleviaVCA.dll")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool IsGTectNeededActionCode([MarshalAs(UnmanagedType.U4)] uint ActionCode);



        /// <summary>
        /// The object comes back typed as IFishEyeDewrap. Casting it to IFishEyeDewrap2 makes the
        /// runtime query for that interface's GUID, which succeeds only if the native object
        /// implements it.
        /// </summary>
        [DllImport("ElleviaVCA.dll")]
        public static extern int CreateFishEyeUnwrapCallbackObject(out IFishEyeDewrap returnPointer);

        /// <summary>
        /// XMLSetup is optional and is sent as a UTF-16 string. Leaving it at its default passes a
        /// null pointer.
        /// </summary>
        [DllImport("ElleviaVCA.dll")]
        public static extern int CreateFishEyeUnwrapSettingsObject(out IFishEyeDewarpSettings returnPointers, [MarshalAs(UnmanagedType.LPWStr)] String XMLSetup = null);        
    }

    /// <summary>
    /// Values reach SetBlurringMode as their plain int. The numbering 0, 1, 4 must match the native
    /// side, so renumbering members changes what is sent.
    /// </summary>
    public enum CPZBlurringMode
    {
        cbmBlack = 0,
        cbmBlur = 0x00000001,
        cbmPixelise = 0x00000004,
        cbmDummy = Int32.MaxValue
    };

    /// <summary>
    /// Built by CreateVCAEvent and passed in arrays to the drawing interfaces' NotifyActions.
    /// </summary>
    [ComImport]
    [GuidAttribute("1AB39A61-2AD8-44E0-9640-E3180A126931")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAEvent
    {
        /// <summary>
        /// The start time crosses the boundary as a native date value and is turned into a boxed
        /// DateTime (a custom marshaler takes no unboxed value type) by the custom marshaler from
        /// GLIBClassLib; the assembly name and version in the string must resolve at run time or
        /// the call fails.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "GLibNET.DateTimeMarshaler, GLIBClassLib, Version=6.0.0.49, Culture=neutral, PublicKeyToken=null")]
        object GetStartTime();

        /// <summary>
        /// Pointer-sized, the same width as the IntPtr Action taken by CreateVCAEvent.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.SysInt)]
        IntPtr GetAction();
    };

    /// <summary>
    /// Methods are declared in native vtable order after IUnknown. Reordering them would route
    /// calls to the wrong slots.
    /// </summary>
    [ComImport]
    [GuidAttribute("2F9D20D2-FA7F-42A6-BB83-A3B4D96ED8F8")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAGTectDraw
    {

        /// <summary>
        /// The channel ID is marshaled as a signed 64-bit value.
        /// </summary>
        [PreserveSig]
        void Initialize([MarshalAs(UnmanagedType.I8), In] long MediaCannelID);

        [PreserveSig]
        void NotifyAction([MarshalAs(UnmanagedType.SysUInt), In] IntPtr Action);

        /// <summary>
        /// Lenght carries the element count of Events. SizeParamIndex = 1 ties the array to that
        /// zero-based second parameter, so Lenght must equal Events.Length.
        /// </summary>
        [PreserveSig]
        void NotifyActions(
            ref TGLibDateTime ActTime,
            [MarshalAs(UnmanagedType.U4), In] uint Lenght,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] IVCAEvent[] Events);

        /// <summary>
        /// Sent as one byte, not the four-byte BOOL that bool marshals to by default.
        /// </summary>
        [PreserveSig]
        void SetDrawingsActive([MarshalAs(UnmanagedType.U1), In] bool bSetActive);

        /// <summary>
        /// Width and height are unsigned 32-bit values.
        /// </summary>
        [PreserveSig]
        void SetClientRect([MarshalAs(UnmanagedType.U4), In] uint Width, [MarshalAs(UnmanagedType.U4), In] uint Height);
	};

    /// <summary>
    /// A ComImport interface does not inherit its base's vtable slots, so the five base methods are
    /// redeclared with new in the same order to keep the layout identical.
    /// </summary>
    [ComImport]
    [GuidAttribute("D52B93D1-B210-49DD-8E3F-308291EA9E27")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAGTectDraw_2 : IVCAGTectDraw
    {
        [PreserveSig]
        new void Initialize([MarshalAs(UnmanagedType.I8), In] long MediaCannelID);

        [PreserveSig]
        new void NotifyAction([MarshalAs(UnmanagedType.SysUInt), In] IntPtr Action);

        [PreserveSig]
        new void NotifyActions(
            ref TGLibDateTime ActTime,
            [MarshalAs(UnmanagedType.U4), In] uint Lenght,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] IVCAEvent[] Events);

        [PreserveSig]
        new void SetDrawingsActive([MarshalAs(UnmanagedType.U1), In] bool bSetActive);

        [PreserveSig]
        new void SetClientRect([MarshalAs(UnmanagedType.U4), In] uint Width, [MarshalAs(UnmanagedType.U4), In] uint Height);
        
        /// <summary>
        /// Occupies the sixth slot after IUnknown, directly after the redeclared base methods.
        /// Inserting anything before it breaks the call.
        /// </summary>
        [PreserveSig]
        void SetGlobalNumber([MarshalAs(UnmanagedType.U4), In] uint MCGlobalNumber);
    };

    /// <summary>
    /// Obtained from CreateMotionPrivacyCallbackObject.
    /// </summary>
    [ComImport]
    [GuidAttribute("74F46642-112B-42A4-8A00-D8C07552385A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAMotionPrivacy
    {
        [PreserveSig]
        void SetDebugMode([In] int Mode);

        /// <summary>
        /// Sends the CPZBlurringMode value as its underlying int.
        /// </summary>
        [PreserveSig]
        void SetBlurringMode([In] CPZBlurringMode BlurMode);

        [PreserveSig]
        void SetRatioOneMeter([In] double dRatioOneMeter);

        [PreserveSig]
        void SetAssumeValue([In] double dAssumeValue);

        [PreserveSig]
        void SetResponsivityValue([In] double dResponsivityValue);

        /// <summary>
        /// Both XML setters pass UTF-16 strings.
        /// </summary>
        [PreserveSig]
        void SetXMLSetup([In, MarshalAs(UnmanagedType.LPWStr)] String XMLString);

        [PreserveSig]
        void SetXMLRegistry([In, MarshalAs(UnmanagedType.LPWStr)] String XMLString);
        
        /// <summary>
        /// Takes an object from CreateMotionPrivacyParameterSetObject, typically configured through
        /// its own setters first.
        /// </summary>
        [PreserveSig]
        void SetParameterSet([In] IVCAMotionPrivacyParameterSet paramSet);
        
        /// <summary>
        /// Two UTF-16 XML strings and two one-byte flags, in this fixed order.
        /// </summary>
        [PreserveSig]
        void SetGSCPrivacyMasking(
            [In, MarshalAs(UnmanagedType.LPWStr)]   String GscClientPrivacySettings_XMLString,
            [In, MarshalAs(UnmanagedType.LPWStr)]   String GscADPZ_XMLString,
            [In, MarshalAs(UnmanagedType.U1)]       bool   MotionPrivacyEnabled,
            [In, MarshalAs(UnmanagedType.U1)]       bool   ClientPrivacyEnabled);
    };


    /// <summary>
    /// Defines modes used in static masking.
    /// </summary>
    public enum PrivacyMaskingStaticMaskingMode
    {
        /// <summary>
        /// Unspecified default.
        /// </summary>
        MaskingMode_Unspec = 0x7fffffff,

        /// <summary>
        /// Static zones will blacked out.
        /// </summary>
        MaskingMode_Black = 0,

        /// <summary> 
        /// Static zones will 'blurred' out by using the specified imaging filter.
        /// </summary>
        MaskingMode_PrivacyImagingFilter = 1
    }

    /// <summary>
    /// Defines the different privacy masking zones.
    /// </summary>
    public enum PrivacyPolygonType
    {
        /// <summary>
        /// Default invalid.
        /// </summary>
        PrivacyZone_Unspec = 0,
        
        /// <summary>
        /// This static region.
        /// </summary>
        PrivacyZone_Static,

        /// <summary>
        /// This is a motion region. Allow any motion within this region.
        /// </summary>
        PrivacyZone_Motion,

        /// <summary>
        /// This is a never region.
        /// </summary>
        PrivacyZone_Never
    }


    /// <summary>
    /// Overlaying filters used to desensitize privacy masking zones. 
    /// </summary>
    public enum PrivacyMaskingPrivacyImagingFilter
    {
        /// <summary>
        /// Unspecified.
        /// </summary>
        ImagingFilter_Unspec = 0x7fffffff,

        /// <summary>
        /// Implement 'pixelised' filter.
        /// </summary>
        ImagingFilter_Pixelised = 0,

        /// <summary>
        /// Implement 'blurred' filter
        /// </summary>
        ImagingFilter_Blur
    }


    /// <summary>
    /// Filled through its setters and AddPrivacyArea, then passed to
    /// IVCAMotionPrivacy.SetParameterSet.
    /// </summary>
    [ComImport]
    [GuidAttribute("BFFE35E0-B5E9-4D1E-8694-472EA12409D4")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAMotionPrivacyParameterSet
    {
        [PreserveSig]
        void SetInitialValues();
        
        /// <summary>
        /// The enum crosses as its int value, so ImagingFilter_Unspec reaches the native side as
        /// 0x7fffffff and ImagingFilter_Pixelised as 0.
        /// </summary>
        [PreserveSig]
        void SetImagingFilter([In] PrivacyMaskingPrivacyImagingFilter Filter);
        
        /// <summary>
        /// As with the filter, MaskingMode_Unspec is sent as 0x7fffffff and MaskingMode_Black as 0.
        /// </summary>
        [PreserveSig]
        void SetStaticMaskingMode([In] PrivacyMaskingStaticMaskingMode Mode);
        
        /// <summary>
        /// These three double setters have the same signatures as the ones on IVCAMotionPrivacy.
        /// </summary>
        [PreserveSig]
        void SetRatioOneMeter([In] double RatioOneMeter);
        
        [PreserveSig]
        void SetAssumeValue([In] double AssumeValue);
        
        [PreserveSig]
        void SetResponsivityValue([In] double ResponsivityValue);

        /// <summary>
        /// SizeParamIndex = 2 points at Lenght, the third parameter, which supplies the point count.
        /// </summary>
        [PreserveSig]
        void AddPrivacyArea(
            [In] PrivacyPolygonType type,
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] float[,] polyPoints,
            [In, MarshalAs(UnmanagedType.U4)] uint Lenght);
    }
}
