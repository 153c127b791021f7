/*
 * Abstract undo/redo-aware collection that forwards every list operation to a backing list
 * supplied by the subclass through InternalList_. The constructor creates the shared
 * UndoRedoCommandList, registers it as the undo list, and only then reads InternalList_ to
 * subscribe to its change events. Collection changes are re-raised with this object as sender, so
 * bindings see the wrapper rather than the backing list. Undo and redo are exposed as lazily
 * created commands over the same command list.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Ellevia.Components.WPF;
using GLibNET.WPF;


namespace EventWizard.Controls
    {
    public abstract class MultiDataBase : NotifyPropertyChangedBaseUndoRedo, IUndoRedoObservableCollection
        {
        private bool differentItemsAllowed;

        protected abstract IUndoRedoObservableCollection InternalList_
            {
            get;
            }

        #region Sychution-Functions
        /// <summary>
        /// CommandList must be assigned before InternalList_ is read, because the subclass builds
        /// its backing list from it on that first read.
        /// </summary>
        public MultiDataBase():base(null)
            {
            CommandList = new UndoRedoCommandList();
            SetNewUndoRedoList(CommandList);
            DifferentItemsAllowed = false;
            // A subclass that returns null here gets no CollectionChanged forwarding.
            if (InternalList_ != null)
                {
                InternalList_.CollectionChanged += (s, e) =>
                    {
                    // The sender is replaced with this wrapper; the event arguments are passed on
                    // unchanged.
                    if (CollectionChanged != null) CollectionChanged(this, e);
                    };
                }
            }

        /// <summary>
        /// Empties both redo and undo stacks of the shared command list; MultiData extends this to
        /// clear its backing list's history too.
        /// </summary>
        public virtual void ClearUndoRedoCommandList()
            {
            CommandList.ListRedo.Clear();
            CommandList.ListUndo.Clear();
            }

        #endregion
        
        /// <summary>
        /// Chooses how MultiData.ContainsItem compares: all entries when true, only the first entry
        /// when false.
        /// </summary>
        public bool DifferentItemsAllowed
            {
            get 
                {
                return differentItemsAllowed;
                }
            set
                {
                // The change goes through SetPropertyUndoRedo rather than a plain assignment.
                SetPropertyUndoRedo(ref differentItemsAllowed, value, "DifferentItemsAllowed");
                }
            }

        public UndoRedoCommandList CommandList { get; set; }

        protected ICommand _UndoCommand;
        public ICommand UndoCommand
            {
            get
                {
                // Built once; it can run only while the undo list has at least one entry, and runs
                // the most recent one.
                _UndoCommand = _UndoCommand ??
                    new RelayCommand(o => CommandList.ExecuteAndRemoveLastUndo(),
                                     o => CommandList.ListUndo.Count>0);
                return _UndoCommand;
                }
            }

        protected ICommand _RedoCommand;
        public ICommand RedoCommand
            {
            get
                {
                // Same pattern as UndoCommand, driven by the redo list's count.
                _RedoCommand = _RedoCommand ??
                    new RelayCommand(o => CommandList.ExecuteAndRemoveLastRedo(),
                                     o => CommandList.ListRedo.Count > 0);
                return _RedoCommand;
                }
            }


        #region MultiMaterialCollection Members

        public int Add(object value)
            {
            return InternalList_.Add(value);
            }

        public void Clear()
            {
            InternalList_.Clear();
            }

        public bool Contains(object value)
            {
            return InternalList_.Contains(value);
            }

        public int IndexOf(object value)
            {
            return InternalList_.IndexOf(value);
            }

        public void Insert(int index, object value)
            {
            InternalList_.Insert(index, value);
            }

        public bool IsFixedSize
            {
            get { return InternalList_.IsFixedSize; }
            }

        public bool IsReadOnly
            {
            get { return InternalList_.IsReadOnly; }
            }

        public void Remove(object value)
            {
            InternalList_.Remove(value);
            }

        public void RemoveAt(int index)
            {
            InternalList_.RemoveAt(index);
            }

        public object this[int index]
            {
            get
                {
                return InternalList_[index];
                }
            set
                {
                InternalList_[index] = value;
                }
            }

        #endregion

        #region ICollection Members

        public void CopyTo(Array array, int index)
            {
            InternalList_.CopyTo(array, index);
            }

        public int Count
            {
                get { return InternalList_.Count; }
            }

        public bool IsSynchronized
            {
            get { return InternalList_.IsSynchronized; }
            }

        public object SyncRoot
            {
            get { return InternalList_.SyncRoot; }
            }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
            {
            return InternalList_.GetEnumerator();
            }

        #endregion

        #region IUndoRedoCollection Members

        /// <summary>
        /// Explicit implementation that hands the merge of the last count undo entries to the base
        /// class.
        /// </summary>
        void IUndoRedoObservableCollection.CombineLastUndoEntries(int count)
            {
            base.CombineLastUndoEntries(count);
            }

        #endregion

        #region INotifyCollectionChanged Members

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion
        }
    }
