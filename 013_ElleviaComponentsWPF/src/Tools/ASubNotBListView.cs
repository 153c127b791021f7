/*
 * Shows the items of A that B does not contain, which is a set difference, by supplying the filter
 * predicate to its base class.
 */
using System;
using System.Windows;

namespace Ellevia.Components.WPF.Tools
{
    public class ASubNotBListView : SetListViewBase
    {
        protected override Predicate<object> FilterContion
        {
            get
            {
                return (object o) => !B.Contains(o);
            }
        }
    }
}
