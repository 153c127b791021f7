/*
 * Combines a MultiBinding's values with logical OR: the first boolean true gives true. Non-bool
 * entries are skipped, so an empty array gives false.
 */
using System;

namespace Ellevia.Components.WPF.Converters
{
    public class BooleanOrConverter : OneWayMultiValueConverter
    {

        public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            foreach(var item in values)
            {
                if(item is bool && ((bool)item))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
