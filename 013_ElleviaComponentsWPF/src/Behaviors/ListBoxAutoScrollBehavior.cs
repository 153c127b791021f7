/*
 * Keeps a ListBox scrolled to the newest added item while nothing is selected. Attaching
 * subscribes to item-collection and selection changes; the selection handler sets a shared flag
 * that each Add notification checks before scrolling.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    public class ListBoxAutoScrollBehavior : Behavior<ListBox>
    {
        private bool _enabled = true;

        protected override void OnAttached()
        {
            base.OnAttached();
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged += AssociatedObject_CollectionChanged;
            AssociatedObject.SelectionChanged+=AssociatedObject_SelectionChanged;
        }

        /// <summary>
        /// Selecting an item pauses auto-scroll so the selection stays in view; clearing it
        /// resumes.
        /// </summary>
        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(AssociatedObject.SelectedItem!=null)
            {
                _enabled = false;
            }
            else
            {
                _enabled = true;
            }
        }
        
        private void AssociatedObject_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add && _enabled)
            {
                // Deferred to the dispatcher, then layout is forced, so the new item can be
                // scrolled to.
                AssociatedObject.Dispatcher.InvokeAsync(() => 
                {
                    AssociatedObject.UpdateLayout();
                    // Targets the last of the added items, e.g. the third when three arrive
                    // together.
                    AssociatedObject.ScrollIntoView(e.NewItems[e.NewItems.Count - 1]);
                });
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged -= AssociatedObject_CollectionChanged;
            AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
        }
    }
}
