namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>Where a viewer's pictures come from.</summary>
    public enum ElleviaMediumType
    {
        /// <summary>The database of the server the viewer is connected to.</summary>
        mtServer = 0,
        /// <summary>The database of a remote server reached through it.</summary>
        mtRemoteServer = 1
    }
}
