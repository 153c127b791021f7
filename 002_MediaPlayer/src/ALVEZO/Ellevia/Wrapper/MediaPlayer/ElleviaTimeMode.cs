namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>In which time base a picture's time is shown.</summary>
    public enum ElleviaTimeMode
    {
        tmDefault = 0
    }
}
