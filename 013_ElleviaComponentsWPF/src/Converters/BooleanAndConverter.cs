/*
 * Combines a MultiBinding's values with logical AND: the first boolean false gives false. Non-bool
 * entries are skipped, so an empty array gives true.
 */
using System;

namespace Ellevia.Components.WPF.Converters
{
    public class BooleanAndConverter : OneWayMultiValueConverter
    {

        public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            foreach (var item in values)
            {
                if (item is bool && !((bool)item))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
