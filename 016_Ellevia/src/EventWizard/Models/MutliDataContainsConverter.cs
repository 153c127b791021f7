using System;
using System.Collections;
using System.Collections.Generic;
using Ellevia.Components.WPF.Converters;

namespace EventWizard.Models
{
    /// <summary>
    /// Check if an item is contained in MultiData list
    /// </summary>
    /// <typeparam name="T">Type of object that should be contained in the list</typeparam>
    public class MutliDataContainsConverter<T> : ContainsConverter where T: class
    {
        public override object Contains(IList List, object Obj)
        {
            // Only a MultiDataCollection of the same T is searched; any other list yields false
            // rather than a result list.
            if (List is MultiDataCollection<T>)
            {
                return (List as MultiDataCollection<T>).ContainsItem(Obj as T);
            }
            return false;
        }
    }
}
