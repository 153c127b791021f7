using System;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    /// A viewer without a window: it puts each picture into its decompression buffer and then calls
    /// its off-screen callback.
    /// </summary>
    public class ElleviaOffscreenViewer : ElleviaViewerBase
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void NativeOffscreen(void* Instance, TPicData* PicData);

        private static readonly unsafe NativeOffscreen OffscreenEntry = OnNativeOffscreen;

        private unsafe OffscreenCallbackSlot* m_OffscreenSlot;

        private static unsafe void OnNativeOffscreen(void* Instance, TPicData* PicData)
        {
            Module1.GetOffscreenCallback((OffscreenCallbackSlot*)Instance)(new OffscreenViewerCallbackEventArgs(ElleviaPicData.FromNative(PicData)));
        }

        /// <summary>Creates a viewer that fills Buffer, which must live as long as the viewer.</summary>
        public unsafe ElleviaOffscreenViewer(ElleviaDecompBuffer Buffer)
        {
            TElleviaViewer* viewer;
            Module1.ThrowIfFailed(Module1.GMP_CreateOffscreenViewer(Buffer.m_NativeDecompBufferHandle, &viewer));
            m_NativeViewerHandle = viewer;
        }

        /// <summary>Calls Callback after each picture put into the buffer.</summary>
        public unsafe void SetOffscreenViewerCallBack(OffscreenViewerCallbackDelegate Callback)
        {
            CloseOffscreenViewerCallBack();
            m_OffscreenSlot = (OffscreenCallbackSlot*)Marshal.AllocHGlobal(IntPtr.Size);
            Module1.AllocOffscreenCallback(m_OffscreenSlot, Callback);
            Module1.SetOffscreenCallbackOrFail(m_NativeViewerHandle, Marshal.GetFunctionPointerForDelegate(OffscreenEntry), m_OffscreenSlot);
        }

        /// <summary>Stops the calls; may be called from within the callback.</summary>
        public unsafe void CloseOffscreenViewerCallBack()
        {
            if (m_OffscreenSlot == null)
                return;
            Module1.SetOffscreenCallbackOrFail(m_NativeViewerHandle, IntPtr.Zero, null);
            Module1.FreeOffscreenCallback(m_OffscreenSlot);
            Marshal.FreeHGlobal(new IntPtr(m_OffscreenSlot));
            m_OffscreenSlot = null;
        }

        protected override unsafe void Dispose(bool disposing)
        {
            if (m_NativeViewerHandle != null)
                CloseOffscreenViewerCallBack();
            base.Dispose(disposing);
        }
    }
}
