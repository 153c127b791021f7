/*
 * Base class that raises PropertyChanged for a named property, defaulting to the caller's member
 * name, and that turns a property lambda into the property's name.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace GLibNET.Utils
{
    public class PropertyChangeBaseClass : INotifyPropertyChanged
    {
        public void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// For () =&gt; obj.Title it returns "Title"; a lambda whose body is not a member access,
        /// such as a method call, throws ArgumentException.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> PropertyLambda)
        {
            MemberExpression memberExpression = PropertyLambda.Body as MemberExpression;
            if (memberExpression == null)
                throw new ArgumentException("You must pass a lambda of the form: '() => Class.Property' or '() => object.Property'");
            else
                return memberExpression.Member.Name;
        }
    }
}
