/*
 * Shows an element when a TSAMOperationMode value contains every flag of the TSAMOperationMode
 * converter parameter, and collapses it otherwise. The multi-value form requires every bound value
 * to pass and accepts an empty array. A missing or wrongly typed parameter, or a null or
 * non-TSAMOperationMode value, gives Collapsed; ConvertBack throws.
 */
using SAM;
using Ellevia.SetupVM;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;


namespace Ellevia.SetupVM
{
    /// <summary>
    /// 
    /// Convert value to visible or collapsed
    /// 
    /// </summary>
    public class OperationModeToVisibilityCollapsedConverter: IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TSAMOperationMode param = TSAMOperationMode.omNone;
            if (parameter != null && parameter is TSAMOperationMode)
            {
                param = (TSAMOperationMode)parameter;
            }
            else
            {
                return Visibility.Collapsed;
            }

            // Example: value A|B with parameter B passes, since (A|B)&B == B. A parameter with no
            // set bits matches every TSAMOperationMode value, because x & 0 == 0.
            if (value != null && value is TSAMOperationMode && ((TSAMOperationMode)value & param) == param)
                return (Visibility.Visible);
            else
                return (Visibility.Collapsed);

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            TSAMOperationMode param = TSAMOperationMode.omNone;
            if (parameter != null && parameter is TSAMOperationMode)
            {
                param = (TSAMOperationMode)parameter;
            }
            else
            {
                return Visibility.Collapsed;
            }

            // Unlike the connection-type converters, no mode is treated as always visible; each
            // value must carry the parameter's flags.
            return values.All(
                (v) =>
                {
                    return v != null && v is TSAMOperationMode && ((TSAMOperationMode)v & param) == param;
                }
                ) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
