/*
 * Add and Clear first change the base dictionary, then report an Add of the new pair or a Reset,
 * along with a Count change. These methods hide the base ones rather than override them, so the
 * indexer, Remove, or calls through a Dictionary reference raise no event.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Ellevia.SetupVM.Helper
{
    /// <summary>
    /// Dictionary that tells bound lists when entries are added or cleared (the
    /// available logics of a G-Tect AI region).
    /// </summary>
    public class ObservableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public new void Add(TKey key, TValue value)
        {
            // On a duplicate key base.Add throws, so no event is raised.
            base.Add(key, value);
            OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
        }

        public new void Clear()
        {
            base.Clear();
            OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void OnChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Count"));
        }
    }
}
