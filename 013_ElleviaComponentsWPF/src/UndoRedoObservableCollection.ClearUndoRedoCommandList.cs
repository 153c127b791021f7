namespace Ellevia.Components.WPF
{
    public partial class UndoRedoObservableCollection<T>
    {
        /// <summary>
        /// Empties the undo and redo lists this collection records into.
        /// </summary>
        public void ClearUndoRedoCommandList()
        {
            undoRedoCommandList?.ListUndo?.Clear();
            undoRedoCommandList?.ListRedo?.Clear();
        }
    }
}
