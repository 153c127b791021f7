namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>Which text a video export writes into its pictures.</summary>
    public enum ElleviaInsertTextOpt
    {
        itoNone = 0
    }
}
