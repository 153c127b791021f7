/*
 * A Control holding header content, overlay content and an open flag that starts false. The static
 * constructor points the default style key at Layover, so the theme style keyed on it decides
 * where both pieces appear and how IsLayoverOpen shows or hides the overlay. No logic runs when
 * the values change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Ellevia.Components.WPF
{
    public class Layover: Control
    {
        public static readonly DependencyProperty HeaderControlProperty = DependencyProperty.Register("HeaderControl", typeof(object), typeof(Layover),new PropertyMetadata (null));
        /// <summary>
        /// The registered name is "LayOverControl", so bindings by path must use that spelling,
        /// while code uses the LayoverControl wrapper.
        /// </summary>
        public static readonly DependencyProperty LayOverControlProperty = DependencyProperty.Register("LayOverControl", typeof(object), typeof(Layover), new PropertyMetadata(null));

        public static readonly DependencyProperty IsLayoverOpenProperty = DependencyProperty.Register("IsLayoverOpen", typeof(bool), typeof(Layover), new PropertyMetadata(false));

        static Layover()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Layover), new FrameworkPropertyMetadata(typeof(Layover)));
        }

        public object HeaderControl
        {
            get { return GetValue(HeaderControlProperty); }
            set { SetValue(HeaderControlProperty, value); }
        }
        public object LayoverControl
        {
            get { return GetValue(LayOverControlProperty); }
            set { SetValue(LayOverControlProperty, value); }
        }
        public bool IsLayoverOpen
        {
            get { return (bool)(GetValue(IsLayoverOpenProperty)); }
            set { SetValue(IsLayoverOpenProperty, value); }
        }

    }
}
