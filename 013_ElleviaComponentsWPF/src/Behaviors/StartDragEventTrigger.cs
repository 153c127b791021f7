/*
 * Starts a move drag of a copy of Items when the trigger's event arrives as a mouse event with the
 * left button down, then runs the trigger's actions. The data is stored under the "ItemList"
 * format, so drop handlers must read that same format name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
  /// <summary>
  /// http://www.codeproject.com/Tips/158866/Multi-Drag-and-Drop-in-the-Listbox 
  /// </summary>
  public class StartDragEventTrigger : System.Windows.Interactivity.EventTrigger
  {
    public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(IEnumerable), typeof(StartDragEventTrigger));

    public static readonly DependencyProperty DragSenderProperty =
            DependencyProperty.Register("DragSender", typeof(DependencyObject), typeof(StartDragEventTrigger));

    public IEnumerable Items
    {
      get { return (IEnumerable)GetValue(ItemsProperty); }
      set { SetValue(ItemsProperty, value); }
    }

    public DependencyObject DragSender
    {
      get { return (DependencyObject)GetValue(DragSenderProperty); }
      set { SetValue(DragSenderProperty, value); }
    }

    protected override void OnEvent(EventArgs eventArgs)
    {
      if (Items != null && DragSender != null && eventArgs is MouseEventArgs && ((eventArgs as MouseEventArgs).LeftButton == MouseButtonState.Pressed))
      {
        // Copies Items into a new list so the dragged data stays as it was even if the source
        // collection changes during the drag.
        var items = new List<object>();
        foreach (var item in Items)
          items.Add(item);
        // DoDragDrop returns only when the drag ends, so base.OnEvent below runs the actions
        // afterwards.
        DragDrop.DoDragDrop(DragSender, new DataObject("ItemList", items), DragDropEffects.Move);
      }
      base.OnEvent(eventArgs);
    }
  }
}
