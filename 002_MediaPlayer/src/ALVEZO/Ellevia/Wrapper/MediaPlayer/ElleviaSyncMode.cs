namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>The player's value for how a viewer is synchronised with others, passed on as it reports it.</summary>
    public enum ElleviaSyncMode
    {
    }
}
