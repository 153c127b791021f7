namespace SAM
{
    /// <summary>
    /// Operation mode of the licence server that a recording server reports
    /// (ElleviaServerInfo.SAMOperationMode). The setup shows a name for the demo and free modes
    /// only, without the two prefix letters; NotConnected stands for a server that is not
    /// connected.
    /// </summary>
    [TypeLetters(2)]
    public enum TSAMOperationMode
    {
        omNone = 0,
        omNormal = 1,
        omDemo = 2,
        omFree = 3,
        NotConnected = 4,
    }
}
