namespace Ellevia.Components.WPF
{
    /// <summary>
    /// One entry of an UndoRedoCommandList.
    /// </summary>
    public interface IUndoRedoCommand
    {
        /// <summary>
        /// Applies the entry; with needsRedo it returns the entry that reverts this one, else null.
        /// </summary>
        IUndoRedoCommand Execute(bool needsRedo = false);

        /// <summary>
        /// Tells whether second is of the same kind as this entry, judged by compareType.
        /// </summary>
        UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType);

        /// <summary>
        /// Takes over the value that source restores.
        /// </summary>
        void CopyPropertyFrom(IUndoRedoCommand source);
    }
}
