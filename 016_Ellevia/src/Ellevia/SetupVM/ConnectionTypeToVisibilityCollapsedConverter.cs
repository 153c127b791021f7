/*
 * WPF converter that maps DBIConnectionType values to Visible or Collapsed. A value is visible
 * when it contains all flags of the DBIConnectionType parameter, or when it equals
 * dctNoConnection. The multi-value form is Visible only if every bound value passes. A missing or
 * wrongly typed parameter gives Collapsed, and ConvertBack throws.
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
    public class ConnectionTypeToVisibilityCollapsedConverter : IValueConverter, IMultiValueConverter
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
                return Visibility.Collapsed;
            }

            // dctNoConnection passes for any parameter, so an element bound to that value is
            // shown. Value A|B with parameter A is Visible; value B with parameter A is Collapsed,
            // as is null or a non-DBIConnectionType value.
            if (value != null && value is DBIConnectionType && (((DBIConnectionType)value & param) == param || (DBIConnectionType)value == DBIConnectionType.dctNoConnection))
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
            DBIConnectionType param = DBIConnectionType.dctNoConnection;
            if (parameter != null && parameter is DBIConnectionType)
            {
                param = (DBIConnectionType)parameter;
            }
            else
            {
                return Visibility.Collapsed;
            }

            // An empty values array passes All and gives Visible; a single failing or null entry
            // collapses the element.
            return values.All(
                (v) => 
                    {
                        return v != null && v is DBIConnectionType && (((DBIConnectionType)v & param) == param || (DBIConnectionType)v == DBIConnectionType.dctNoConnection);
                    }
                ) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
