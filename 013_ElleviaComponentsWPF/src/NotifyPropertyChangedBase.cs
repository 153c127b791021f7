using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Base Class for all Classes that Implement INotifyChanged Interface
    /// </summary>
    public partial class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        /// <summary>
        /// For Internal Use: Sets new value to field if value is different, Notify is then executed (May call in base class, e.g. NotifyPropertyChangedBaseUndoRedo)
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="field">Current property field in derived class</param>
        /// <param name="value">New Value of the Property</param>
        /// <param name="name">CallerMemberName -> Filled from CallerMember (Be carefull, CallerMember also works in Base Class)</param>
        /// <returns>True if new value is different to current property value and INotify was executed</returns>
        protected bool InternalSetProperty<T>(ref T field, T value, [CallerMemberName]string name = "")
        {
            // Uses the default equality comparer of T; an equal value neither assigns nor
            // notifies.
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                // Returns false when no handler is attached, even though the field was changed.
                // Callers relying on the result treat an unobserved change like no change.
                return ExecuteNotifyChanged(name);
            }
            return false;

        }

        /// <summary>
        /// Implementation of PropertyChanged Event create from INotifyCHanged interface
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Executed the Event PropertyChanged with given name, also works in Base classes, if sender is null then this is assigned as sender
        /// </summary>
        /// <param name="name">Name of the Porperty chanted</param>
        /// <param name="sender">Sender that is send as Sender, if null then this is assigned</param>
        /// <returns>True if Event is not null and Event is executed</returns>
        public bool ExecuteNotifyChanged(string name, object sender = null)
        {
            // Copying to a local keeps a handler removed between the check and the call from
            // causing a null call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender ?? this, new PropertyChangedEventArgs(name));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Helper for raised property event.
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="propertyLambda">Lanbda Expression of the Property, e.g. ()=>Property</param>
        /// <returns>Name of the Property</returns>
        public static string GetPropertyName<T>(Expression<Func<T>> PropertyLambda)
        {
            // Only a direct member access body is accepted; a lambda whose body is a conversion or
            // a method call throws.
            MemberExpression me = PropertyLambda.Body as MemberExpression;

            if (me == null)
            {
                throw new ArgumentException(
                    "You must pass a lambda of the form: " +
                    "'() => Class.Property' or '() => object.Property'");
            }

            return me.Member.Name;
        }
    }
}
