using System;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of the device browser: while it lives, every device that the browser finds is
    /// raised as DeviceBrowserCallback.
    /// </summary>
    public partial class ElleviaDeviceBrowser
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void NativeBrowserCallback(void* Instance, TElleviaDeviceBrowserInfoW* Info, [MarshalAs(UnmanagedType.U1)] bool NewModule);

        /// <summary>Kept alive for as long as the class: the native side calls it for every device found.</summary>
        private static readonly unsafe NativeBrowserCallback CallbackEntry = Module1.NativeDeviceBrowserCallback;

        public unsafe ElleviaDeviceBrowser()
        {
            m_CallbackWrapper = (ElleviaDeviceBrowserCallbackWrapper*)Module1.@new(8);
            Module1.StoreDeviceBrowserCallback(m_CallbackWrapper, new ElleviaDeviceBrowserCallbackDelegate(OnCallback));
            if (!Module1.ElleviaDBI_OpenDeviceBrowser(Marshal.GetFunctionPointerForDelegate(CallbackEntry), m_CallbackWrapper))
            {
                CleanUp();
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>Looks for devices again; the ones found are reported through DeviceBrowserCallback.</summary>
        public void Update()
        {
            Module1.ThrowIfBrowserUpdateFails();
        }

        private unsafe void CleanUp()
        {
            if (m_CallbackWrapper != null)
            {
                Module1.ElleviaDBI_CloseDeviceBrowser(m_CallbackWrapper);
                Module1.DestroyDeviceBrowserCallback(m_CallbackWrapper, 1u);
                m_CallbackWrapper = null;
            }
        }
    }
}
