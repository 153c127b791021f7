/*
 * Spin button control whose look comes from a template and whose behaviour is only event
 * forwarding. OnApplyTemplate finds the two button parts and subscribes to them, and four small
 * handlers re-raise their Click and PreviewMouseUp events as this control's own events with this
 * control as sender. The numeric input owning the control reacts to those events. The two enabled
 * flags are plain dependency properties, true by default.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Pair of spin buttons of the numeric inputs. The template needs two ButtonBase parts named
    /// PART_UP and PART_DOWN; their clicks and mouse-ups are passed on by the events below.
    /// </summary>
    [TemplatePart(Name = "PART_UP", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "PART_DOWN", Type = typeof(ButtonBase))]
    public class UpDown : Control
    {
        public static readonly DependencyProperty IsUpButtonEnabledProperty = DependencyProperty.Register("IsUpButtonEnabled", typeof(bool), typeof(UpDown), new PropertyMetadata(true));
        public static readonly DependencyProperty IsDownButtonEnabledProperty = DependencyProperty.Register("IsDownButtonEnabled", typeof(bool), typeof(UpDown), new PropertyMetadata(true));

        public event RoutedEventHandler UpClicked;
        public event RoutedEventHandler DownClicked;
        public event MouseButtonEventHandler UpPreviewMouseUp;
        public event MouseButtonEventHandler DownPreviewMouseUp;

        private ButtonBase upButton;
        private ButtonBase downButton;

        /// <summary>
        /// Overriding the default style key makes WPF look up the theme style keyed by UpDown
        /// instead of the Control style, which is where the template with the parts comes from.
        /// </summary>
        static UpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(UpDown), new FrameworkPropertyMetadata(typeof(UpDown)));
        }

        public bool IsUpButtonEnabled
        {
            get { return (bool)GetValue(IsUpButtonEnabledProperty); }
            set { SetValue(IsUpButtonEnabledProperty, value); }
        }

        public bool IsDownButtonEnabled
        {
            get { return (bool)GetValue(IsDownButtonEnabledProperty); }
            set { SetValue(IsDownButtonEnabledProperty, value); }
        }

        /// <summary>
        /// The template can be applied more than once, so handlers are first removed from the old
        /// parts; otherwise the old buttons would keep raising events and a reused button would be
        /// subscribed twice.
        /// </summary>
        public override void OnApplyTemplate()
        {
            if (upButton != null)
            {
                upButton.Click -= UpButton_Click;
                upButton.PreviewMouseUp -= UpButton_PreviewMouseUp;
            }
            if (downButton != null)
            {
                downButton.Click -= DownButton_Click;
                downButton.PreviewMouseUp -= DownButton_PreviewMouseUp;
            }

            base.OnApplyTemplate();

            // A missing part or one that is not a ButtonBase gives null through the as cast, and
            // that button's events are simply never raised.
            upButton = GetTemplateChild("PART_UP") as ButtonBase;
            downButton = GetTemplateChild("PART_DOWN") as ButtonBase;
            if (upButton != null)
            {
                upButton.Click += UpButton_Click;
                upButton.PreviewMouseUp += UpButton_PreviewMouseUp;
            }
            if (downButton != null)
            {
                downButton.Click += DownButton_Click;
                downButton.PreviewMouseUp += DownButton_PreviewMouseUp;
            }
        }

        /// <summary>
        /// The original event args are passed on, so setting Handled by a subscriber also marks the
        /// button's routed event as handled.
        /// </summary>
        private void UpButton_Click(object sender, RoutedEventArgs e) => UpClicked?.Invoke(this, e);
        private void DownButton_Click(object sender, RoutedEventArgs e) => DownClicked?.Invoke(this, e);
        private void UpButton_PreviewMouseUp(object sender, MouseButtonEventArgs e) => UpPreviewMouseUp?.Invoke(this, e);
        private void DownButton_PreviewMouseUp(object sender, MouseButtonEventArgs e) => DownPreviewMouseUp?.Invoke(this, e);
    }
}
