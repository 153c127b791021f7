using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Searches and walks the visual tree.
    /// </summary>
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// First descendant of type T, depth first; with a name, the first such descendant of that
        /// name. Null when there is none.
        /// </summary>
        public static T FindChild<T>(this DependencyObject parent, string childName = null) where T : DependencyObject
        {
            foreach (T child in parent.ChildrenOfType<T>())
            {
                if (string.IsNullOrEmpty(childName) || (child as FrameworkElement)?.Name == childName)
                    return child;
            }
            return null;
        }

        /// <summary>
        /// Nearest ancestor of type T, or null.
        /// </summary>
        public static T GetParent<T>(this DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = child == null ? null : VisualTreeHelper.GetParent(child);
            while (parent != null && !(parent is T))
                parent = VisualTreeHelper.GetParent(parent);
            return parent as T;
        }

        /// <summary>
        /// All descendants of type T, depth first.
        /// </summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
                yield break;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found)
                    yield return found;
                foreach (T inner in child.ChildrenOfType<T>())
                    yield return inner;
            }
        }

        /// <summary>
        /// Calls action for the element and each of its descendants, depth first.
        /// </summary>
        public static void TraverseVisualTree(this DependencyObject element, Action<DependencyObject> action)
        {
            if (element == null)
                return;
            action(element);
            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
                VisualTreeHelper.GetChild(element, i).TraverseVisualTree(action);
        }
    }
}
