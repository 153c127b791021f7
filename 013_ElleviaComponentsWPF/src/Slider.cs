/*
 * Extends the WPF Slider with formatted value text, a Content property that repeats the current
 * value with change notification, and an optional snap back to a fixed value. Content is refreshed
 * from AutoToolTipFormat on initialization and on every value change. After each base drag step,
 * the drag tooltip's text is overwritten through the base class's private tooltip field, read by
 * reflection. AutoResetValue is reapplied after drags, after mouse releases and when auto reset is
 * switched on.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Linq;
using System.Reflection;

namespace Ellevia.Components.WPF
{
    public class Slider : System.Windows.Controls.Slider, INotifyPropertyChanged
    {
        /// <summary>
        /// Composite format with the value at {0}; null or empty turns off both Content updates and
        /// tooltip rewriting.
        /// </summary>
        public static readonly DependencyProperty AutoToolTipFormatProperty =
            DependencyProperty.Register("AutoToolTipFormat", typeof(string), typeof(Slider), new PropertyMetadata("{0}"));

        public static readonly DependencyProperty AutoToolTipEnabledProperty =
            DependencyProperty.Register("AutoToolTipEnabled", typeof(bool), typeof(Slider), new PropertyMetadata(true));

        /// <summary>
        /// Nullable; with no value set, auto reset does nothing even when it is enabled.
        /// </summary>
        public static readonly DependencyProperty AutoResetValueProperty =
            DependencyProperty.Register("AutoResetValue", typeof(double?), typeof(Slider));

        public static readonly DependencyProperty AutoResetEnabledProperty =
            DependencyProperty.Register("AutoResetEnabled", typeof(bool), typeof(Slider), new PropertyMetadata(false));

        private ToolTip _autoToolTip = null;
        private object _content;
        private Track _sliderTrack;
        public event PropertyChangedEventHandler PropertyChanged;

        public Slider()
        {
            // Placeholder so Content is not null before OnInitialized formats the first value.
            Content = new object();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            if (!string.IsNullOrEmpty(AutoToolTipFormat))
            {
                // The value is rendered with the "N" format at AutoToolTipPrecision decimals
                // before it fills {0}, so 1234.5 with precision 2 becomes "1,234.50" under an
                // English culture.
                Content = string.Format(AutoToolTipFormat, Value.ToString("N" + AutoToolTipPrecision));
            }
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            if (!string.IsNullOrEmpty(AutoToolTipFormat))
            {
                Content = string.Format(AutoToolTipFormat, newValue.ToString("N" + AutoToolTipPrecision));
            }

            base.OnValueChanged(oldValue, newValue);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Lets AutoToolTipEnabled drive the inherited AutoToolTipPlacement: true shows the
            // drag tooltip at TopLeft, and false sets None, which hides it.
            BindingOperations.SetBinding(this, Slider.AutoToolTipPlacementProperty, new Binding
            {
                Source = this,
                Path = new PropertyPath("AutoToolTipEnabled"),
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                Converter = new BoolToAutoToolTipPlacementConverter()
            });

            this.Loaded += Slider_Loaded;
        }

        private void Slider_Loaded(object sender, RoutedEventArgs e)
        {
            // The Track is searched among descendants only after Loaded, when the template's
            // visual tree exists.
            _sliderTrack = this.ChildrenOfType<Track>().FirstOrDefault();
            this.MouseMove += Slider_MouseMove;
        }

        private void Slider_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = e.GetPosition(_sliderTrack);
            PixelsToValue(point.X, this.Minimum, this.Maximum, _sliderTrack.ActualWidth);
        }

        /// <summary>
        /// Linear pixel-to-value mapping: 50 px of a 200 px track with range 0–10 gives 50/200*10 +
        /// 0 = 2.5, since the *100/100 cancels out.
        /// </summary>
        private double PixelsToValue(double pixels, double minValue, double maxValue, double width)
        {
            var total = maxValue - minValue;
            return (double)(pixels / width) * 100 / 100 * total + minValue;
        }

        public string AutoToolTipFormat
        {
            get { return (string)GetValue(AutoToolTipFormatProperty); }
            set { SetValue(AutoToolTipFormatProperty, value); }
        }

        public bool AutoToolTipEnabled
        {
            get { return (bool)GetValue(AutoToolTipEnabledProperty); }
            set { SetValue(AutoToolTipEnabledProperty, value); }
        }

        public double? AutoResetValue
        {
            get { return (double?)GetValue(AutoResetValueProperty); }
            set { SetValue(AutoResetValueProperty, value); }
        }

        public bool AutoResetEnabled
        {
            get { return (bool)GetValue(AutoResetEnabledProperty); }
            set { SetValue(AutoResetEnabledProperty, value); }
        }

        public object Content
        {
            get { return _content; }
            set
            {
                _content = value;
                if (this.PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Content"));
                }
            }
        }

        /// <summary>
        /// Fetched lazily and cached once non-null; while the base field is still null it is
        /// re-read on each access.
        /// </summary>
        private ToolTip AutoToolTip
        {
            get
            {
                if (_autoToolTip == null)
                {
                    FieldInfo fi = typeof(System.Windows.Controls.Slider).GetField("_autoToolTip", BindingFlags.Instance | BindingFlags.NonPublic);
                    _autoToolTip = fi.GetValue(this) as ToolTip;
                }
                return _autoToolTip;
            }
        }

        protected override void OnThumbDragStarted(DragStartedEventArgs e)
        {
            base.OnThumbDragStarted(e);
            // Runs after the base handler, so this text is set last and replaces whatever the base
            // wrote.
            FormatAutoToolTipContent();
        }

        protected override void OnThumbDragDelta(DragDeltaEventArgs e)
        {
            base.OnThumbDragDelta(e);
            FormatAutoToolTipContent();
        }

        protected override void OnThumbDragCompleted(DragCompletedEventArgs e)
        {
            base.OnThumbDragCompleted(e);
            // Snaps back once the drag ends; OnPreviewMouseUp does the same for clicks that move
            // the value without a drag.
            DoAutoReset();
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseUp(e);
            DoAutoReset();
        }

        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            // Marks the opening as handled to suppress ordinary tooltips while AutoToolTipEnabled
            // is false; the base handler is not called.
            e.Handled = !AutoToolTipEnabled;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Switching auto reset on applies the reset value immediately instead of waiting for
            // the next release.
            if (e.Property == AutoResetEnabledProperty && (bool)e.NewValue)
            {
                DoAutoReset();
            }
        }

        private void FormatAutoToolTipContent()
        {
            if (this.AutoToolTipEnabled && !string.IsNullOrEmpty(this.AutoToolTipFormat))
            {
                // Formats the raw Value rather than the N-precision text used for Content, e.g.
                // "{0} %" with 12.5 gives "12.5 %".
                this.AutoToolTip.Content = string.Format(this.AutoToolTipFormat, this.Value);
            }
        }

        private void DoAutoReset()
        {
            if (this.AutoResetEnabled)
            {
                if (this.AutoResetValue != null)
                    this.SetValue(Slider.ValueProperty, this.AutoResetValue);
            }
        }

        private class BoolToAutoToolTipPlacementConverter : IValueConverter
        {
            /// <summary>
            /// True maps to TopLeft and false to None. ConvertBack throws, and the binding above
            /// only carries values from AutoToolTipEnabled into the placement.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return (bool)value ? AutoToolTipPlacement.TopLeft : AutoToolTipPlacement.None;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }
    }
}
