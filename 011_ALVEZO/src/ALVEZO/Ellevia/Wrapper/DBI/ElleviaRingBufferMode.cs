namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// How a ring buffer ages its recordings: classic archive levels or frame-thinning levels (FLTM).
    /// </summary>
    public enum ElleviaRingBufferMode
    {
        gbmClassic = 0,
        gbmFLTM = 1
    }
}
