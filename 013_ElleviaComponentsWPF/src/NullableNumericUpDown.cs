/*
 * Provides a numeric up-down whose value may be null, adding nullable storage, a clear button and
 * an empty-text-means-null rule on top of AbstractNumericUpDown. The base class reaches the number
 * only through the GetValue, SetValue, HasValue and InitializeValue overrides, and all four route
 * to the Value dependency property. A value can be cleared by emptying the text, by clicking the
 * PART_SET_NULL template button, or by setting Value to null. Setting a number runs the property
 * callback, which passes synchronization of text and value back to the base class.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class NullableNumericUpDown : AbstractNumericUpDown
    {
        #region Dependency Properties

        /// <summary>
        /// The default of null shows an empty field. The callback reacts only to instances of this
        /// class: a non-null number calls SyncTextAndValueProperties(null), and null clears Text.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(decimal?), typeof(NullableNumericUpDown),
            new PropertyMetadata(null, new PropertyChangedCallback((s, e) =>
            {
                if (s is NullableNumericUpDown)
                {
                    NullableNumericUpDown ctrl = (NullableNumericUpDown)s;
                    if (e.NewValue != null)
                    {
                        if (((decimal?)e.NewValue).HasValue)
                        {
                            ctrl.SyncTextAndValueProperties(null);
                        }
                    }
                    else
                    {
                        // Clearing Text re-enters OnTextChanged, which assigns null to Value
                        // again. WPF skips callbacks for unchanged values, so no loop forms.
                        ctrl.Text = string.Empty;
                    }
                }
            })));

        public static readonly DependencyProperty UnitProperty = DependencyProperty.Register(nameof(Unit), typeof(String), typeof(NullableNumericUpDown), new PropertyMetadata(null));

        /// <summary>
        /// The defaults decimal.MinValue here and decimal.MaxValue below span the whole range of
        /// the type.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(nameof(Minimum), typeof(decimal), typeof(NullableNumericUpDown),
            new PropertyMetadata(decimal.MinValue));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(nameof(Maximum), typeof(decimal), typeof(NullableNumericUpDown),
            new PropertyMetadata(decimal.MaxValue));

        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register(nameof(Increment), typeof(decimal), typeof(NullableNumericUpDown),
            new PropertyMetadata(1.0M));

        /// <summary>
        /// This is the number that InitializeValue copies into Value. With the default of zero, a
        /// freshly initialized control shows 0.
        /// </summary>
        public static readonly DependencyProperty InitValueProperty =
            DependencyProperty.Register(nameof(InitValue), typeof(decimal), typeof(NullableNumericUpDown),
            new PropertyMetadata(decimal.Zero));

        public static readonly DependencyProperty WatermarkTextProperty =
            DependencyProperty.Register(nameof(WatermarkText), typeof(string), typeof(NullableNumericUpDown),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty ShowSetToNullButtonProperty =
            DependencyProperty.Register(nameof(ShowSetToNullButton), typeof(bool), typeof(NullableNumericUpDown),
            new PropertyMetadata(false));

        /// <summary>
        /// The default must be boxed as uint to match the registered type; a plain int literal
        /// would make registration throw an ArgumentException.
        /// </summary>
        public static readonly DependencyProperty DecimalPlacesProperty =
            DependencyProperty.Register(nameof(DecimalPlaces), typeof(uint), typeof(NullableNumericUpDown),
            new PropertyMetadata((uint)0));
        #endregion

        #region Controls

        /// <summary>
        /// The part is looked up anew on every access, so each read inside OnApplyTemplate queries
        /// the template that is currently applied.
        /// </summary>
        protected Button SetToNullButton => 
            GetTemplatedChild<Button>("PART_SET_NULL");

        #endregion

        static NullableNumericUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NullableNumericUpDown), new FrameworkPropertyMetadata(typeof(NullableNumericUpDown)));
        }

        public override void OnApplyTemplate()
        {
            // A template may leave out the clear button. Then no handler is attached, and a value
            // is cleared only by emptying the text or by setting Value.
            if (SetToNullButton != null)
            {
                SetToNullButton.Click += SetToNullButtonClick;
            }
            base.OnApplyTemplate();
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            // Empty text maps to null instead of being handed to the base parser, which would
            // otherwise treat it as invalid input. TextChanged is still raised.
            if (string.IsNullOrEmpty(Text))
            {
                Value = null;
                RaiseEvent(e);
            }
            else
            {
                base.OnTextChanged(e);
            }
        }

        /// <summary>
        /// Text is cleared explicitly as well. When Value is already null, the property callback
        /// does not run and would leave any remaining text in place.
        /// </summary>
        protected void SetToNullButtonClick(object sender, RoutedEventArgs e)
        {
            Value = null;
            Text = string.Empty;
        }

        public decimal? Value
        {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        
        public string Unit
        {
            get { return (String)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        /// <summary>
        /// Value.Value throws an InvalidOperationException while Value is null; HasValue reports
        /// that case.
        /// </summary>
        protected override decimal GetValue() => Value.Value;
        
        /// <summary>
        /// The parameter named Value hides the property, so this.Value is needed. Without it the
        /// parameter would be assigned to itself.
        /// </summary>
        protected override void SetValue(decimal Value) => 
            this.Value = Value;

        protected override bool HasValue() =>
            Value.HasValue;

        protected override void InitializeValue() => 
            Value = InitValue;
        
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
        
        public override decimal Increment
        {
            get { return (decimal)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }
        
        public decimal InitValue
        {
            get { return (decimal)GetValue(InitValueProperty); }
            set { SetValue(InitValueProperty, value); }
        }
        
        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }
        
        public bool ShowSetToNullButton
        {
            get { return (bool)GetValue(ShowSetToNullButtonProperty); }
            set { SetValue(ShowSetToNullButtonProperty, value); }
        }

        /// <summary>
        /// The override is backed by this class's own dependency property, whose default is zero
        /// places.
        /// </summary>
        public override uint DecimalPlaces
        {
            get { return (uint)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }
    }
}
