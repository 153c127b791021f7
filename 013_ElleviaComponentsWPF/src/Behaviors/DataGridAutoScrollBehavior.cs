using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    /// <summary>
    /// Attached to a DataGrid, this scrolls to the last row when rows are added. In keep-in-view
    /// mode it also shifts the viewport up one row when a row is removed while one is selected.
    /// </summary>
    public class DataGridAutoScrollBehavior : Behavior<DataGrid>
    {
        /// <summary>
        /// Defaults to true, so new rows are followed until a selection turns it off.
        /// </summary>
        public static DependencyProperty AutoScrollEnabledProperty = DependencyProperty.Register(
            "AutoScrollEnabled", 
            typeof(bool), 
            typeof(DataGridAutoScrollBehavior), 
            new PropertyMetadata(true));

        /// <summary>
        /// This is read once in OnAttached to decide whether SelectionChanged is hooked. Changing
        /// it later switches the handling in CollectionChanged but does not add or remove that
        /// hook.
        /// </summary>
        public static DependencyProperty AutoScrollKeepSelectedItemInViewIfFirstItemIsRemovedProperty = DependencyProperty.Register(
            "AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved",
            typeof(bool),
            typeof(DataGridAutoScrollBehavior),
            new PropertyMetadata(false));

        private ScrollViewer  AssociatedScrollViewer;
        
        /// <summary>
        /// Starting guess in pixels for the height of the first row. After each handled removal it
        /// is replaced by the measured height of the current first row, so the next removal scrolls
        /// by that amount.
        /// </summary>
        private int firstItemRowHeight=21;

        public bool AutoScrollEnabled
        {
            get { return (bool)GetValue(AutoScrollEnabledProperty); }
            // The store is queued on the dispatcher. A get straight after a set can still return
            // the old value until the queued call runs.
            set
            {
                Dispatcher.InvokeAsync(() =>
                {
                    SetValue(AutoScrollEnabledProperty, value);
                });
                
            }
        }

        public bool AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved
        {
            get { return (bool)GetValue(AutoScrollKeepSelectedItemInViewIfFirstItemIsRemovedProperty); }
            // Queued on the dispatcher, like AutoScrollEnabled.
            set 
            {
                Dispatcher.InvokeAsync(() => 
                {
                    SetValue(AutoScrollKeepSelectedItemInViewIfFirstItemIsRemovedProperty, value);
                }); 
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged += AssociatedObject_CollectionChanged;

            // Only in the default mode does a selection switch auto-scroll off. In keep-in-view
            // mode, CollectionChanged checks SelectedItem itself instead.
            if (!AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved)
            {
                // auto scroll scrollviewer and selection is out of sync
                // if the first item is removed
                // to have the method running synchronously there are three points to tackle at the same time
                // usually while in a DataBindingContext the dataobject is removed
                // *  to attach to the SelectedItemsChanged (before the DataContext is changed) to track if the
                // item is actually selected (hard)
                // * attach to the RowLoading event to detect while to change the ItemSource (or the Level of the item
                // about to be removed to 0) would also require the DataSource to be initialized).
                // And to make things even worse the Rows do not expose the Level dependency property
                // * ot to attach the CollectionChanged event and update the ScrollViewer manually via setting the
                // VerticalOffset. If Items.Count<6 scrolling up is necessary to keep the selected item in view.
                // else then scroll down.
                AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
            }
        }
        
        /// <summary>
        /// Expects the template's first child to be a Border holding a ScrollViewer. Otherwise the
        /// field stays null, and the removal adjustment is skipped. Once found, it is never looked
        /// up again.
        /// </summary>
        void initScrollViewerIfNeccessary()
        {
            if (AssociatedScrollViewer == null
                    && VisualTreeHelper.GetChildrenCount(AssociatedObject) > 0
                    && VisualTreeHelper.GetChild(AssociatedObject, 0) is Border)
            {
                Border AssociatedBorder = VisualTreeHelper.GetChild(AssociatedObject, 0) as Border;

                if (VisualTreeHelper.GetChild(AssociatedBorder, 0) is ScrollViewer)
                {
                    AssociatedScrollViewer = (ScrollViewer)VisualTreeHelper.GetChild(AssociatedBorder, 0);
                }
            }
        }

        /// <summary>
        /// Any selection stops following new rows; clearing the selection resumes it.
        /// </summary>
        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (AssociatedObject.SelectedItem != null)
            {
                AutoScrollEnabled = false;
            }
            else
            {
                AutoScrollEnabled = true;
            }
        }
        
        private void AssociatedObject_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // This runs on every change because the template may not be applied yet when the
            // behaviour attaches.
            initScrollViewerIfNeccessary();

            if (AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    // Deferred so the new row has a container and layout before scrolling.
                    // UpdateLayout forces the measure pass first.
                    AssociatedObject.Dispatcher.InvokeAsync(() =>
                    {
                        AssociatedObject.UpdateLayout();

                        // This mode follows additions only while nothing is selected.
                        if (AssociatedObject.SelectedItem == null)
                        {
                            AssociatedObject.ScrollIntoView(AssociatedObject.Items[AssociatedObject.Items.Count - 1]);
                        }
                    });
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    AssociatedObject.Dispatcher.InvokeAsync(() =>
                    {
                        AssociatedObject.UpdateLayout();

                        // The Count check keeps index 0 valid below. Without a selection there is
                        // nothing to hold in view.
                        if (AssociatedObject.SelectedItem != null && AssociatedScrollViewer != null && AssociatedObject.Items.Count > 0)
                        {
                            // The removed first row pushed everything up by about one row height.
                            // Scrolling back by that amount (one unit when the grid scrolls by item)
                            // keeps the selected row where it was,
                            // for example an offset of 105 becomes 84 with a 21-pixel row.
                            bool itemScrolling = AssociatedScrollViewer.CanContentScroll && VirtualizingPanel.GetScrollUnit(AssociatedObject) == ScrollUnit.Item;
                            AssociatedScrollViewer.ScrollToVerticalOffset(AssociatedScrollViewer.VerticalOffset - (itemScrolling ? 1 : firstItemRowHeight));
                            DataGridRow firstRow = AssociatedObject.ItemContainerGenerator.ContainerFromIndex(0) as DataGridRow;
                            if (firstRow != null)
                            {
                                firstItemRowHeight = (int)firstRow.ActualHeight;
                            }
                        }
                    });
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add && AutoScrollEnabled)
            {
                    // The default mode relies on AutoScrollEnabled, which SelectionChanged
                    // maintains.
                    AssociatedObject.Dispatcher.InvokeAsync(() =>
                    {
                        AssociatedObject.UpdateLayout();
                        AssociatedObject.ScrollIntoView(AssociatedObject.Items[AssociatedObject.Items.Count - 1]);
                    });
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Both unsubscribes are harmless if SelectionChanged was never hooked, because
            // removing an absent handler does nothing.
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged -= AssociatedObject_CollectionChanged;
            AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
        }
    }
}
