/*
 * Passes a value through an ordered list of IValueConverters, each one taking the previous result.
 * ConvertBack walks the same list in reverse order. The ContentProperty attribute lets the
 * converters be written directly as XAML children.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Markup;

namespace Ellevia.Components.WPF.Converters
{
    [ContentProperty("Converters")]
    public class ConverterChain : IValueConverter
    {
        public Collection<IValueConverter> Converters { get; set; }

        public ConverterChain()
        {
            this.Converters = new Collection<IValueConverter>();
        }

        public object Convert(object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            object returnValue = value;
            foreach (var item in Converters)
            {
                // Every stage gets the same targetType and parameter. An empty list returns value
                // unchanged.
                returnValue = item.Convert(returnValue, targetType, parameter, culture);
            }

            return returnValue;
        }

        public object ConvertBack(object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            object returnValue = value;
            //为Convert的逆向转换，转换顺序相反
            for(int i=0;i< Converters.Count;i++)
            {
                // The index Count - 1 - i runs from last to first: with three converters it takes
                // 2, then 1, then 0.
                returnValue = Converters[Converters.Count - 1 - i].ConvertBack(returnValue, targetType, parameter, culture);
            }

            return returnValue;
        }
    }

}
