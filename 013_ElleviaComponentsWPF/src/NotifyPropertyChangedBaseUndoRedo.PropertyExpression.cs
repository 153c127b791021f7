using System;
using System.Linq.Expressions;

namespace Ellevia.Components.WPF
{
    public partial class NotifyPropertyChangedBaseUndoRedo
    {
        /// <summary>
        /// SetPropertyUndoRedo with the property named by a lambda (() => Property)
        /// </summary>
        public void SetPropertyUndoRedo<T>(ref T field, T value, Expression<Func<T>> property)
        {
            SetProperty(ref field, value, AddToUndo.Add, GetPropertyName(property));
        }

        /// <summary>
        /// SetPropertyWithoutUndo with the property named by a lambda (() => Property)
        /// </summary>
        public void SetPropertyWithoutUndo<T>(ref T field, T value, Expression<Func<T>> property)
        {
            SetProperty(ref field, value, AddToUndo.DontAdd, GetPropertyName(property));
        }
    }
}
