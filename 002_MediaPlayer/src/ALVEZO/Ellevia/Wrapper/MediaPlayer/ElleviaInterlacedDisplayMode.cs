namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>The player's value for how interlaced pictures are shown, passed on as it reports it.</summary>
    public enum ElleviaInterlacedDisplayMode
    {
    }
}
