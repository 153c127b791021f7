/*
 * Declares static P/Invoke entry points into ElleviaGTectAPI.dll, one for each native factory
 * function: setup connections (sync and async), plain connections, cameras, state connections,
 * camera state and service state. Every import uses the StdCall convention and maps a C# name to
 * an exported name that carries the GTect_API_ prefix. The interop marshaller turns each native
 * out pointer into the interface type declared on the parameter, so callers receive a typed object
 * alongside the int status code.
 */
using System.Runtime.InteropServices;

namespace VCA.GTectAPI
{
    /// <summary>
    /// P/Invoke bindings into ElleviaGTectAPI.dll. Each call returns the native int result and hands
    /// back the created object through its out parameter.
    /// </summary>
    public class APIDLL
    {
         #region Dll loading

         /// <summary>
         /// The Setup and Status namespaces each define an IConnection, and the fully qualified out
         /// types keep CreateConnection and CreateStateConnection apart.
         /// </summary>
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateSetupConnection", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateSetupConnection(out VCA.GTectAPI.Setup.ISetupConnection returnPointer);
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateSetupConnectionAsync", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateSetupConnectionAsync(out VCA.GTectAPI.Setup.ISetupConnectionAsync returnPointer);
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateConnection", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateConnection(out VCA.GTectAPI.Setup.IConnection returnPointer);
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateCamera", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateCamera(out VCA.GTectAPI.Setup.ICamera returnPointer);
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateStateConnection", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateStateConnection(out VCA.GTectAPI.Status.IConnection returnPointer);
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateCameraState", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateCameraState(out VCA.GTectAPI.Status.ICameraState returnPointer);
         [DllImport("ElleviaGTectAPI.dll", EntryPoint = "GTect_API_CreateServiceState", CallingConvention = CallingConvention.StdCall)]
         public static extern int CreateServiceState(out VCA.GTectAPI.Status.IServiceState returnPointer);

         #endregion
    }
}
