/*
 * Maps a value that can be converted to an integer onto the element at that index in a
 * ConverterParameter object array. ConvertBack maps an element back to the index of its first
 * match.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GLibNET.WPF
{
    /// <summary>
    /// Konvertiert Werte in andere bzw. zurück (Bsp: bool Wert -> Visibility)
    /// </summary>
    public class ValueSwitchConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Example: true converts to 1, so the parameter {Collapsed, Visible} yields
                // Visible. null converts to 0. An out-of-range index, or a parameter that is not
                // an array, throws and yields UnsetValue.
                int index = System.Convert.ToInt32(value);
                object[] paramList = (object[])parameter;
                return paramList[index];
            }
            catch (Exception)
            {
                return DependencyProperty.UnsetValue;
            }    
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                object[] paramList = (object[])parameter;
                int index = 0;
                // A linear search with object.Equals. With duplicate elements the lowest index is
                // returned, as a boxed int whatever the targetType.
                while (index < paramList.Length && !Equals(paramList[index], value))
                {
                    index++;
                }
                return index < paramList.Length ? (object)index : System.Windows.DependencyProperty.UnsetValue;
            }
            catch(Exception)
            {
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
