/*
 * Exposes the factory functions of the native VCA library to managed code. Each factory returns an
 * interface through an out parameter and an int status. CreateVCAEvent is overloaded so the action
 * can be passed as a raw pointer or as a marshalled interface. IsGTectNeededActionCode takes a
 * 32-bit unsigned action code and returns a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;
using GLibNET.Utils;
using ALVEZO.Ellevia.PLC;
using VCA.FishEyeAPI;
namespace VCA
{
    #region VCAClientDll
    public class VCAClientDll
    {
        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateMotionPrivacyParameterSetObject(out IVCAMotionPrivacyParameterSet returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateMotionPrivacyCallbackObject(out IVCAMotionPrivacy returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateGTectDrawObject(out IVCAGTectDraw returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateGTectDrawObject_2(out IVCAGTectDraw_2 returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateVCAEvent(ref TGLibDateTime Time, [MarshalAs(UnmanagedType.SysInt)] IntPtr Action, out IVCAEvent returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateVCAEvent(ref TGLibDateTime Time, [MarshalAs(UnmanagedType.Interface)] IGCoreAction Action, out IVCAEvent returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool IsGTectNeededActionCode([MarshalAs(UnmanagedType.U4)] uint ActionCode);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateFishEyeUnwrapCallbackObject(out IFishEyeDewrap returnPointer);

        /// <summary>
        /// XMLSetup is marshalled as a wide string and is null when left out.
        /// </summary>
        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateFishEyeUnwrapSettingsObject(out IFishEyeDewarpSettings returnPointers, [MarshalAs(UnmanagedType.LPWStr)]String XMLSetup = null);

    }
    #endregion
}
