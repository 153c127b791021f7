/*
 * Internal bindings to more factory functions of the same native VCA library, each returning an
 * interface through an out parameter and an int status. Two of its imports bind the same entry
 * points as VCAClientDll.
 */
using System;
using System.Runtime.InteropServices;

namespace VCA
{
    #region VCADll

    internal class VCADll
    {
        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateGTectSMDObject(out IVCAGTectSMD returnPointer);

        /// <summary>
        /// The optional XML is passed in as an input-only wide string and is null when left out.
        /// </summary>
        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateGTectSMDStateObject(out IVCAGTectSMDState returnPointer, [In, MarshalAs(UnmanagedType.LPWStr)] String XML = null);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateGTectFocusAnalyserObject(out IVCAFocusAnalyser returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateGTectCPAObject(out IVCAGTectCPA returnPointer);

        /// <summary>
        /// StdCall is stated explicitly here; it is also the default calling convention for
        /// DllImport on Windows.
        /// </summary>
        [DllImport(@"ElleviaVCA.dll",  CallingConvention=CallingConvention.StdCall)]
        public static extern int CreateGTectStaticCPAObject(out IVCAGTectStaticCPA returnPointer);

        [DllImport(@"ElleviaVCA.dll")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool IsGTectNeededActionCode([MarshalAs(UnmanagedType.U4)] uint ActionCode);

        // IFishEyeUnwrapCallback
        [DllImport(@"ElleviaVCA.dll")]
        public static extern int CreateFishEyeUnwrapCallbackObject(out FishEyeAPI.IFishEyeDewrap returnPointer);
    }

    #endregion

}
