/*
 * Helpers for editing every item of a selection at once. SetProperty applies a setter to each
 * item. GetProperty returns the value shared by all items, or null when they differ or the
 * collection is empty.
 */
using Ellevia.Components.WPF;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public abstract class SelectedItemCollection<TListType> : ObservableCollection<TListType>
    {
        protected void SetProperty(Action<TListType> Set)
        {
            foreach (TListType Item in this)
            {
                Set(Item);
            }
        }

        protected ReturnType GetProperty<ReturnType>(Func<TListType, ReturnType> Get, Func<ReturnType,ReturnType,bool> Equal = null) where ReturnType:class
        {
            if (Count > 0)
            {
                ReturnType RetObject = Get(this[0]);

                // Without Equal, values are compared by reference, so two equal strings built
                // separately count as different.
                if (!this.Any(x => Equal == null ? Get(x) != RetObject : !Equal(Get(x), RetObject)))
                    return RetObject;

                return null;
            }

            return null;
        }
    }
}
