/*
 * A ContentControl that shows one block of content under a header and exposes the header's look as
 * dependency properties: background brush, text, tooltip and an extra control. It also exposes two
 * flags, Maximize and ShowMaximize, both false by default. The static constructor sets the default
 * style key to this type, so the theme style keyed on InfoPanel builds the panel. The class holds
 * no logic beyond storage; OnApplyTemplate only calls the base.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Ellevia.Components.WPF
{
    [TemplatePart(Name = "PART_SelectedContentHost", Type = typeof(ContentPresenter))]
    public class InfoPanel : ContentControl
    {
        /// <summary>
        /// Registered as an attached property, so it can also be set on other elements. The null
        /// metadata gives it no default, so the getter returns null until a brush is set.
        /// </summary>
        public static readonly DependencyProperty HeaderBackgroundProperty = DependencyProperty.RegisterAttached("HeaderBackground", typeof(Brush), typeof(InfoPanel), null);
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register("HeaderText", typeof(string), typeof(InfoPanel), null);
        public static readonly DependencyProperty HeaderToolTipProperty = DependencyProperty.Register("HeaderToolTip", typeof(string), typeof(InfoPanel), null);
        /// <summary>
        /// Typed as Control, so any control can be placed in the header; the getter's "as" cast
        /// yields null for other values.
        /// </summary>
        public static readonly DependencyProperty HeaderControlProperty = DependencyProperty.Register("HeaderControl", typeof(Control), typeof(InfoPanel), null);
        public static readonly DependencyProperty MaximizeProperty = DependencyProperty.Register("Maximize", typeof(bool), typeof(InfoPanel), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty ShowMaximizeProperty = DependencyProperty.Register("ShowMaximize", typeof(bool), typeof(InfoPanel), new FrameworkPropertyMetadata(false));

        static InfoPanel()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(InfoPanel), new FrameworkPropertyMetadata(typeof(InfoPanel)));
        }

        public InfoPanel()
        {
        }

        /// <summary>
        /// Only calls the base; no template part is looked up here.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        [Category("InfoPanel")]
        public Brush HeaderBackground
        {
            get { return GetValue(HeaderBackgroundProperty) as Brush; }
            set { SetValue(HeaderBackgroundProperty, value); }
        }
        [Category("InfoPanel")]
        public string HeaderText
        {
            get { return GetValue(HeaderTextProperty) as String; }
            set { SetValue(HeaderTextProperty, value); }
        }

        [Category("InfoPanel")]
        public string HeaderToolTip
        {
            get { return GetValue(HeaderToolTipProperty) as String; }
            set { SetValue(HeaderToolTipProperty, value); }
        }
        [Category("InfoPanel")]
        public Control HeaderControl
        {
            get { return GetValue(HeaderControlProperty) as Control; }
            set { SetValue(HeaderControlProperty, value); }
        }
        /// <summary>
        /// Both flags are plain storage; changing them runs no code in this class.
        /// </summary>
        [Category("InfoPanel")]
        public bool Maximize
        {
            get { return (bool)GetValue(MaximizeProperty); }
            set { SetValue(MaximizeProperty, value); }
        }
        [Category("InfoPanel")]
        public bool ShowMaximize
        {
            get { return (bool)GetValue(ShowMaximizeProperty); }
            set { SetValue(ShowMaximizeProperty, value); }
        }

    }
}
