/*
 * Runs a MultiBinding's values through a list of multi-value converters and then through a list of
 * single-value converters. Each multi stage receives the original values, plus the previous
 * stage's result as an extra last element once that result is non-null. The single stages then
 * chain on the final result. Any exception in either phase is swallowed, and the last result
 * computed is returned, or null if there is none.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Markup;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// 多重多值转换器链。它可以使用两个属性集合来定义一个或多个多值转换器，它们将对value进行值转换
    /// </summary>
    [ContentWrapper(typeof(Collection<IValueConverter>))]
    public class SingleMultiValueConverterChain : IMultiValueConverter
    {

        public Collection<IMultiValueConverter> MultiValueConverters { get; set; }
        public Collection<IValueConverter> SingleValueConverters { get; set; }

        public SingleMultiValueConverterChain()
        {
            MultiValueConverters = new Collection<IMultiValueConverter>();
            SingleValueConverters = new Collection<IValueConverter>();
        }

        public object Convert(object[] values,
            System.Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            object returnValue = null;
            try
            {
                foreach (IMultiValueConverter item in MultiValueConverters)
                {
                    // Each stage gets a new copy of values, so the input array is never enlarged.
                    // Example: two inputs with a non-null earlier result give a three-element
                    // array.
                    var neo = new List<object>(values);
                    if (returnValue != null)
                    {
                        neo.Add(returnValue);
                    }
                    returnValue = item.Convert(neo.ToArray(), targetType, parameter, culture);
                }
                // If there are no multi converters, returnValue is still null at this point, so
                // the single stages start from null.
                foreach (IValueConverter item in SingleValueConverters)
                {
                    returnValue = item.Convert(returnValue, targetType, parameter, culture);
                }
            }
            catch (System.Exception)
            {

            }

            return returnValue;
        }

        public object[] ConvertBack(object value,
            System.Type[] targetTypes,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
