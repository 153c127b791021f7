/*
 * Declares the COM interop contract between managed code and a native camera discovery component.
 * ICameraFinder and ICameraInfo are imported (ComImport), so the native side implements them and
 * managed code calls into them. ICameraInfoEnumeration and INewCameraDataCallback have no
 * ComImport, so managed code implements them and hands them to the finder. GetCameraList reports
 * cameras one at a time through CameraEntry. Previews, resolution lists and change notices reach
 * managed code only through the object passed to SetDataCallback. The enums and SResolution fix
 * the numeric values and memory layout that cross that boundary.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Net;



namespace Ellevia.CameraFinding
{
    /// <summary>
    /// Plain numbers, not bit flags: ALL is the single value 24, and E4 (25) comes after it.
    /// Existing values must stay fixed because they cross the COM boundary as uint. These numbers
    /// differ from CameraVendorType's flags (E2 is 4 here but 0x08 there).
    /// </summary>
    public enum CameraType : uint
    {
        Unknown = 0,
        Sony = 1,
        Axis = 2,
        Topline = 3,
        E2 = 4,
        P1 = 5,
        Onvif = 6,
        AVision = 7,
        E3 = 8,
        GNSD = 9,
        EcoLine = 10,
        Basler = 11,
        Bosch = 12,
        Dahua = 13,
        Dynacolor = 14,
        Hikvision = 15,
        Jvc = 16,
        Panasonic = 17,
        Pelco = 18,
        Samsung = 19,
        Siqura = 20,
        Vivotek = 21,
        MDNS = 22,
        SSDP = 23,
        ALL = 24,
        E4 = 25
    };

    /// <summary>
    /// Only the first two members have explicit values; the rest count on, so ChangeFailed = 2,
    /// NewCameraDetected = 3 and CredentialsValid = 4. Inserting a member in the middle would shift
    /// them.
    /// </summary>
    public enum CameraChangeNotifications : uint
    {
        Removed = 0,
        NewIPAddress = 1,
        ChangeFailed,
        NewCameraDetected,
        CredentialsValid
    };

    /// <summary>
    /// Sequential layout with two 32-bit fields gives 8 bytes per element, which is how a native
    /// array of these is read in ResolutionVector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SResolution
    {
        public UInt32 Width;
        public UInt32 Height;
    };


    /// <summary>
    /// With InterfaceIsIUnknown, the order of declaration is the vtable order, so members cannot be
    /// reordered, inserted or removed (the obsolete method included) without calling the wrong
    /// native slot.
    /// </summary>
    [ComVisible(true)]
    [ComImport]
    [Guid("FFFFFFFF-AAAA-2102-2014-095100000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraInfo
    {
        /// <summary>
        /// PreserveSig returns the native result directly; no HRESULT is checked, so native
        /// failures never become managed exceptions.
        /// </summary>
        [PreserveSig()]
        CameraType CameraType();

        /// <summary>
        /// For BStr returns, the marshaller converts the BSTR to a managed string and frees the
        /// native copy.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CameraName();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IPAddress();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SubnetMask();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Gateway();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FirmwareVersion();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Model();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MacAddress();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Username();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Password();

        /// <summary>
        /// I1 marshals bool as one byte, not the four-byte Win32 BOOL that is the default.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool DhcpActive();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PluginName();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool ManuallyAdded();

        /// <summary>
        /// Unlike the newer setters below, which take BStr, this one passes strings as LPWStr, as
        /// pointers to temporary UTF-16 copies.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool obsolete_SetNewCameraNetworkSettings([MarshalAs(UnmanagedType.I1)] bool dhcp, [MarshalAs(UnmanagedType.LPWStr)] string staticIp, [MarshalAs(UnmanagedType.LPWStr)] string subnetMask, [MarshalAs(UnmanagedType.I1)] bool useDefaultUserCredentials, [MarshalAs(UnmanagedType.LPWStr)] string userNameConnect, [MarshalAs(UnmanagedType.LPWStr)] string password);

        [PreserveSig()]
        void SetUserInfo([MarshalAs(UnmanagedType.BStr)] string userNameConnect, [MarshalAs(UnmanagedType.BStr)] string password);

        [PreserveSig()]
        void SetCameraIPSettings([MarshalAs(UnmanagedType.BStr)] string ipAddress, [MarshalAs(UnmanagedType.BStr)] string subnetMask, [MarshalAs(UnmanagedType.I1)] bool dhcpMode, [MarshalAs(UnmanagedType.BStr)] string gateway);

        [PreserveSig()]
        uint IPCDiscoverMethode();

        /// <summary>
        /// Returned as ulong, the type of the CameraVendorType flag constants, so it can be masked
        /// with them using bitwise AND.
        /// </summary>
        [PreserveSig()]
        ulong IPCameraVendorType();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool IPChangeable();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool GatewayChangeable();

        [PreserveSig()]
        uint CredentialsStatus();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IPCameraVendorDisplayName();

    };

    [ComVisible(true)]
    [ComImport]
    [Guid("FFFFFFFF-AAAA-1806-2014-140000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraFinder
    {
        [PreserveSig()]
        void StartCameraStreamingByMac([MarshalAs(UnmanagedType.LPWStr)] string macAddress);

        [PreserveSig()]
        void AddIPToDeterminationList([MarshalAs(UnmanagedType.LPWStr)] string IP);

        /// <summary>
        /// The list is not returned. The finder calls CameraEntry on the given object for each
        /// camera it reports.
        /// </summary>
        [PreserveSig()]
        void GetCameraList(ICameraInfoEnumeration cameraListCallback);

        [PreserveSig()]
        void SetDataCallback(INewCameraDataCallback dataCallback);

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool ChangeCameraSettings(ICameraInfo cameraInfo);

        [PreserveSig()]
        void RefreshCameraList();

        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.I1)]
        bool SetCredentialsSettingsForAllNotValid(ICameraInfo cameraInfo);
    };

    /// <summary>
    /// Without ComImport, the managed class that implements this is exposed to native code through
    /// a COM callable wrapper.
    /// </summary>
    [ComVisible(true)]
    [Guid("FFFFFFFF-AAAA-2002-2014-131000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraInfoEnumeration
    {
        [PreserveSig()]
        void CameraEntry(ICameraInfo cameraInfo);
    }

    [ComVisible(true)]
    [Guid("FFFFFFFF-AAAA-3006-2014-135600000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewCameraDataCallback
    {
        /// <summary>
        /// Only a raw pointer and a 64-bit byte count arrive. No marshalling copies the image, so
        /// reading it means copying from the pointer, for example with Marshal.Copy.
        /// </summary>
        [PreserveSig()]
        void NewPreviewImage(IntPtr imageFirstByte, UInt64 imageDataSize, [MarshalAs(UnmanagedType.BStr)] string macAddress);

        /// <summary>
        /// SizeParamIndex = 2 counts parameters from zero (macAddress 0, resolutionList 1, size 2).
        /// For example, size = 3 makes the marshaller read three SResolution elements, 24 bytes.
        /// </summary>
        [PreserveSig()]
        void ResolutionVector([MarshalAs(UnmanagedType.BStr)] string macAddress, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] SResolution[] resolutionList, UInt64 size);

        [PreserveSig()]
        void NewCameraInformation(CameraChangeNotifications whatChanged, ICameraInfo cameraInfo, CameraType cameraType);
    }
};
