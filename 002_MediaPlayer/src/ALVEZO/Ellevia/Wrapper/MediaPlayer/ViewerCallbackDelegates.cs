using System;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    // Callback kinds of the native player that Module1 keeps slots for; no wrapper member registers
    // them (no caller asks for them), so they stay internal.
    internal delegate void XMLEventDataCallbackDelegate(EventArgs e);
    internal delegate void ConnectStatusChangedCallbackDelegate(EventArgs e);
    internal delegate void ErrorCallbackDelegate(EventArgs e);
    internal delegate void OffscreenViewerAcceptCallbackDelegate(EventArgs e);
    internal delegate void ViewerAcceptCallbackDelegate(EventArgs e);
}
