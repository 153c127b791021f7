namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>The player's value for where the text is written into a picture, passed on as it reports it.</summary>
    public enum ElleviaTextPosition
    {
    }
}
