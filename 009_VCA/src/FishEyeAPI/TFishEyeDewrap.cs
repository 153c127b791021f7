namespace VCA.FishEyeAPI
{
    using System;
    using System.Runtime.InteropServices;


    
    /// <summary>
    /// Enums in this file end with a member at Int32.MaxValue so their native counterparts are
    /// forced to four bytes; the other values count up from 0 and must keep their order.
    /// </summary>
    public enum View
    {
        fevBoard = 0,
        fevDouble,
        fevPTZ,
        fevQuad,
        fevUnknown = Int32.MaxValue
    };

    /// <summary>
    /// Values are positional; inserting a lens type shifts every later value and breaks agreement
    /// with the native library.
    /// </summary>
    public enum LensTypes
    {
        felUniversal = 0,
        felImmerVisionA0StarStarV,
        felImmerVisionA1UST,
        felImmerVisionA8TRT,
        felImmerVisionB0QQV,
        felImmerVisionB4QQV,
        felImmerVisionB5SST,
        felImmerVisionB6SST,
        felImmerVisionAutoDetect,  
        felUnknown = Int32.MaxValue
    };

    public enum AreaZoomDirection
    {
        fezIn = 0,
        fezOut,
        fezNone,
        fezUnknown = Int32.MaxValue
    };

    public enum InstallationPosition
    {
        feiCeiling = 0,
        feiGround,
        feiWall,
        feiUnknown = Int32.MaxValue
    };

    /// <summary>
    /// PTZ commands are passed by index, for example fepTiltUp is 3; stop commands sit between the
    /// movement pairs and must stay in place.
    /// </summary>
    public enum PTZCommands
    {
        fepPanLeft = 0,
        fepPanRight,
        fepPanStop,
        fepTiltUp,
        fepTiltDown,
        fepTiltStop,
        fepZoomIn,
        fepZoomOut,
        fepZoomStop,
        fepUnknown = Int32.MaxValue
    };


    /// <summary>
    /// A FishEye calculation object embedded as COM object.
    /// </summary>
    [ComImport]
    [Guid("1ED4B839-52D4-4397-B2E4-5C900FD65B5D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IFishEyeDewrap
    {
        /// <summary>
        /// Set the view to display on the main surface.
        /// Can be one of Board, Double, PTZ or Quad
        /// </summary>
        [PreserveSig]
        void SetView(View View);

        /// <summary>
        /// Setup section for fish eye as XML string. That is referring to a IFishEyeDewarpSettings interface and 
        /// its ParseXMLSetupW method.
        /// </summary>
        [PreserveSig]
        void SetSetup([MarshalAs(UnmanagedType.LPWStr)] string Setup);
        
        /// <summary>
        /// Command parameters are index based - panleft is command 0, panright is command 1, etc.
        /// 1024 speed levels in total (-511 to +511)
        /// Index of view that should be influenced by the commands (clients are encouraged to always call
        /// 'PTZ' with value 0 for this parameter, which will address the view that is supposed to be influenced     
        /// most often. This will make handling camera models more easy.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool PTZ( PTZCommands Command, int Speed, int ViewNumber);
        

        /// <summary>
        /// Only available for immervision Lens type(s)
        /// Pan, tilt, zoom parameters are supposed to be 'absolute'. Same method usage as with function 'PTZ'. Index determines which of multiple view shall be addressed.
        /// In case of static installation, there will be only one virtual camera; in case of double installation, the second virtual camera is Index = 1.
        /// </summary>        
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GoToAbsolutePosition(int Pan, int Tilt, int Zoom, int ViewNumber);

        /// <summary>
        /// Only available for immervision Lens type(s)
        /// Pan, tilt, zoom settings  of previously addressed virtual camera.
        /// Index determines which of multiple views shall be addressed. In a static installation, there will be only one 
        /// virtual camera; in a double installation, the second virtual camera is Index = 1..
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAbsolutePosition(out int Pan, out int Tilt, out int Zoom, int ViewNumber);
    };

    /// <summary>
    /// A FishEye calculation object embedded as COM object.
    /// </summary>
    [ComImport]
    [Guid("E8912B2B-13EF-4290-9F76-A26634D3D4CE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IFishEyeDewrap2 : IFishEyeDewrap
    {
        /// <summary>
        /// Set the view to display on the main surface.
        /// Can be one of Board, Double, PTZ or Quad
        /// </summary>
        [PreserveSig]
        new void SetView(View View);

        /// <summary>
        /// Setup section for fish eye as XML string. That is referring to a IFishEyeDewarpSettings interface and 
        /// its ParseXMLSetupW method.
        /// </summary>
        [PreserveSig]
        new void SetSetup([MarshalAs(UnmanagedType.LPWStr)] string Setup);

        /// <summary>
        /// Command parameters are index based - panleft is command 0, panright is command 1, etc.
        /// 1024 speed levels in total (-511 to +511)
        /// Index of view that should be influenced by the commands (clients are encouraged to always call
        /// 'PTZ' with value 0 for this parameter, which will address the view that is supposed to be influenced     
        /// most often. This will make handling camera models more easy.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool PTZ(PTZCommands Command, int Speed, int ViewNumber);


        /// <summary>
        /// Only available for immervision Lens type(s)
        /// Pan, tilt, zoom parameters are supposed to be 'absolute'. Same method usage as with function 'PTZ'. Index determines which of multiple view shall be addressed.
        /// In case of static installation, there will be only one virtual camera; in case of double installation, the second virtual camera is Index = 1.
        /// </summary>        
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GoToAbsolutePosition(int Pan, int Tilt, int Zoom, int ViewNumber);

        /// <summary>
        /// Only available for immervision Lens type(s)
        /// Pan, tilt, zoom settings  of previously addressed virtual camera.
        /// Index determines which of multiple views shall be addressed. In a static installation, there will be only one 
        /// virtual camera; in a double installation, the second virtual camera is Index = 1..
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetAbsolutePosition(out int Pan, out int Tilt, out int Zoom, int ViewNumber);

        /// <summary>
        /// Immervision lens type(s) only - Zoom to a 'rectangular' area in a view For statically installed fish eyes there is only one view - 
        /// for dual installations there are two such 'virtual' views. One of the two has to be
        /// specified as ViewNumber.input values are normalized values = 0..1024
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GoToZoomArea(float CenterX, float CenterY, float Size, AreaZoomDirection ZoomDirection, int ViewNumber);



    };



    /// <summary>
    /// A FishEye object used to calculater FishEye settings embedded as COM object.
    /// Setting are usually passed with XML string as parameter.
    /// </summary>
    [ComImport]
    [Guid("ABE8CEC8-6F7F-41C8-859B-2E74FF991BA3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IFishEyeDewarpSettings
    {
        /// <summary>
        /// Parses the Fish eye setup provided as unicode string.
        /// </summary>
        /// <param name="Setup">Fish eye specification as UTF-16 XML data.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ParseXMLSetupW([MarshalAs(UnmanagedType.LPWStr)] string Setup);

        /// <summary>
        /// Parses the Fish eye setup provided as UTF-8 string.
        /// </summary>
        /// <param name="Setup">Fish eye specification as UTF-8 XML data.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ParseXMLSetupUTF8([MarshalAs(UnmanagedType.LPStr)] string Setup);
        
        /// <summary>
        /// Returned as a four-byte enum value; a value outside the listed members can still arrive
        /// and should be handled as unknown.
        /// </summary>
        [PreserveSig]
        LensTypes GetLensType();


        [PreserveSig]
        InstallationPosition GetInstallationPosition();

  
        [PreserveSig]
        View GetDefaultView();
 

        /// <summary>
        /// One-byte bool return, matching the native signature.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetEFlip();

        /// <summary>
        /// All three values are written by the native side; the units are whatever the parsed setup
        /// uses.
        /// </summary>
        [PreserveSig]
        void GetFishEyePosition(out float Radius, out float X, out float Y);

        [PreserveSig]
        float GetCorrectionAngle();
    };
}
