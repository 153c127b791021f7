/*
 * Lets XAML resources reach a data context. As a Freezable it takes part in the inheritance
 * context, so the path-less binding set in its constructor picks up the DataContext where it is
 * used, and its coercion callback can replace a collection with the collection's current item.
 */
using System.Windows;
using System.Windows.Data;


namespace SAMHelper
{
    /// <summary>
    /// From MSDN Magazine, March 2011
    /// http://msdn.microsoft.com/en-us/magazine/hh147181.aspx
    /// </summary>
    public class DataContextSpy : Freezable         // used to be called FreezableResource
    {
        public DataContextSpy()
        {
            BindingOperations.SetBinding(this, DataContextProperty,
                new Binding());

            this.IsSynchronizedWithCurrentItem = true;
        }

        /// <summary>
        /// AddOwner reuses FrameworkElement's DataContext property and attaches the coercion
        /// callback below.
        /// </summary>
        public static readonly DependencyProperty DataContextProperty = FrameworkElement.DataContextProperty.AddOwner(typeof(DataContextSpy), new PropertyMetadata(null, null, OnCoerceDataContext));

        public bool IsSynchronizedWithCurrentItem { get; set; }

        public object DataContext
        {
            get
            {
                return this.GetValue(DataContextProperty);
            }
            set
            {
                this.SetValue(DataContextProperty, value);
            }
        }

        // Coerce DataContext if we need to get a DataContext from a
        // CollectionView
        private static object OnCoerceDataContext(DependencyObject depObj, object value)
        {
            DataContextSpy spy = depObj as DataContextSpy;

            if (spy == null)
                return value;

            // When synchronizing, a value that has a default collection view is replaced by that
            // view's current item; otherwise the value passes through unchanged.
            if (spy.IsSynchronizedWithCurrentItem)
            {
                System.ComponentModel.ICollectionView view = System.Windows.Data.CollectionViewSource.GetDefaultView(value);

                if (view != null)
                    return view.CurrentItem;
            }

            return value;
        }


        /// <summary>
        /// Freezable requires this factory to create the instances it uses for clones.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new DataContextSpy();
        }
    }
}
