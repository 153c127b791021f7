using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public delegate void NewDataCallbackDelegate(NewDataCallbackEventArgs e);

    /// <summary>A media sample that a viewer received (of the kinds its media mask lets through).</summary>
    public class NewDataCallbackEventArgs : EventArgs
    {
        public NewDataCallbackEventArgs(ElleviaMediaDesc MediaDesc)
        {
            this.MediaDesc = MediaDesc;
        }

        public ElleviaMediaDesc MediaDesc { get; }
    }
}
