namespace SAMApi
{
    /// <summary>
    /// Kind of report sent through ISAMConnectionCallbackEx.StatusReport.
    /// </summary>
    public enum TStatusReport
    {
    }
}
