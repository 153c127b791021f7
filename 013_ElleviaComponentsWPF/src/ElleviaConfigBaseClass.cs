/*
 * A UserControl base class that adds one string dependency property, ConfigControlHeader, which
 * defaults to an empty string. Its static constructor sets the default style key to this type.
 * Derived controls that do not override the key therefore look up the style keyed on
 * ElleviaConfigBaseClass.
 */
using System.Windows;

namespace Ellevia.Components.WPF
{
    public class ElleviaConfigBaseClass : System.Windows.Controls.UserControl
    {
        public static readonly DependencyProperty ConfigControlHeaderProperty = DependencyProperty.Register("ConfigControlHeader", typeof(string), typeof(ElleviaConfigBaseClass), new PropertyMetadata(""));
        static ElleviaConfigBaseClass()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ElleviaConfigBaseClass), new FrameworkPropertyMetadata(typeof(ElleviaConfigBaseClass)));
        }

        public string ConfigControlHeader
        {
            get { return (string)GetValue(ConfigControlHeaderProperty); }
            set { SetValue(ConfigControlHeaderProperty, value); }
        }

    }
}
