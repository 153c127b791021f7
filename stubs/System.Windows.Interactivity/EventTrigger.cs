// Stand-in for System.Windows.Interactivity.EventTrigger (Blend SDK): listens to the event named
// EventName on the object it is attached to and runs its actions when OnEvent lets the event through.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace System.Windows.Interactivity
{
    public class EventTrigger : DependencyObject
    {
        private object source;
        private Delegate handler;

        public EventTrigger() : this("Loaded") { }

        public EventTrigger(string eventName)
        {
            EventName = eventName;
        }

        public string EventName { get; set; }

        /// <summary>Run in order each time the trigger fires; the event's arguments are passed in.</summary>
        public List<Action<object>> Actions { get; } = new List<Action<object>>();

        public void Attach(DependencyObject dependencyObject)
        {
            EventInfo info = dependencyObject.GetType().GetEvent(EventName);
            if (info == null)
                throw new ArgumentException("Event not found: " + EventName);
            MethodInfo invoke = typeof(EventTrigger).GetMethod(nameof(OnSourceEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            handler = Delegate.CreateDelegate(info.EventHandlerType, this, invoke);
            info.AddEventHandler(dependencyObject, handler);
            source = dependencyObject;
        }

        public void Detach()
        {
            if (source == null)
                return;
            source.GetType().GetEvent(EventName).RemoveEventHandler(source, handler);
            source = null;
        }

        private void OnSourceEvent(object sender, EventArgs eventArgs)
        {
            OnEvent(eventArgs);
        }

        protected virtual void OnEvent(EventArgs eventArgs)
        {
            foreach (Action<object> action in Actions)
                action(eventArgs);
        }
    }
}
