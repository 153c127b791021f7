namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Result of IUndoRedoCommand.Compare.
    /// </summary>
    public enum UndoRedoType
    {
        Different,
        SameType
    }
}
