using System;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>A viewer that shows its pictures in a window.</summary>
    public class ElleviaViewer : ElleviaViewerBase
    {
        /// <summary>Creates a viewer in the window ClientWindow, which must exist as long as the viewer is used.</summary>
        public unsafe ElleviaViewer(IntPtr ClientWindow, bool Enabled)
        {
            global::Ellevia.TElleviaViewer* viewer;
            Module1.ThrowIfFailed(Module1.GMP_CreateViewer((HWND__*)ClientWindow, Enabled, &viewer));
            m_NativeViewerHandle = viewer;
        }
    }
}
