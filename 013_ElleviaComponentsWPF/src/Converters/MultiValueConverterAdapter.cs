using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// Runs a single value converter inside a MultiBinding: values[0] is the value and values[1]
    /// the converter parameter. ConvertBack uses the parameter of the last Convert.
    /// </summary>
    public class MultiValueConverterAdapter : IMultiValueConverter
    {
        private object lastParameter;

        public IValueConverter Converter { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (Converter == null)
                return values[0];
            lastParameter = values.Length > 1 ? values[1] : null;
            return Converter.Convert(values[0], targetType, lastParameter, culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (Converter == null)
                return new object[] { value };
            return new object[] { Converter.ConvertBack(value, targetTypes[0], lastParameter, culture) };
        }
    }
}
