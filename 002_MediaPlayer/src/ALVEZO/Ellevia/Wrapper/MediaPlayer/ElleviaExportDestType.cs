namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>What a single picture is exported as.</summary>
    public enum ElleviaExportDestType
    {
        /// <summary>A bitmap file.</summary>
        edtBMP = 0,
        /// <summary>A JPEG file of low, medium or high resolution.</summary>
        edtJPEGLowRes = 1,
        edtJPEGMedRes = 2,
        edtJPEGHiRes = 3
    }
}
