/*
 * Keeps a bindable IList and the selection of a selector-like ItemsControl in step in both
 * directions. Attaching subscribes to the control's SelectionChanged, whose handler copies removed
 * and added items into SelectedItems. Assigning SelectedItems a collection that raises
 * CollectionChanged subscribes a cached handler that copies that collection's changes into the
 * control's own SelectedItems. Contains checks on both sides and a re-entrancy flag stop the two
 * directions from echoing each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
  public class MultiSelectBehavior : Behavior<ItemsControl>
  {
    public static readonly DependencyProperty SelectedItemsProperty =
        DependencyProperty.Register("SelectedItems", typeof(IList), typeof(MultiSelectBehavior), new PropertyMetadata(new System.Collections.ObjectModel.ObservableCollection<object>(), PropertyChangedCallback));
    /// <summary>
    /// Set while OnSelectionChanged writes into SelectedItems, so a SelectionChanged raised again
    /// during that write returns at once.
    /// </summary>
    bool _selectionChangedInProgress = false;
    /// <summary>
    /// Created once per behavior and reused, so the same delegate can be removed from the old
    /// collection when SelectedItems is replaced.
    /// </summary>
    NotifyCollectionChangedEventHandler _outerCollectionChanged;

    /// <summary>
    /// Typed dynamic so SelectionChanged and SelectedItems are bound at run time; ItemsControl
    /// declares neither, so the associated control must be one that does, such as a ListBox.
    /// </summary>
    dynamic Target
    {
      get { return AssociatedObject; }
    }

    private List<object> TargetSelectedItems
    {
      get
      {
        return Enumerable.ToList(Target.SelectedItems);
      }
    }

    public IList SelectedItems
    {
      get { return (IList)GetValue(SelectedItemsProperty); }
      set { SetValue(SelectedItemsProperty, value); }
    }

    protected override void OnAttached()
    {
      base.OnAttached();
      try
      {
        dynamic target = Target;
        // A control without a matching event fails at run time here, and the catch turns that into
        // the exception below.
        target.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChanged);
      }
      catch (Exception)
      {
        throw new Exception("AssociatedObject does not support a SelectionChangedEventHandler!");
      }
    }

    protected override void OnDetaching()
    {
      base.OnDetaching();
      dynamic target = Target;
      // A new delegate for the same instance method compares equal to the one added in OnAttached,
      // so this removes that subscription.
      target.SelectionChanged -= new SelectionChangedEventHandler(OnSelectionChanged);
    }

    static void PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      var behavior = (MultiSelectBehavior)sender;
      if (behavior._outerCollectionChanged == null)
        behavior._outerCollectionChanged = new NotifyCollectionChangedEventHandler((s, e) => SelectedItemsChanged(sender, e));
      var outerCollectionChanged = behavior._outerCollectionChanged;
      // Example: when a binding replaces collection A with B, the handler leaves A and joins B, so
      // later edits to A no longer reach the control.
      if (args.OldValue is INotifyCollectionChanged)
        (args.OldValue as INotifyCollectionChanged).CollectionChanged -= outerCollectionChanged;

      if (args.NewValue is INotifyCollectionChanged)
        (args.NewValue as INotifyCollectionChanged).CollectionChanged += outerCollectionChanged;
    }

    static void SelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (sender is MultiSelectBehavior)
      {
        try
        {
          IList target = (sender as MultiSelectBehavior).Target.SelectedItems;
          if (e.OldItems != null)
          {
            foreach (var item in e.OldItems)
            {
              // The Contains checks skip items already removed or already present, which keeps
              // items that OnSelectionChanged just copied from being applied a second time.
              if (target.Contains(item))
                target.Remove(item);
            }
          }
          if (e.NewItems != null)
          {
            foreach (var item in e.NewItems)
            {
              if (!target.Contains(item))
                target.Add(item);
            }
          }
        }
        catch (Exception)
        {
          throw new Exception("AssociatedObject does not support a SelectedItems propdp!");
        }
      }
    }

    void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // SelectionChanged bubbles, so a nested selector inside an item would also reach this
      // handler; only events raised by the associated control itself are mirrored.
      if (e.OriginalSource.Equals(Target))
      {
        if (_selectionChangedInProgress) return;

        _selectionChangedInProgress = true;

        foreach (var item in e.RemovedItems)
        {
          if (SelectedItems.Contains(item))
            SelectedItems.Remove(item);
        }
        foreach (var item in e.AddedItems)
        {
          if (!SelectedItems.Contains(item))
            SelectedItems.Add(item);
        }

        _selectionChangedInProgress = false;
      }
    }
  }
}
