/*
 * Keeps a list of per-event value lists (MultiData) under a shared undo/redo command list and
 * turns them into the values for one event. Adding or replacing an entry subscribes to that
 * entry's own CollectionChanged. As a result, edits inside any entry, edits to this list and any
 * property change all raise Changed and refresh TotalCount. GetEventSettings picks one item per
 * entry for an event index, ContainsItem asks each entry about an object, and TotalCount counts
 * non-null items across all entries.
 */
namespace EventWizard.Models
{
    using EventWizard.Controls;
    using Ellevia.Components.WPF;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.Specialized;

    /// <summary>
    /// Progesses a list of MultiData
    /// </summary>
    public class MultiDataCollection<T> : UndoRedoObservableCollection<MultiData>, IMultiItemProperty<IReadOnlyList<T>> where T : class
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public MultiDataCollection(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList) { }

        /// <summary>
        /// Converts this collection and retuns a readonly list
        /// </summary>
        public IReadOnlyList<T> GetEventSettings(int EventIndex)
        {
            // Walks the entries in order, and null entries add nothing. Example: take entry A
            // (different items allowed, 3 items), entry B (not allowed) and entry C (allowed, 1
            // item) with EventIndex 2. The result is A[2] and B[0], and C adds nothing since 2 is
            // past its count.
            List<T> ReadOnlyList = new List<T>();
            foreach (MultiData Current in this) {
                if (Current != null)
                {
                    if (Current.DifferentItemsAllowed)
                    {
                        if ((EventIndex < Current.Count) && (Current[EventIndex]) != null)
                        {
                            // The as-cast yields null when the item is not a T, and that null is
                            // still added.
                            ReadOnlyList.Add(Current[EventIndex] as T);
                        }
                    }
                    else
                    {
                        // Entries that do not allow different items share their first item across
                        // every event index.
                        ReadOnlyList.Add(Current[0] as T);
                    }
                }
            }

            return ReadOnlyList;
        }

        /// <summary>
        /// Raised if one of the multidatas has changed
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Changed this collection
        /// </summary>
        protected void Change()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// If the underlying childs has changed, than we also have changed
        /// </summary>
        protected void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs when an entry's inner list changes. It raises Changed and reports TotalCount as
            // changed, since the item count inside that entry may have moved.
            Change();
            OnPropertyChanged(new PropertyChangedEventArgs(NotifyPropertyChangedBase.GetPropertyName(() => this.TotalCount)));
        }

        /// <summary>
        /// Handle undo / redo / changed event
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // foreach casts each new entry to INotifyCollectionChanged, so the handler is
                    // attached to the entry's own list changes.
                    foreach (INotifyCollectionChanged NotifiedCollection in e.NewItems)
                    {
                        if (NotifiedCollection != null)
                        {
                            NotifiedCollection.CollectionChanged += CollectionChanged;
                        }
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Detaches removed entries so their later edits no longer raise Changed here.
                    foreach (INotifyCollectionChanged NotifiedCollection in e.OldItems)
                    {
                        if (NotifiedCollection != null)
                        {
                            NotifiedCollection.CollectionChanged -= CollectionChanged;
                        }
                    }

                    break;

                case NotifyCollectionChangedAction.Replace:
                    // A replace both detaches the old entries and attaches the new ones.
                    foreach (INotifyCollectionChanged NotifiedCollection in e.OldItems)
                    {
                        if (NotifiedCollection != null)
                        {
                            NotifiedCollection.CollectionChanged -= CollectionChanged;
                        }
                    }
                    foreach (INotifyCollectionChanged NotifiedCollection in e.NewItems)
                    {
                        if (NotifiedCollection != null)
                        {
                            NotifiedCollection.CollectionChanged += CollectionChanged;
                        }
                    }

                    break;

                case NotifyCollectionChangedAction.Reset:
                    foreach (INotifyCollectionChanged NotifiedCollection in this)
                    {
                        if (NotifiedCollection != null)
                        {
                            NotifiedCollection.CollectionChanged -= CollectionChanged;
                        }
                    }

                    break;
            }

            // Each change to the entry list refreshes TotalCount. Since OnPropertyChanged also
            // calls Change, Changed is raised more than once for one edit.
            OnPropertyChanged(new PropertyChangedEventArgs(NotifyPropertyChangedBase.GetPropertyName(() => this.TotalCount)));
            Change();

            // The base call comes last, so Changed and the TotalCount notice come before this
            // list's own CollectionChanged event.
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Handle undo / redo / changed event
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Every property change, including TotalCount, is also reported as Changed.
            Change();
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Returns the ContainsResult that detect if the passed Object is contained by the lists
        /// </summary>
        public IReadOnlyList<ContainsResult> ContainsItem(object Item)
        {
            // Builds one result per entry, in entry order, returned as a read-only array wrapper.
            List<ContainsResult> Results = new List<ContainsResult>();
            foreach (MultiData CurrentList in this)
                Results.Add(CurrentList.ContainsItem(Item));
            return Array.AsReadOnly(Results.ToArray());
        }

        /// <summary>
        /// Count of current enumerateable items. null items are not enumerated
        /// </summary>
        public int TotalCount
        {
            get
            {
                int Count = 0;
                // Counts the non-null items of every entry; for example, entries holding [x, null]
                // and [y] give 2.
                foreach (MultiData CurrentList in this)
                    foreach (object item in CurrentList)
                        if (item != null)
                            Count++;
                return Count;
            }
        }
    }
}
