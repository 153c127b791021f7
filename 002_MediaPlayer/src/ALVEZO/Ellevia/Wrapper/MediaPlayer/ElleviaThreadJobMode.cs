namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>The player's value for what a viewer's player thread is busy with, passed on as it reports it.</summary>
    public enum ElleviaThreadJobMode
    {
    }
}
