namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>The file format of a video export.</summary>
    public enum ElleviaBackupFormat
    {
        /// <summary>The player's own backup file, which it can play again.</summary>
        bfBackupFile = 0,
        /// <summary>An MPEG program stream.</summary>
        bfMpegPS = 1
    }
}
