using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    public class KeyEventTriggerBase:System.Windows.Interactivity.EventTrigger
    {
        public static readonly DependencyProperty KeyProperty =
          DependencyProperty.Register("Key", typeof(Key), typeof(KeyEventTriggerBase),
          new PropertyMetadata(Key.Return));

        public Key Key
        {
            get { return (Key)GetValue(KeyProperty); }
            set { SetValue(KeyProperty, value); }
        }

        public KeyEventTriggerBase(string EventName) : base(EventName)
        { }

        public KeyEventTriggerBase() : base() { }

        /// <summary>
        /// Accepts either direct key arguments or routed arguments whose OriginalSource is key
        /// arguments. Anything else is dropped without firing.
        /// </summary>
        protected override void OnEvent(EventArgs EventArgs)
        {
            KeyEventArgs eventArgs = null;
            if (EventArgs is KeyEventArgs)
                eventArgs = EventArgs as KeyEventArgs;
            else if (EventArgs is RoutedEventArgs)
                eventArgs = (EventArgs as RoutedEventArgs).OriginalSource as KeyEventArgs;

            // Fires only for the configured key.
            if (null != eventArgs && eventArgs.Key == Key)
                base.OnEvent(EventArgs);
        }
    }

    /// <summary>
    /// Binds the Key check (Return by default) to KeyDown by event name.
    /// </summary>
    public class KeyDownEventTrigger : KeyEventTriggerBase
    {
        public KeyDownEventTrigger() : base("KeyDown")
        { }
    }

    /// <summary>
    /// Binds the Key check (Return by default) to KeyUp by event name.
    /// </summary>
    public class KeyUpEventTrigger : KeyEventTriggerBase
    {
        public KeyUpEventTrigger() : base("KeyUp")
        { }
    }
}
