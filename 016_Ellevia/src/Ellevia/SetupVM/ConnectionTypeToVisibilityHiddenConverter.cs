/*
 * WPF converter with the same rules as the collapsed variant: a DBIConnectionType value is Visible
 * when it contains every flag of the parameter or equals dctNoConnection. A failing value becomes
 * Hidden rather than Collapsed, so the element keeps its layout space while invisible. Both forms
 * give Hidden when the parameter is missing or not a DBIConnectionType.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Ellevia.SetupVM
{
    public class ConnectionTypeToVisibilityHiddenConverter : IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DBIConnectionType param = DBIConnectionType.dctNoConnection;
            if (parameter != null && parameter is DBIConnectionType)
            {
                param = (DBIConnectionType)parameter;
            }
            else
            {
                return Visibility.Hidden;
            }

            // Example: value A|B with parameter A passes because (A|B)&A == A. Value B fails and
            // is Hidden, unless B is dctNoConnection itself.
            if (value != null && value is DBIConnectionType && (((DBIConnectionType)value & param) == param || (DBIConnectionType)value == DBIConnectionType.dctNoConnection))
                return (Visibility.Visible);
            else
                return (Visibility.Hidden);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            DBIConnectionType param = DBIConnectionType.dctNoConnection;
            if (parameter != null && parameter is DBIConnectionType)
            {
                param = (DBIConnectionType)parameter;
            }
            else
            {
                return Visibility.Hidden;
            }

            // Every bound value must pass; an empty array passes All and yields Visible.
            return values.All(
                (v) =>
                {
                    return v != null && v is DBIConnectionType && (((DBIConnectionType)v & param) == param || (DBIConnectionType)v == DBIConnectionType.dctNoConnection);
                }
                ) ? Visibility.Visible : Visibility.Hidden;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
