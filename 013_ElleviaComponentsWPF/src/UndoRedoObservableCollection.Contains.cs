namespace Ellevia.Components.WPF
{
    public partial class UndoRedoObservableCollection<T>
    {
        /// <summary>
        /// Whether the list holds the given object (also the list's IList.Contains); subclasses may
        /// match other kinds of objects against their items.
        /// </summary>
        public virtual bool Contains(object value)
        {
            return value is T && base.Contains((T)value);
        }
    }
}
