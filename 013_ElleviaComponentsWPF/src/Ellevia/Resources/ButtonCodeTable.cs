namespace Ellevia.Resources
{
    /// <summary>
    /// Answer button of a DialogWindowBase: the default button and the one that was pressed.
    /// </summary>
    public enum ButtonCodeTable
    {
        dbcInvalid = -1,
        dbcNone,
        dbcOk,
        dbcCancel,
        dbcYes,
        dbcNo,
        dbcClose,
        dbcAbort
    }
}
