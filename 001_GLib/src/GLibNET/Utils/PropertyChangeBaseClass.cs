/*
 * Supplies a PropertyChanged event with a raise helper, and a static helper that reads a member
 * name from a lambda.
 */
#region Using Directives

using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq.Expressions;

#endregion

namespace GLibNET.Utils
{
    public class PropertyChangeBaseClass : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Called with no argument, the compiler supplies the calling member's name, so a setter
        /// can call it bare; with no subscriber nothing is raised.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Helper Methods

        /// <summary>
        /// () =&gt; obj.Count yields "Count"; a body that is not a member access, such as a method
        /// call, throws ArgumentException.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> PropertyLambda)
        {
            MemberExpression Exp = PropertyLambda.Body as MemberExpression;

            if (Exp == null)
            {
                throw new ArgumentException("You must pass a lambda of the form: '() => Class.Property' or '() => object.Property'");
            }

            return Exp.Member.Name;
        }

        #endregion
    }
}
