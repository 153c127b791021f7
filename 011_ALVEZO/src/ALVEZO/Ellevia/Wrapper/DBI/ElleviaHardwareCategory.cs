namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Category of a hardware module, written as its "category" value.
    /// </summary>
    public enum ElleviaHardwareCategory
    {
        /// <summary>An IP camera brought in by a camera plug-in.</summary>
        EvaluationIPC = 1
    }

    /// <summary>
    /// Sub-category of an IP camera hardware module, written as its "subcategory" value.
    /// </summary>
    public enum ElleviaHardwareIPCSubCategory
    {
        /// <summary>A camera reached through a generic camera plug-in.</summary>
        GenericIPC = 1
    }
}
