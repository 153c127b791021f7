/*
 * Declares a callback that managed code implements. It receives a detected camera's info object
 * and CameraType, plus description, IP and MAC strings passed as UTF-16 pointers.
 */
using System;
using Ellevia.CameraFinding;
using System.Runtime.InteropServices;

namespace Ellevia.Wizard
{
	[ComVisible(true)]
    [Guid("FFFFFFFF-AAAA-2002-2014-131000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    public interface IDetectedHardwareCallback 
    {
        [PreserveSig()]
        void NewCameraDetected(ICameraInfo cameraInfo, CameraType cameraType, [MarshalAs(UnmanagedType.LPWStr)] string shortDescription, [MarshalAs(UnmanagedType.LPWStr)] string longDescription, [MarshalAs(UnmanagedType.LPWStr)] string ipAddress, [MarshalAs(UnmanagedType.LPWStr)] string macAddress);
    }
}
