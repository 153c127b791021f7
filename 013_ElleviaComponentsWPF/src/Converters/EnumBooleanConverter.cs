/*
 * Reports whether a bound value equals the ConverterParameter, and when converting back returns
 * that parameter for true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    [ValueConversion(typeof(Enum), typeof(Boolean))]
    public class EnumBooleanConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Equals compares type as well as value, so the parameter must be the enum value
                // itself and not its name as a string.
                return value.Equals(parameter);
            }
            return false;
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {            
            // false returns UnsetValue, which leaves the source unchanged. value must not be null.
            return value.Equals(false) ? DependencyProperty.UnsetValue : parameter;
        }

    }
}
