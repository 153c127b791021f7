/*
 * Records each collection change as an inverse ItemCommand, built from the state the change
 * removes. Each overridden mutator lets the base class change the list first and then hands the
 * inverse to Record, which appends it to the shared undo list. Executing an ItemCommand applies
 * that inverse through the collection's public methods and, when asked, returns the command that
 * reverts it again. CombineLastUndoEntries folds recent entries into one so several changes undo
 * together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Observable collection that records every insert, remove, replace, move and clear in an
    /// UndoRedoCommandList. Nothing is recorded while the list is blocked (an undo or redo runs)
    /// or when no list is given.
    /// </summary>
    public partial class UndoRedoObservableCollection<T> : ObservableCollection<T>, IUndoRedoObservableCollection
    {
        /// <summary>
        /// May be null; then Record and CombineLastUndoEntries do nothing.
        /// </summary>
        private UndoRedoCommandList undoRedoCommandList;

        public UndoRedoObservableCollection(UndoRedoCommandList undoRedoCommandList)
        {
            this.undoRedoCommandList = undoRedoCommandList;
        }

        protected static string GetPropertyName<TProperty>(Expression<Func<TProperty>> PropertyLambda)
        {
            return NotifyPropertyChangedBase.GetPropertyName(PropertyLambda);
        }

        /// <summary>
        /// The undo of an insert is removing at the same index; no item is needed for that.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Record(new ItemCommand(this, ItemAction.Remove, index, default(T)));
        }

        /// <summary>
        /// The item is read before removal so the inverse can put it back at the same index.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            Record(new ItemCommand(this, ItemAction.Insert, index, item));
        }

        /// <summary>
        /// The old item is kept so undo can write it back into the same slot.
        /// </summary>
        protected override void SetItem(int index, T item)
        {
            T oldItem = this[index];
            base.SetItem(index, item);
            Record(new ItemCommand(this, ItemAction.Replace, index, oldItem));
        }

        /// <summary>
        /// Index and fromIndex are swapped in the inverse: MoveItem(1, 4) records Move with index 1
        /// and fromIndex 4, whose Execute calls Move(4, 1).
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            Record(new ItemCommand(this, ItemAction.Move, oldIndex, default(T), newIndex));
        }

        /// <summary>
        /// The items are copied before clearing because the base clear empties the collection they
        /// are read from.
        /// </summary>
        protected override void ClearItems()
        {
            List<T> items = this.ToList();
            base.ClearItems();
            Record(new ItemCommand(this, ItemAction.Restore, 0, default(T), 0, items));
        }

        private void Record(IUndoRedoCommand command)
        {
            undoRedoCommandList?.ListUndo?.Add(command);
        }

        /// <summary>
        /// Example: with 5 undo entries and count 3, entries 2 to 4 keep their order inside one
        /// MultipleUndoRedoCommands and the list ends with 3 entries. A count above the list size
        /// changes nothing; count 0 appends an empty combined entry.
        /// </summary>
        public void CombineLastUndoEntries(int count)
        {
            List<IUndoRedoCommand> undoList = undoRedoCommandList?.ListUndo;
            if (undoList != null && undoList.Count >= count)
            {
                MultipleUndoRedoCommands combinedCommands = new MultipleUndoRedoCommands();
                foreach (IUndoRedoCommand command in undoList.GetRange(undoList.Count - count, count))
                {
                    combinedCommands.Add(command);
                }
                undoList.RemoveRange(undoList.Count - count, count);
                undoList.Add(combinedCommands);
            }
        }

        private enum ItemAction
        {
            Insert,
            Remove,
            Replace,
            Move,
            Restore
        }

        /// <summary>
        /// Applies one change to the collection; its inverse is built from the state it replaces.
        /// </summary>
        private class ItemCommand : IUndoRedoCommand
        {
            readonly UndoRedoObservableCollection<T> owner;
            readonly ItemAction action;
            readonly int index;
            readonly T item;
            readonly int fromIndex;
            readonly List<T> items;

            public ItemCommand(UndoRedoObservableCollection<T> owner, ItemAction action, int index, T item, int fromIndex = 0, List<T> items = null)
            {
                this.owner = owner;
                this.action = action;
                this.index = index;
                this.item = item;
                this.fromIndex = fromIndex;
                this.items = items;
            }

            /// <summary>
            /// Each case builds its inverse from the state before it is overwritten, so Remove and
            /// Replace read owner[index] before changing it.
            /// </summary>
            public IUndoRedoCommand Execute(bool needsRedo = false)
            {
                ItemCommand inverse;
                switch (action)
                {
                    case ItemAction.Insert:
                        owner.Insert(index, item);
                        inverse = new ItemCommand(owner, ItemAction.Remove, index, default(T));
                        break;
                    case ItemAction.Remove:
                        inverse = new ItemCommand(owner, ItemAction.Insert, index, owner[index]);
                        owner.RemoveAt(index);
                        break;
                    case ItemAction.Replace:
                        inverse = new ItemCommand(owner, ItemAction.Replace, index, owner[index]);
                        owner[index] = item;
                        break;
                    case ItemAction.Move:
                        owner.Move(fromIndex, index);
                        inverse = new ItemCommand(owner, ItemAction.Move, fromIndex, default(T), index);
                        break;
                    // Only Restore reaches here: the current contents become the inverse's
                    // snapshot, then the list is refilled from the stored items.
                    default:
                        inverse = new ItemCommand(owner, ItemAction.Restore, 0, default(T), 0, owner.ToList());
                        owner.Clear();
                        foreach (T restored in items)
                        {
                            owner.Add(restored);
                        }
                        break;
                }
                // Without needsRedo the inverse is built but dropped.
                return needsRedo ? inverse : null;
            }

            /// <summary>
            /// Reporting Different for every entry means no collection change is ever treated as
            /// matching another entry.
            /// </summary>
            public UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType)
            {
                return UndoRedoType.Different;
            }

            public void CopyPropertyFrom(IUndoRedoCommand source)
            {
            }
        }
    }
}
