using System;
using System.Drawing;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public delegate void CustomDrawCallbackDelegate(CustomDrawCallbackEventArgs e);

    /// <summary>
    /// A picture that a viewer is about to show, handed to its custom-draw callback: draw on
    /// ViewerDC, and set DoUpdateBackbuffer when the drawing should stay in the shown picture.
    /// </summary>
    public class CustomDrawCallbackEventArgs : EventArgs
    {
        public CustomDrawCallbackEventArgs(Graphics ViewerDC, Rectangle SrcRect, Rectangle ClientRect, ElleviaPicData PicData)
        {
            this.ViewerDC = ViewerDC;
            this.SrcRect = SrcRect;
            this.ClientRect = ClientRect;
            this.PicData = PicData;
        }

        public Graphics ViewerDC { get; }
        /// <summary>The picture's own size.</summary>
        public Rectangle SrcRect { get; }
        /// <summary>The area the picture is shown in.</summary>
        public Rectangle ClientRect { get; }
        public ElleviaPicData PicData { get; }
        public bool DoUpdateBackbuffer { get; set; }
    }
}
