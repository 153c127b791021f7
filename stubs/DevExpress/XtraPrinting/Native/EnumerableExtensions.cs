// Stand-in for the DevExpress.XtraPrinting.Native sequence helper (DevExpress): runs an action for each
// element.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.Native
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }
    }
}
