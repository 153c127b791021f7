/*
 * Maps a bool to a SolidColorBrush for one-way WPF bindings. True gives the brush in the Green
 * dependency property and false gives the one in Gray. When the matching property is null, a new
 * brush is built on each call from the built-in hex fallback string for that case. Deriving from
 * DependencyObject makes both brushes dependency properties, so they can be set by bindings or
 * resources. Converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// 布尔类型转颜色字符串为一般目的，故写为半通用转换器。可直接传入字符串形式的颜色形式。
    /// </summary>
    public class BoolToSolidColorBrushConverter : DependencyObject, IValueConverter
    {

        /// <summary>
        /// These fallback strings are used only while the matching brush property is null, and
        /// ColorConverter parses them again on every such call.
        /// </summary>
        private const string GrayString = "#686868";
        private const string GreenString = "#83bb25";

        /// <summary>
        /// 代表布尔为真时的颜色
        /// </summary>
        public static readonly DependencyProperty GreenProperty = DependencyProperty.Register(
        "Green", typeof(SolidColorBrush),
        typeof(BoolToSolidColorBrushConverter),
        new PropertyMetadata(null));


        /// <summary>
        /// 代表绿色
        /// </summary>
        public SolidColorBrush Green
        {
            get
            {
                return (SolidColorBrush)GetValue(GreenProperty);
            }
            set
            {
                SetValue(GreenProperty, value);
            }
        }

        /// <summary>
        /// 代表布尔为假时的颜色
        /// </summary>
        public static readonly DependencyProperty GrayProperty = DependencyProperty.Register(
        "Gray", typeof(SolidColorBrush),
        typeof(BoolToSolidColorBrushConverter),
        new PropertyMetadata(null));

        /// <summary>
        /// 代表灰色
        /// </summary>
        public SolidColorBrush Gray
        {
            get
            {
                return (SolidColorBrush)GetValue(GrayProperty);
            }
            set
            {
                SetValue(GrayProperty, value);
            }
        }

        /// <summary>
        /// value must be a boxed bool, because the unboxing cast on the next line throws for null
        /// or any other type. targetType, parameter and culture are ignored.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(!(bool)value)
            {
                if (Gray is null)
                {
                    // Each call returns a new brush instance, so callers never share a fallback
                    // brush.
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString(GrayString));
                }
                return Gray;
            }

            if (Green is null)
            {
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(GreenString));
            }

            return Green;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any two-way binding through this converter fails here when it tries to write back.
            throw new NotSupportedException();
        }
    }
}
