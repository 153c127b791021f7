#region Using Directives

using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;

#endregion

namespace GLibNET.Utils
{
    /// <summary>
    /// Holds a weak reference to the provided <see cref="Delegate"/>.
    /// </summary>
    /// <typeparam name="TDelegate">The type of delegate to hold.</typeparam>
    public class WeakDelegate<TDelegate> : IEquatable<TDelegate>
    {
        /// <summary>
        /// If the target delegate is a member method, then this reference
        /// holds the instance of the object containing the target method.
        /// If the target delegate is a static method, then this member is
        /// <c>null</c>.
        /// </summary>
        private WeakReference _targetReference;
        /// <summary>
        /// Always holds a <see cref="MethodInfo"/> for the target delegate.
        /// </summary>
        private MethodInfo _method;

        /// <overloads>Creates an instance of a weak delegate.</overloads>
        /// <summary>
        /// Creates an instance of a weak delegate.
        /// </summary>
        /// <param name="realDelegate">The delegate to create a weak
        /// reference to.</param>
        public WeakDelegate(Delegate realDelegate)
        {
            // Only the target is held weakly, while the method is held strongly. Static methods
            // have no target and never expire.
            _targetReference = realDelegate.Target != null ?
                new WeakReference(realDelegate.Target) : null;
            _method = realDelegate.Method;
        }

        /// <summary>
        /// Rebuilds the delegate from the weak reference to a delegate of
        /// type <typeparamref name="TDelegate"/>.
        /// </summary>
        /// <returns>The new delegate.</returns>
        public TDelegate GetDelegate()
        {
            // Cast through object because TDelegate has no Delegate constraint.
            return (TDelegate)(object)GetDelegateInternal();
        }

        /// <summary>
        /// Rebuilds the delegate from the stored <see cref="WeakReference"/>.
        /// </summary>
        /// <returns>A new instance of a <see cref="Delegate"/>.</returns>
        private Delegate GetDelegateInternal()
        {
            // A new delegate is built on every call, so the target is held strongly only while
            // that delegate is in use.
            if (_targetReference == null)
            {
                return Delegate.CreateDelegate(typeof(TDelegate), _method);
            }
            else
            {
                return Delegate.CreateDelegate(
                    typeof(TDelegate), _targetReference.Target, _method);
            }
        }

        /// <summary>
        /// Indicates if the target of the delegate is still available.
        /// </summary>
        public bool IsAlive
        {
            // Static handlers always count as alive.
            get { return _targetReference == null || _targetReference.IsAlive; }
        }

        #region IEquatable<TDelegate> Implementation

        /// <summary>
        /// Indicates if the current delegate is equal to the provided delegate.
        /// </summary>
        /// <param name="other">The other delegate to test.</param>
        /// <returns><c>true</c> if the delegates are equal; otherwise
        /// <c>false</c>.</returns>
        public bool Equals(TDelegate other)
        {
            Delegate otherDelegate = (Delegate)(object)other;
            // Targets are compared by reference. Equal only when both target and method match, and
            // a collected target reads as null.
            return otherDelegate != null
                && otherDelegate.Target == (_targetReference != null ? _targetReference.Target : null)
                && otherDelegate.Method.Equals(_method);
        }

        #endregion

        /// <summary>
        /// Invokes the delegate with the specified arguments.
        /// </summary>
        /// <param name="args">The arguments for the delegate invocation.</param>
        internal void Invoke(params object[] args)
        {
            // Goes through reflection. An exception thrown by the handler arrives wrapped in
            // TargetInvocationException.
            GetDelegateInternal().DynamicInvoke(args);
        }
    }

    /// <summary>
    /// Provides an infrastructure for event handling using a weak reference to
    /// the event handlers.
    /// </summary>
    /// <typeparam name="TEventHandler">The type of the event handler
    /// delegate. Must inherit from <see cref="Delegate"/>.</typeparam>
    public class WeakEvent<TEventHandler>
    {
        /// <summary>
        /// Holds a list of all the active weak references for this
        /// <see cref="WeakEvent{TEventHandler}"/>.
        /// </summary>
        private List<WeakDelegate<TEventHandler>> _handlers;

        /// <summary>
        /// Initializes a new instance of the <see cref="WeakEvent&lt;TEventHandler&gt;"/> class.
        /// </summary>
        public WeakEvent()
        {
            _handlers = new List<WeakDelegate<TEventHandler>>();
        }

        /// <summary>
        /// Adds a new event handler to the internal list.
        /// </summary>
        /// <param name="handler">The new handler.</param>
        public virtual void Add(TEventHandler handler)
        {
            // A handler that is not a Delegate throws InvalidCastException here.
            Delegate handlerDelegate = (Delegate)(object)handler;
            _handlers.Add(new WeakDelegate<TEventHandler>(handlerDelegate));
        }

        /// <summary>
        /// Removes all handlers pointing to the provided delegate.
        /// </summary>
        /// <param name="handler">The delegate to remove.</param>
        public virtual void Remove(TEventHandler handler)
        {
            // Also drops every handler whose target has been collected.
            _handlers.RemoveAll(wd => !wd.IsAlive || wd.Equals(handler));
        }

        /// <summary>
        /// Raises an event. This is equivelant to calling each handler with
        /// the provided parameters.
        /// </summary>
        /// <param name="sender">The object from which this event is
        /// originating.</param>
        /// <param name="e">The parameters associated with the event.</param>
        public virtual void Raise(object sender, EventArgs e)
        {
            // Iterates over a copy so that removing dead entries, or handlers that add or remove
            // during the call, cannot break the loop.
            foreach (WeakDelegate<TEventHandler> wd in _handlers.ToArray())
            {
                if (wd.IsAlive)
                {
                    wd.Invoke(sender, e);
                }
                else
                {
                    _handlers.Remove(wd);
                }
            }
        }

        /// <summary>
        /// Internal handler list
        /// </summary>
        protected List<WeakDelegate<TEventHandler>> Handlers
        {
            get { return _handlers; }
        }
    }
}
