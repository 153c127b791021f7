/*
 * Lets a caller watch one event for property changes on all items of an ObservableCollection. The
 * constructor subscribes each current item, then CollectionChanged keeps the subscriptions in step
 * as items come and go.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Ellevia.Components.WPF.Utils
{
    /// <summary>
    /// Forwards PropertyChanged of every item of a collection, items added later included. With a
    /// property name only changes of that property are forwarded. The sender is the item.
    /// </summary>
    public class PropertyChangedListener<T> where T : INotifyPropertyChanged
    {
        private readonly ObservableCollection<T> collection;
        private readonly string propertyName;

        public event PropertyChangedEventHandler PropertyChanged;

        public PropertyChangedListener(ObservableCollection<T> collection, string propertyName = "")
        {
            this.collection = collection;
            this.propertyName = propertyName;
            foreach (T item in collection)
                item.PropertyChanged += Item_PropertyChanged;
            collection.CollectionChanged += Collection_CollectionChanged;
        }

        /// <summary>
        /// A Replace carries both OldItems and NewItems, so the outgoing item is unsubscribed and
        /// the incoming one subscribed in one call.
        /// </summary>
        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (T item in e.OldItems)
                    item.PropertyChanged -= Item_PropertyChanged;
            if (e.NewItems != null)
                foreach (T item in e.NewItems)
                    item.PropertyChanged += Item_PropertyChanged;
        }

        /// <summary>
        /// An empty or null filter forwards everything; with a filter, an item event carrying a
        /// null or empty name is not forwarded.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(propertyName) || e.PropertyName == propertyName)
                PropertyChanged?.Invoke(sender, e);
        }
    }
}
