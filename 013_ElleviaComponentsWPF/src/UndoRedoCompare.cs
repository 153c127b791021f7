namespace Ellevia.Components.WPF
{
    /// <summary>
    /// How IUndoRedoCommand.Compare matches two entries.
    /// </summary>
    public enum UndoRedoCompare
    {
        /// <summary>Entries of the same value type match.</summary>
        OnlySameTypeButDifferentValue,
        /// <summary>Entries must also restore the same property of the same object.</summary>
        SameObjectButDifferentValue
    }
}
