#region Using Directives

using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using ALVEZO.Ellevia.PLC;
using GLibNET.Utils;

#endregion

namespace ElleviaActionsDlgsWPF.Converters
{
    /// <summary>
    /// DependencyObject so the wrapper being edited can live in a dependency property. One instance
    /// gathers the four edges from separate bindings, told apart by the converter parameter "TOP",
    /// "LEFT", "BOTTOM" or "RIGHT".
    /// </summary>
    public class PartialRectToRectConverter : DependencyObject, IValueConverter
    {
        #region Construction

        #endregion

        #region DependencyObject Properties

        /// <summary>
        /// The registered name must match the CLR property name as spelled below, or bindings to it
        /// will not resolve.
        /// </summary>
        public static readonly DependencyProperty
            TempoaryValueProperty = DependencyProperty.Register("TempoaryValue", typeof (object), typeof (PartialRectToRectConverter),
                                                new UIPropertyMetadata(null));
        #endregion

        #region Public Properties

        public object TempoaryValue
        {
            get { return (object) GetValue(TempoaryValueProperty); }
            set { SetValue(TempoaryValueProperty, value); }
        }

        /// <summary>
        /// Reads as null whenever TempoaryValue holds something other than a RectWrapper, which
        /// makes ConvertBack start a new wrapper.
        /// </summary>
        public RectWrapper RectWrapperInstance
        {
            get { return TempoaryValue as RectWrapper; }
            private set { TempoaryValue = value; }
        }

        #endregion

        #region IValueConverter Members

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other source type, or a parameter other than the four edge names, yields null.
            if (value is RectWrapper)
            {
                var rect = (RectWrapper) value;
                switch (parameter as string)
                {
                    case "TOP":
                        return rect.Top;
                    case "LEFT":
                        return rect.Left;
                    case "BOTTOM":
                        return rect.Bottom;
                    case "RIGHT":
                        return rect.Right;
                }
            }
            return null;
        }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            bool isNull = false;
            decimal result;

            // Parsing uses the current culture. Text that does not parse, such as "" or "abc",
            // clears that edge to null instead of being rejected.
            if (value == null || !decimal.TryParse(value.ToString(), out result))
            {
                isNull = true;
                result = 0;
            }

            // The wrapper is created on the first edit only. Later edits change the same instance,
            // so the edges set earlier are kept.
            if (RectWrapperInstance == null)
            {
                RectWrapperInstance = new RectWrapper();
            }

            // An unknown parameter leaves the wrapper unchanged.
            switch (parameter as string)
            {
                case "TOP":
                    RectWrapperInstance.Top = isNull ? new Nullable<decimal>() : result;
                    break;
                case "LEFT":
                    RectWrapperInstance.Left = isNull ? new Nullable<decimal>() : result;
                    break;
                case "BOTTOM":
                    RectWrapperInstance.Bottom = isNull ? new Nullable<decimal>() : result;
                    break;
                case "RIGHT":
                    RectWrapperInstance.Right = isNull ? new Nullable<decimal>() : result;
                    break;
            }

            // Return null if every wrapper-value is null, otherwise return the current wrapper
            return RectWrapperInstance.Top != null ||
                   RectWrapperInstance.Left != null ||
                   RectWrapperInstance.Bottom != null ||
                   RectWrapperInstance.Right != null 
                ? TempoaryValue 
                : null;
        }

        #endregion

#region Helper Classes

        public class RectWrapper : PropertyChangeBaseClass
        {
            private Nullable<decimal> _Top;
            private Nullable<decimal> _Left;
            private Nullable<decimal> _Bottom;
            private Nullable<decimal> _Right;

            public Nullable<decimal> Top
            {
                get { return _Top; }
                set { _Top = value; NotifyPropertyChanged("Top"); }
            }

            public Nullable<decimal> Left
            {
                get { return _Left; }
                set { _Left = value; NotifyPropertyChanged("Left"); }
            }

            public Nullable<decimal> Bottom
            {
                get { return _Bottom; }
                set { _Bottom = value; NotifyPropertyChanged("Bottom"); }
            }

            public Nullable<decimal> Right
            {
                get { return _Right; }
                set { _Right = value; NotifyPropertyChanged("Right"); }
            }

            /// <summary>
            /// Null edges become 0. Decimals are truncated toward zero, so 12.7 becomes 12. Values
            /// outside the short range, such as 40000, throw OverflowException.
            /// </summary>
            public static implicit operator TPlcRect(RectWrapper rect)
            {
                return new TPlcRect()
                {
                    Top = (short) (rect.Top.GetValueOrDefault(0)),
                    Left = (short) (rect.Left.GetValueOrDefault(0)),
                    Bottom = (short) (rect.Bottom.GetValueOrDefault(0)),
                    Right = (short) (rect.Right.GetValueOrDefault(0))
                };
            }
        }

#endregion
    }
}
