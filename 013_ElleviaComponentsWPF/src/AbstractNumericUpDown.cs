/*
 * Abstract TextBox base for a numeric spinner. Subclasses supply the stored decimal through
 * GetValue, SetValue, HasValue and InitializeValue, and they also supply the bounds. This class
 * wires the templated up/down buttons, the mouse wheel and the arrow keys to step that value by
 * Increment. Text and value are kept in step by SyncTextAndValueProperties, which the text-change
 * override calls with TextProperty and a subclass calls with anything else to reformat the text.
 * Keystrokes are filtered before they reach the text, and on keyboard focus loss the value is
 * clamped into Minimum..Maximum.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public abstract class AbstractNumericUpDown : TextBox
    {
        public abstract decimal Minimum { get; set; }
        public abstract decimal Maximum { get; set; }
        public abstract decimal Increment { get; set; }
        public abstract uint DecimalPlaces { get; set; }

        /// <summary>
        /// Both template parts are looked up on every access and are null before the template is
        /// applied or when the template lacks them, which is why callers check for null.
        /// </summary>
        protected UpDown UpDown { get => GetTemplatedChild<UpDown>("PART_UPDOWN"); }
        protected TextBlock UnitTextBlock { get => GetTemplatedChild<TextBlock>("PART_UNIT"); }

        protected abstract decimal GetValue();
        protected abstract void SetValue(decimal Value);
        protected abstract bool HasValue();
        protected abstract void InitializeValue();

        /// <summary>
        /// Set for the duration of a sync so that SetValue or the Text assignment, which raise
        /// their own change notifications, cannot start a second sync in the opposite direction.
        /// </summary>
        protected bool _IsSyncingTextAndValueProperties;

        public override void OnApplyTemplate()
        {
            // The value is shown without DecimalPlaces formatting here; with no value the box
            // starts empty and both buttons are enabled.
            Text = HasValue() ? GetValue().ToString() : string.Empty;

            if (UpDown != null)
            {
                UpDown.UpClicked += UpButtonClick;
                UpDown.UpPreviewMouseUp += UpDownButtonPreviewMouseUp;
                UpDown.IsUpButtonEnabled = HasValue() ? GetValue() < Maximum : true;

                UpDown.DownClicked += DownButtonClick;
                UpDown.DownPreviewMouseUp += UpDownButtonPreviewMouseUp;
                UpDown.IsDownButtonEnabled = HasValue() ? GetValue() > Minimum : true;
            }

            if (UnitTextBlock != null)
                UnitTextBlock.MouseDown += UnitTextBlockMouseDown;

            MouseDoubleClick += TextBoxMouseDoubleClick;

            base.OnApplyTemplate();
        }

        private void TextBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) => SelectAll();

        private void UnitTextBlockMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A single click on the unit label puts the caret after the last character; a double
            // or later click selects all text.
            if (e.ClickCount == 1)
                CaretIndex = Text.Length;
            else
                SelectAll();
        }

        private void UpDownButtonPreviewMouseUp(object sender, RoutedEventArgs e) => Focus();
        /// <summary>
        /// A positive wheel delta steps up; any other delta, zero included, steps down.
        /// </summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            if (e.Delta > 0)
                UpButtonClick(this, e);
            else
                DownButtonClick(this, e);

            base.OnMouseWheel(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up: UpButtonClick(this, e); break;
                case Key.Down: DownButtonClick(this, e); break;
            }

            base.OnPreviewKeyDown(e);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            OnTextChanged(Text);
            base.OnTextChanged(e);
        }
        protected void OnTextChanged(string Text) => SyncTextAndValueProperties(TextProperty);

        /// <summary>
        /// A p of TextProperty parses the text into the value and leaves the value unchanged when
        /// parsing fails, as with an empty box or a lone "-". Any other argument, null included,
        /// writes the value back as text with DecimalPlaces fixed digits; for example,
        /// DecimalPlaces 2 and value 3.5 give "3.50" in the current culture.
        /// </summary>
        protected void SyncTextAndValueProperties(DependencyProperty p)
        {
            if (!_IsSyncingTextAndValueProperties)
            {
                _IsSyncingTextAndValueProperties = true;

                if (p == TextProperty)
                {
                    if (decimal.TryParse(Text, out decimal d))
                        SetValue(d);
                }
                else
                    Text = string.Format($"{{0:F{DecimalPlaces}}}", GetValue());

                // The button state here compares the value itself with the bounds, while the click
                // handlers look one Increment ahead.
                if (UpDown != null && HasValue())
                {
                    UpDown.IsUpButtonEnabled = GetValue() <= Maximum;
                    UpDown.IsDownButtonEnabled = GetValue() >= Minimum;
                }

                _IsSyncingTextAndValueProperties = false;
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Input whose first character is a digit passes. The culture's decimal separator is
            // blocked when DecimalPlaces is 0. A minus passes only at caret 0 and only when
            // Minimum is negative. All other input is marked handled and never reaches the text.
            if (!string.IsNullOrEmpty(e.Text) && ('0' <= e.Text[0] && e.Text[0] <= '9'))
                e.Handled = false;
            else if (e.Text == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = DecimalPlaces == 0;
            else if (e.Text == "-" && CaretIndex == 0)
                e.Handled = !(Minimum < 0);
            else
                e.Handled = true;

            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Clamping happens only here, so typed text outside the range stays visible until keyboard
        /// focus leaves.
        /// </summary>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (HasValue())
            {
                if (GetValue() > Maximum)
                    SetValue(Maximum);

                if (GetValue() < Minimum)
                    SetValue(Minimum);
            }

            base.OnLostKeyboardFocus(e);
        }

        private void DownButtonClick(object sender, RoutedEventArgs e)
        {
            // Commits the current text first, so the step starts from what is shown.
            if (decimal.TryParse(Text, out decimal d))
                SetValue(d);

            if (HasValue())
            {
                if (GetValue() > Minimum)
                    SetValue(GetValue() - Increment);

                // A button stays enabled only if one more full Increment fits; for example, with
                // Maximum 10, Increment 1 and value 9.5, 9.5 + 1 = 10.5 exceeds 10, so Up is
                // disabled.
                UpDown.IsUpButtonEnabled = GetValue() + Increment <= Maximum;
                UpDown.IsDownButtonEnabled = GetValue() - Increment >= Minimum;
                CaretIndex = Text.Length;
            }
            else
                InitializeValue();
        }

        private void UpButtonClick(object sender, RoutedEventArgs e)
        {
            if (decimal.TryParse(Text, out decimal d))
                SetValue(d);

            if (HasValue())
            {
                if (GetValue() < Maximum)
                    SetValue(GetValue() + Increment);

                UpDown.IsUpButtonEnabled = GetValue() + Increment <= Maximum;
                UpDown.IsDownButtonEnabled = GetValue() - Increment >= Minimum;
                CaretIndex = Text.Length;
            }
            else
                InitializeValue();
        }

        /// <summary>
        /// Returns null when the named part is missing or is not of the requested reference type.
        /// </summary>
        protected Type GetTemplatedChild<Type>(string name) where Type : class
        {
            DependencyObject obj = GetTemplateChild(name);
            return obj == null ? default(Type) : obj as Type;
        }
    }
}
