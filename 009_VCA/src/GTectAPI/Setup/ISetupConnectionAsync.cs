using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VCA.GTectAPI.Status;

namespace VCA.GTectAPI.Setup
{
    /// <summary>
    /// Interface for Setup Connection Object for Setup API. Loads and processes setup messages to service
    /// </summary>
    [Guid("4773DB05-155F-45D6-8B9D-2133BC133F59")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISetupConnectionAsync : ISetupConnection
    {
        /// <summary>
        /// Establishes a connection to the GTect Service
        /// </summary>
        /// <param name="Hostname">Hostname to connect to</param>
        /// <returns>true on success otherwise false</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool Connect([MarshalAs(UnmanagedType.LPWStr)] string Hostname);
        /// <summary>
        /// Close the connection to the GTect Service
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Disconnect();

        /// <summary>
        /// Return state of connection
        /// </summary>
        /// <returns>true when connected otherwise false</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConnected();
        /// <summary>
        /// Adds a GTect service a, generic to the setup connection. 
        /// </summary>
        /// <param name="Connection">GTect service</param>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddConnection(IConnection Connection);
        /// <summary>
        /// Removes a GTect service at a given connection index of setup connection
        /// </summary>
        /// <param name="Index">Index to the registered GTect services</param>
        /// <returns>true if removing the GTect service was possible, otherwise false</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveConnection(System.UInt64 Index);
        /// <summary>
        /// Return generic GTect service
        /// </summary>
        /// <param name="Index">Index to the registered GTect service</param>
        /// <param name="Connection">Returns registered generic GTect service</param>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetConnection(System.UInt64 Index, out IConnection Connection);
        /// <summary>
        /// Returns the number of registered connected GTect services
        /// </summary>
        /// <returns>number of connected GTect services</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        System.UInt64 GetNumberOfConnections();
        /// <summary>
        /// Returns handle to qevent object which is used to signal connection lost messages
        /// </summary>
        /// <returns>handle to qvent object</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        System.IntPtr GetConnectionLostHandle();

        /// <summary>
        /// Loads all data and settings required for proper operation of the setup services
        /// </summary>
        /// <returns>Status value shows if data for the setup service was loaded</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        ErrorTypes Load(IFactory Factory);
        /// <summary>
        /// Sends all registered settings to the setup respectively to the service
        /// </summary>
        /// <returns>Status value shows if settings were sent to the setup service</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        ErrorTypes Send();
        /// <summary>
        /// Sends all registered settings to the setup respectively to the service
        /// </summary>
        /// <param name="returnPointer">Instance to Async interface.</param>
        /// <returns>Status value shows if settings were sent to the setup service</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        ErrorTypes SendAsync(out IAsyncAnswer returnPointer);

        /// <summary>
        /// Loads all data and settings required for proper operation of the setup services
        /// </summary>
        /// <returns>Status value shows if data for the setup service was loaded</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        ErrorTypes Load_(IntPtr Handle, IFactory Factory);
    }
}
