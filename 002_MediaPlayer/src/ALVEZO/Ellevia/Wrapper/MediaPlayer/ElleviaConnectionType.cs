namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>What kind of connection a viewer's connect data holds.</summary>
    public enum ElleviaConnectionType
    {
        ctElleviaServer = 0
    }
}
