/*
 * Tests equality in two ways: a single bound value against the parameter, and every value of a
 * MultiBinding against the first.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    [ValueConversion(typeof(Object), typeof(Boolean))]
    public class IsEqualConverter : OneWayMultiAndSingleValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return object.Equals(value, parameter);
        }

        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            int index = 1;
            for (; index < values.Length; index++)
            {
                if (!object.Equals(values[0], values[index]))
                {
                    break;
                }
            }
            // The loop stops at the first mismatch, which leaves index below Length. Arrays of
            // zero or one element give true. Example: for {1, 1, 2} the loop stops at index 2, 2 <
            // 3, so the result is false.
            return index >= values.Length;
        }
    }
}
