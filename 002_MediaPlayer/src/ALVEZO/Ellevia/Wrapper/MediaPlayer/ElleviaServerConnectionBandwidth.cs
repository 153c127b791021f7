namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>The bandwidth a viewer's connection is tuned for.</summary>
    public enum ElleviaServerConnectionBandwidth
    {
        scbDefault = 0
    }
}
