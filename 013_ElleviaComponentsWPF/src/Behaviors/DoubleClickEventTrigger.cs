/*
 * Lets a trigger's actions run only for mouse-button events with a click count of exactly two;
 * single, triple and non-mouse events are dropped.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    public class DoubleClickEventTrigger : System.Windows.Interactivity.EventTrigger
    {
        protected override void OnEvent(EventArgs eventArgs)
        {
            if(eventArgs is MouseButtonEventArgs && (eventArgs as MouseButtonEventArgs).ClickCount==2)
            {
                base.OnEvent(eventArgs);
            }
        }
    }
}
