/*
 * Abstract base for list-item user controls: subclasses supply editing, copying, metadata and a
 * type name string, and may override the initial null item.
 */
using System.Windows;
using System.Windows.Controls;


namespace EventWizard.Controls
    {
    public abstract class AppendListBoxItemBase : UserControl
        {
        /// <summary>
        /// The base factory always returns null, whatever object it is given.
        /// </summary>
        public static AppendListBoxItemBase Create(object obj)
            {
            return null;
            }
        public abstract bool Edit();
        public abstract object GetCopy();
        public abstract object MetaInformation { get; set; }
    
        public abstract string ItemSourceString { get; }
        public virtual object InitialNullItem
            {
            get { return null; }
            }
        }
    }
