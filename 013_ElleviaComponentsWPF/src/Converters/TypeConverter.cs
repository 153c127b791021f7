using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// Converts the bound value to T and back to the target type with System.Convert. A value that
    /// cannot be converted gives null.
    /// </summary>
    public class TypeConverter<T> : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ChangeType(value, typeof(T), culture);
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ChangeType(value, targetType, culture);
        }

        private static object ChangeType(object value, Type type, CultureInfo culture)
        {
            if (value == null || type == null)
                return null;
            try
            {
                return System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, culture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return null;
            }
        }
    }
}
