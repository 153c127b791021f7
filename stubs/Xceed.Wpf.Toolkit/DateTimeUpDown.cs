// Stand-in for Xceed.Wpf.Toolkit.DateTimeUpDown (Xceed WPF toolkit), built on a plain Control
// whose template holds a TextBox named PART_TextBox: a nullable date and time kept inside
// Minimum..Maximum and shown in that text box. Only the members the project calls.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Typed text takes effect only when the text box loses focus, and text that does not parse
    /// just reverts to the current value; this stub has no spinner buttons and no arrow-key or
    /// mouse-wheel stepping, all of which the toolkit control has.
    /// </summary>
    [TemplatePart(Name = PART_TextBox, Type = typeof(TextBox))]
    public class DateTimeUpDown : Control
    {
        private const string PART_TextBox = "PART_TextBox";

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(DateTimeUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(DateTime?), typeof(DateTimeUpDown),
            new UIPropertyMetadata(null, OnMinimumChanged));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(DateTime?), typeof(DateTimeUpDown),
            new UIPropertyMetadata(null, OnMaximumChanged));

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public DateTime? Minimum
        {
            get { return (DateTime?)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public DateTime? Maximum
        {
            get { return (DateTime?)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        protected TextBox TextBox { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (TextBox != null)
                TextBox.LostFocus -= TextBox_LostFocus;
            TextBox = GetTemplateChild(PART_TextBox) as TextBox;
            if (TextBox != null)
            {
                TextBox.LostFocus += TextBox_LostFocus;
                TextBox.Text = FormatValue(Value);
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            DateTime parsed;
            if (string.IsNullOrWhiteSpace(TextBox.Text))
                Value = null;
            else if (DateTime.TryParse(TextBox.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
                Value = parsed;
            TextBox.Text = FormatValue(Value);
        }

        private static string FormatValue(DateTime? value)
        {
            return value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        private static object CoerceValue(DependencyObject d, object baseValue)
        {
            DateTimeUpDown upDown = (DateTimeUpDown)d;
            DateTime? value = (DateTime?)baseValue;
            if (value.HasValue && upDown.Minimum.HasValue && value.Value < upDown.Minimum.Value)
                return upDown.Minimum;
            if (value.HasValue && upDown.Maximum.HasValue && value.Value > upDown.Maximum.Value)
                return upDown.Maximum;
            return value;
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DateTimeUpDown)d).OnValueChanged((DateTime?)e.OldValue, (DateTime?)e.NewValue);
        }

        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DateTimeUpDown)d).OnMinimumChanged((DateTime?)e.OldValue, (DateTime?)e.NewValue);
        }

        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DateTimeUpDown)d).OnMaximumChanged((DateTime?)e.OldValue, (DateTime?)e.NewValue);
        }

        protected virtual void OnValueChanged(DateTime? oldValue, DateTime? newValue)
        {
            if (TextBox != null)
                TextBox.Text = FormatValue(newValue);
        }

        protected virtual void OnMinimumChanged(DateTime? oldValue, DateTime? newValue)
        {
            CoerceValue(ValueProperty);
        }

        protected virtual void OnMaximumChanged(DateTime? oldValue, DateTime? newValue)
        {
            CoerceValue(ValueProperty);
        }
    }
}
