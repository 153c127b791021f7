namespace Ellevia.Resources
{
    /// <summary>
    /// Set of answer buttons a DialogWindowBase shows.
    /// </summary>
    public enum DialogButtonStyle
    {
        dbsInvalid = -1,
        dbsNone,
        dbsOk,
        dbsOkCancel,
        dbsYesNo,
        dbsYesNoCancel,
        dbsClose
    }
}
