/*
 * A ListView whose default style key is overridden to this type, so a style keyed on it replaces
 * the stock ListView look.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class ListView : System.Windows.Controls.ListView
    {
        static ListView()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ListView), new FrameworkPropertyMetadata(typeof(ListView)));
        }

    }
}
