/*
 * Starts a move drag like the single-drag trigger, with extra conditions: no Shift or Ctrl key may
 * be held, and the pressed element's DataContext must be one of Items. All of Items is then
 * dragged as a list under the "ItemList" format.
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
  public class StartMultiDragEventTrigger : System.Windows.Interactivity.EventTrigger
  {
    public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(IList), typeof(StartMultiDragEventTrigger));

    public static readonly DependencyProperty DragSenderProperty =
            DependencyProperty.Register("DragSender", typeof(DependencyObject), typeof(StartMultiDragEventTrigger));

    public IList Items
    {
      get { return (IList)GetValue(ItemsProperty); }
      set { SetValue(ItemsProperty, value); }
    }

    public DependencyObject DragSender
    {
      get { return (DependencyObject)GetValue(DragSenderProperty); }
      set { SetValue(DragSenderProperty, value); }
    }

    protected override void OnEvent(EventArgs eventArgs)
    {
      // Example: with A and B in Items, pressing on B's element drags [A, B]; pressing on C's
      // element, or any press with a Shift or Ctrl key down, starts no drag.
      if (Items != null && DragSender != null && (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift) && !Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl)) && eventArgs is MouseEventArgs && ((eventArgs as MouseEventArgs).OriginalSource is FrameworkElement) && Items.Contains(((eventArgs as MouseEventArgs).OriginalSource as FrameworkElement).DataContext))
      {
        var items = new List<object>();
        foreach (var item in Items)
          items.Add(item);
        // Blocks until the drop ends; base.OnEvent then runs the trigger's actions.
        DragDrop.DoDragDrop(DragSender, new DataObject("ItemList", items), DragDropEffects.Move);
      }
      base.OnEvent(eventArgs);
    }
  }
}
