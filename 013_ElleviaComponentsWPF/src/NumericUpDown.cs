/*
 * Concrete spinner that keeps its value, bounds, step, digit count and unit label text in
 * dependency properties. Value changes made through the property run OnValueChanged, which
 * reformats the text via the base sync. Changes made through the protected SetValue also raise
 * ValueChanged with the old and new values. Raising Minimum above, or lowering Maximum below, the
 * current value pulls Value to the new bound and disables the matching button. HasValue is always
 * true, so the base never treats this control as empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class NumericUpDown : AbstractNumericUpDown
    {
        public class ValueChangedEventArgs : EventArgs
        {
            public decimal OldValue;
            public decimal NewValue;
        }

        public delegate void ValueChangedHandler(object sender, ValueChangedEventArgs e);
        public event ValueChangedHandler ValueChanged;

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            // Rewrites the text on any focus loss; for example, Value 4 with DecimalPlaces 2 shows
            // "4.00".
            Text = string.Format($"{{0:F{DecimalPlaces}}}", Value);

            base.OnLostFocus(e);
        }

        public decimal Value
        {
            get { return (decimal)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Passing null selects the value-to-text direction. When the change came from typing, the
        /// sync flag is already set, so this call does nothing and the text being edited is not
        /// reformatted.
        /// </summary>
        protected static void OnValueChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is NumericUpDown nud && e.NewValue != null)
                nud.SyncTextAndValueProperties(null);
        }

        public override decimal Increment
        {
            get { return (decimal)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public override decimal Minimum
        {
            get { return (decimal)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public override decimal Maximum
        {
            get { return (decimal)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public string Unit
        {
            get { return (string)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        public override uint DecimalPlaces
        {
            get { return (uint)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }

        protected override decimal GetValue() => Value;

        /// <summary>
        /// The old value is read before the assignment replaces it. ValueChanged is raised on every
        /// call, including when the new value equals the old one.
        /// </summary>
        protected override void SetValue(decimal Value)
        {
            decimal value = this.Value;
            this.Value = Value;
            if (ValueChanged != null)
                ValueChanged(this, new ValueChangedEventArgs { NewValue = Value, OldValue = value });
        }
        protected override bool HasValue() => true;
        /// <summary>
        /// Empty because HasValue never returns false, so the base never calls it.
        /// </summary>
        protected override void InitializeValue() { }

        /// <summary>
        /// Two-way by default so a binding written without a Mode updates its source when the user
        /// types or steps.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
              DependencyProperty.Register(
                  name: "Value",
                  propertyType: typeof(decimal),
                  ownerType: typeof(NumericUpDown),
                  typeMetadata: new FrameworkPropertyMetadata(
                      defaultValue: 0M,
                      flags: FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                      propertyChangedCallback: new PropertyChangedCallback(OnValueChanged)
                  )
              );

        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register(
                name: "Increment",
                propertyType: typeof(decimal),
                ownerType: typeof(NumericUpDown),
                typeMetadata: new PropertyMetadata(defaultValue: 1M)
            );

        /// <summary>
        /// Defaulting to decimal.MinValue leaves no practical lower bound. For example, with Value
        /// 3, setting Minimum to 5 sets Value to 5 and disables Down. That assignment reformats the
        /// text but does not raise ValueChanged.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(
                name: "Minimum",
                propertyType: typeof(decimal),
                ownerType: typeof(NumericUpDown),
                typeMetadata: new PropertyMetadata(
                    defaultValue: decimal.MinValue,
                    propertyChangedCallback: (s, e) =>
                    {
                        if (s is NumericUpDown nud && e.NewValue != null && nud.Value < (decimal)e.NewValue)
                        {
                            nud.Value = (decimal)e.NewValue;

                            if (nud.UpDown != null)
                                nud.UpDown.IsDownButtonEnabled = false;
                        }
                    }
                )
            );

        /// <summary>
        /// Mirrors Minimum: with Value 8, setting Maximum to 6 sets Value to 6 and disables Up,
        /// again without raising ValueChanged.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(
                name: "Maximum",
                propertyType: typeof(decimal),
                ownerType: typeof(NumericUpDown),
                typeMetadata: new PropertyMetadata(
                    defaultValue: decimal.MaxValue,
                    propertyChangedCallback: (s, e) =>
                    {
                        if (s is NumericUpDown nud && e.NewValue != null && nud.Value > (decimal)e.NewValue)
                        {
                            nud.Value = (decimal)e.NewValue;

                            if (nud.UpDown != null)
                                nud.UpDown.IsUpButtonEnabled = false;
                        }
                    }
                )
            );

        public static readonly DependencyProperty UnitProperty =
            DependencyProperty.Register(
                name: "Unit",
                propertyType: typeof(string),
                ownerType: typeof(NumericUpDown),
                typeMetadata: new PropertyMetadata()
            );

        /// <summary>
        /// This count feeds the "F" format string and also decides whether the decimal separator
        /// may be typed.
        /// </summary>
        public static readonly DependencyProperty DecimalPlacesProperty =
            DependencyProperty.Register(
                name: "DecimalPlaces",
                propertyType: typeof(uint),
                ownerType: typeof(NumericUpDown),
                typeMetadata: new PropertyMetadata(defaultValue: (uint)0)
            );

        /// <summary>
        /// Points the default style key at this type, so the theme style keyed to NumericUpDown
        /// supplies the template with PART_UPDOWN and PART_UNIT.
        /// </summary>
        static NumericUpDown() => DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericUpDown), new FrameworkPropertyMetadata(typeof(NumericUpDown)));
    }
}
