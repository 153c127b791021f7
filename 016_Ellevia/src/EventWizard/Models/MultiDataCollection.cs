using System;
using System.Collections.Generic;
using System.Linq;
using Ellevia.Components.WPF;
using EventWizard.Controls;

namespace EventWizard.Models
{
    /// <summary>
    /// ViewModel class of a MultiDataControl
    /// </summary>
    /// <typeparam name="T">Type of items in collection</typeparam>
    public class MultiDataCollection<T> : UndoRedoObservableCollection<MultiData>, IMultiItemProperty<IReadOnlyList<T>> where T : class
    {
        public event EventHandler Changed;

        public MultiDataCollection(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList) { }

        /// <summary>
        /// Retrieve items from collection for one event
        /// </summary>
        /// <param name="EventIndex">Index of event in wizard</param>
        /// <returns>Items</returns>
        /// <remarks>
        /// The items of this wizard could differ depending on the configuration of an event. This method retrieves all items for one event.
        /// For RouteWizards there is only a single Items, so it is retrieved for each event.
        /// For CombinedEventWizard there are items for multiple events, so the correct item for each event is retrieved.
        /// </remarks>
        public IReadOnlyList<T> GetEventSettings(int EventIndex)
        {
            List<T> Items = new List<T>();

            // Null entries are skipped. A shared entry supplies its first item for every event; a
            // per-event entry supplies the item at the event index, or nothing if the index is out
            // of range or the slot is null. Items not of type T are added as null.
            foreach(MultiData Data in this)
            {
                if (Data != null)
                {
                    if (Data.DifferentItemsAllowed)
                    {
                        if (EventIndex < Data.Count  && Data[EventIndex] != null)
                        {
                            Items.Add(Data[EventIndex] as T);
                        }
                    }
                    else
                    {
                        // Assumes a shared entry holds at least one item; an empty one throws.
                        Items.Add(Data[0] as T);
                    }
                }
            }

            return Items;
        }

        protected void Change()
        {
            if(Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fired by an entry when its own items change, so TotalCount is refreshed.
        /// </summary>
        protected void CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            Change();
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(GetPropertyName(() => TotalCount)));
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (System.Collections.Specialized.INotifyCollectionChanged item in e.NewItems)
                        if (item != null)
                            item.CollectionChanged += CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (System.Collections.Specialized.INotifyCollectionChanged item in e.OldItems)
                        if (item != null)
                            item.CollectionChanged -= CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    foreach (System.Collections.Specialized.INotifyCollectionChanged item in e.OldItems)
                        if (item != null)
                            item.CollectionChanged -= CollectionChanged;
                    foreach (System.Collections.Specialized.INotifyCollectionChanged item in e.NewItems)
                        if (item != null)
                            item.CollectionChanged += CollectionChanged;
                    break;
                // On Reset the old items are no longer listed, so this loop detaches only from
                // items still present, and new items are not attached.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    foreach (System.Collections.Specialized.INotifyCollectionChanged item in this)
                        if (item != null)
                            item.CollectionChanged -= CollectionChanged;
                    break;
            }

            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(GetPropertyName(() => TotalCount)));

            // Changed is raised before subscribers of CollectionChanged are told.
            Change();
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Every property notification also raises Changed.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            Change();
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Check wether object is contained in the collection 
        /// </summary>
        /// <param name="Item">Object to search</param>
        /// <returns>A list of ContainsResult structs, one for each entry of the collection</returns>
        public IReadOnlyList<ContainsResult> ContainsItem(object Item)
        {
            var Result = new List<ContainsResult>();

            foreach (MultiData Data in this)
            {
                Result.Add(Data.ContainsItem(Item));
            }

            // One result per entry in collection order, including entries that do not contain the
            // item.
            return Array.AsReadOnly(Result.ToArray());
        }

        /// <summary>
        /// Number of all (even different) items in the events
        /// </summary>
        public int TotalCount
        {
            get
            {
                int Count = 0;

                foreach (MultiData item in this)
                {
                    foreach (object o in item)
                    {
                        if (o != null)
                        {
                            Count++;
                        }
                    }
                }

                return Count;
            }
        }
    }
}
