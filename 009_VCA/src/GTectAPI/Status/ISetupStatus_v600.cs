using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VCA.GTectAPI.Status
{
    /// <summary>
    /// Interface that represents the camera. Containing the state of the Media Channel and its Serive GUID, mode flags and for statistical purposes, mode counters. 
    /// </summary>
    [Guid("CA45A0BF-56C5-47CC-BC63-55F817B228B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ICameraState
    {
        /// <summary>
        /// Returns the media channel GUID directly as the native return value; PreserveSig keeps
        /// the native signature as written, so no HRESULT wraps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        Guid GetMediaChannelGuid();
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetMediaChannelGuid(Guid MediaChannel);
        /// <summary>
        /// The bool is marshalled as one byte (U1), not the four-byte Win32 BOOL; a native
        /// implementation must return a single byte or the result is misread.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVCAAlgorithmEnabled(AlgorithmType Type);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetVCAAlgorithmEnabled(AlgorithmType Type, [MarshalAs(UnmanagedType.U1)] bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConnected();
        /// <summary>
        /// Connected is passed as a single byte, matching the one-byte bool returned by
        /// IsConnected.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetConnected([MarshalAs(UnmanagedType.U1)] bool Connected);
        /// <summary>
        /// All four values come back through out parameters because the method returns void under
        /// PreserveSig; ImagesPerSecond is 32-bit, while the other three are 64-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetStatistics(out System.UInt32 ImagesPerSecond, out System.UInt64 MediumTimeDecompress, out System.UInt64 MediumTimeAnalyzing, out System.UInt64 Summary);
        /// <summary>
        /// The argument order and widths must match GetStatistics so that values set here read back
        /// in the same slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetStatistics(System.UInt32 ImagesPerSecond, System.UInt64 MediumTimeDecompress, System.UInt64 MediumTimeAnalyzing, System.UInt64 Summary);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsArmed();
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetArmed([MarshalAs(UnmanagedType.U1)] bool Armed);
    }

    /// <summary>
    /// Returns  the Interface that represents a GTect service. Allows high level access to the service. Connect to and Disconnect from Service.
    /// </summary>
    [Guid("C281DE3C-9ED7-4161-ADE0-D87B0DF52B7A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IConnection
    {
        /// <summary>
        /// Hostname is marshalled as a null-terminated UTF-16 string (LPWStr).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool Connect([MarshalAs(UnmanagedType.LPWStr)] string Hostname);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Disconnect();
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConnected();
        /// <summary>
        /// Carries the connection GUID and a raw handle beside the factory, which the native side
        /// uses to create state objects during loading.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        ErrorTypes Load(System.Guid ConnectionGUID, IntPtr Handle, IFactory Factory);
        /// <summary>
        /// Under PreserveSig no failure code is returned, so the service state arrives only through
        /// the out pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetServiceState(out IServiceState returnPointer);
    }
    /// <summary>
    /// Facory values for Factory design pattern. 
    /// </summary>
    [Guid("B4CC8409-A849-4A20-8031-0BB1019A1E28")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IFactory
    {
        /// <summary>
        /// The implementation of the create function will create an instance to call cameras
        /// </summary>
        /// <param name="returnPointer">Interface pointer to camera</param>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CreateCameraState(out ICameraState returnPointer);
        /// <summary>
        /// The implementation of the create function will create an instance to call the service
        /// </summary>
        /// <param name="returnPointer">Interface pointer to service</param>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CreateServiceState(out IServiceState returnPointer);
    }
    /// <summary>
    /// Returns  the Interface that represents a GTect service. Holds all connected cameras and set and retrieves Statistic values from running server. 
    /// </summary>
    [Guid("915454A4-665F-44DE-88EA-69DA69E8B70A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IServiceState
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        System.UInt64 GetNumberOfCameras();
        /// <summary>
        /// Index is zero-based and 64-bit; a false result means Camera was not filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetCameraState(System.UInt64 Index, out ICameraState Camera);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void AddCameraState(ICameraState Camera);
        /// <summary>
        /// CompressedDataHandled is 64-bit and ImageCountSummary 32-bit; SetStatistics takes them
        /// in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetStatistics(out System.UInt64 CompressedDataHandled, out System.UInt32 ImageCountSummary);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetStatistics(System.UInt64 CompressedDataHandled, System.UInt32 ImageCountSummary);
    }
}
