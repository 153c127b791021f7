/*
 * Hides an element while a bound flag is true; null or a non-bool value fails the pattern match
 * and keeps it shown.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// True gives Collapsed, anything else Visible.
    /// </summary>
    public class InverseBoolToVisibilityConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value is bool b && b) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
