/*
 * Converts a bound value to true when it is null and false otherwise. It works one way only
 * because its base class throws on ConvertBack.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{

    [ValueConversion(typeof(object), typeof(bool))]
    public class IsNullValueConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null;
        }
    }
}
