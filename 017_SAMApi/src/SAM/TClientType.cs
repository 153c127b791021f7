namespace SAM
{
    /// <summary>
    /// Kind of application that connects to the licence server; it decides which licences the
    /// application state (TApplicationLicenceStatus) is read for.
    /// </summary>
    public enum TClientType
    {
        ctGCore = 0,
        ctGSIM = 1,
    }
}
