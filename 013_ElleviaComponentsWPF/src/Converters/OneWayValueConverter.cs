/*
 * Base class for single-value converters that only convert forward. Subclasses supply Convert, and
 * ConvertBack throws NotSupportedException naming the concrete subclass.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    public abstract class OneWayValueConverter : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("{0} is a one way converter", this.GetType().Name));
        }
    }
}
