/*
 * A factory that infers T, so callers can write Create(collection) without spelling out the
 * generic type. An empty propertyName is the default.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Ellevia.Components.WPF.Utils
{
    public static class PropertyChangedListener
    {
        public static PropertyChangedListener<T> Create<T>(ObservableCollection<T> collection, string propertyName = "") where T : INotifyPropertyChanged
        {
            return new PropertyChangedListener<T>(collection, propertyName);
        }
    }
}
