using System.Collections;
using System.Collections.Specialized;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Observable list whose changes are recorded for undo and redo.
    /// </summary>
    public interface IUndoRedoObservableCollection : IList, INotifyCollectionChanged
    {
        /// <summary>
        /// Joins the last count undo entries into one.
        /// </summary>
        void CombineLastUndoEntries(int count);
    }
}
