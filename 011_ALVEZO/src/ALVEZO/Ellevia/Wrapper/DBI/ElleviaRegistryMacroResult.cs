namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Result of a registry macro (a read or write of a setup part through the registry).
    /// </summary>
    public enum ElleviaRegistryMacroResult
    {
        Ok = 0,
        Error = 1,
        NodeNotFound = 2,
        ValueNotFound = 3,
        InvalidParameter = 4,
        InfoResultStillActive = 5,
        Dummy = System.Int32.MaxValue
    }
}
