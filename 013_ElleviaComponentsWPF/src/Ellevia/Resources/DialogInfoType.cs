namespace Ellevia.Resources
{
    /// <summary>
    /// Kind of message a DialogWindowBase shows; its theme picks the header symbol by it.
    /// </summary>
    public enum DialogInfoType
    {
        ditNone,
        ditInfo,
        ditQuestion,
        ditWarning,
        ditError,
        ditLogin,
        ditLoadInfo
    }
}
