using System;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public delegate void OffscreenViewerCallbackDelegate(OffscreenViewerCallbackEventArgs e);

    /// <summary>An off-screen viewer put a picture into its decompression buffer.</summary>
    public class OffscreenViewerCallbackEventArgs : EventArgs
    {
        public OffscreenViewerCallbackEventArgs(ElleviaPicData PicData)
        {
            this.PicData = PicData;
        }

        public ElleviaPicData PicData { get; }
    }
}
