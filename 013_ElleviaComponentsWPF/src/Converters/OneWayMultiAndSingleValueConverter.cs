/*
 * Base for converters used both in single and multi bindings: subclasses supply the two Convert
 * overloads, and both ConvertBack overloads are sealed off here by throwing.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// One way converter for a single binding and for a multi binding.
    /// </summary>
    public abstract class OneWayMultiAndSingleValueConverter : IValueConverter, IMultiValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public abstract object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// The exception names the concrete subclass, so a binding wrongly set to TwoWay reports
        /// which converter it hit.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("{0} is a one way converter", this.GetType().Name));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("{0} is a one way converter", this.GetType().Name));
        }
    }
}
