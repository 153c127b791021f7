/*
 * Extends ObservableCollection with lazily created add and remove commands that act on the list
 * itself. The remove command is enabled only for items currently in the list.
 */
using GLibNET.WPF;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class ObservableListWithAddRemoveCommand<T> : ObservableCollection<T> where T : class
    {
        #region Commands

        protected RelayCommand<T> _AddItem;
        protected RelayCommand<T> _RemoveItem;

        #endregion

        #region Functions

        /// <summary>
        /// On an empty list, Count - 1 is -1 and RemoveAt throws an ArgumentOutOfRangeException.
        /// </summary>
        public void RemoveLast()
        {
            RemoveAt(Count - 1);
        }

        #endregion

        #region Virtual Functions

        protected override void InsertItem(int index, T item)
        {
            // The remove command exists only after RemoveItemCommand has been read, so the
            // null-conditional skips ChangeCanExecute until then.
            _RemoveItem?.ChangeCanExecute();
            base.InsertItem(index, item);
        }

        #endregion

        #region Commands

        public ICommand AddItemCommand
        {
            get
            {
                // The command is built on first read and the same instance is reused after that.
                // It accepts any argument, null included.
                _AddItem = _AddItem ?? new RelayCommand<T>(x => Add(x), x => true);
                return _AddItem;
            }
        }

        public ICommand RemoveItemCommand
        {
            get
            {
                // The command is enabled only for arguments that Contains finds in the list.
                _RemoveItem = _RemoveItem ?? new RelayCommand<T>(x => Remove(x), x => Contains(x));
                return _RemoveItem;
            }
        }

        #endregion
    }
}
