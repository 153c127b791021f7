/*
 * A ToggleButton for a side bar that carries extra template data as dependency properties. There
 * are two Thickness margins, both zero by default, and three icon slots for the enabled, disabled
 * and pressed looks, all null by default. The static constructor points the default style key at
 * this type, so the theme style keyed on it supplies the look. The class stores the values only;
 * the margins and icons take effect only through the style that binds them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Ellevia.Components.WPF
{
    public class ElleviaSideBarItem : ToggleButton
    {
        public static readonly DependencyProperty OuterMarginProperty = DependencyProperty.Register("OuterMargin", typeof(Thickness), typeof(ElleviaSideBarItem), new PropertyMetadata(new Thickness(0, 0, 0, 0)));
        public static readonly DependencyProperty InnerMarginProperty = DependencyProperty.Register("InnerMargin", typeof(Thickness), typeof(ElleviaSideBarItem), new PropertyMetadata(new Thickness(0, 0, 0, 0)));
        /// <summary>
        /// Typed as object so that any content, such as an image, a path or a string, can serve as
        /// an icon.
        /// </summary>
        public static readonly DependencyProperty EnabledIconProperty = DependencyProperty.Register("EnabledIcon", typeof(object), typeof(ElleviaSideBarItem), new PropertyMetadata(null));
        public static readonly DependencyProperty DisabledIconProperty = DependencyProperty.Register("DisabledIcon", typeof(object), typeof(ElleviaSideBarItem), new PropertyMetadata(null));
        public static readonly DependencyProperty PressedIconProperty = DependencyProperty.Register("PressedIcon", typeof(object), typeof(ElleviaSideBarItem), new PropertyMetadata(null));

        static ElleviaSideBarItem()
        {
            // Without this override the button would pick up the plain ToggleButton style, and the
            // properties below would never be shown.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ElleviaSideBarItem), new FrameworkPropertyMetadata(typeof(ElleviaSideBarItem)));

        }

        public Thickness OuterMargin
        {
            get { return (Thickness)GetValue(OuterMarginProperty); }
            set { SetValue(OuterMarginProperty, value); }
        }
        public Thickness InnerMargin
        {
            get { return (Thickness)GetValue(InnerMarginProperty); }
            set { SetValue(InnerMarginProperty, value); }
        }
        public object EnabledIcon
        {
            get { return GetValue(EnabledIconProperty); }
            set { SetValue(EnabledIconProperty, value); }
        }
        public object DisabledIcon
        {
            get { return GetValue(DisabledIconProperty); }
            set { SetValue(DisabledIconProperty, value); }
        }
        public object PressedIcon
        {
            get { return GetValue(PressedIconProperty); }
            set { SetValue(PressedIconProperty, value); }
        }
        
    }
}
