namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native slot of an <see cref="ElleviaMegReaderProgressDelegate"/>: it holds the delegate's
    /// GCHandle, which native code hands back as the instance of the progress callback.
    /// </summary>
    internal struct ElleviaMegReaderProgressCallbackWrapper { private System.IntPtr slot; }
}
