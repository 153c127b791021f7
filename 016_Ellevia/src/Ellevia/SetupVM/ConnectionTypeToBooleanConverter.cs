/*
 * WPF converter that tells whether a DBIConnectionType value holds every flag of the
 * DBIConnectionType passed as the converter parameter. The single-value form tests one bound
 * value. The multi-value form returns true only when every bound value passes the same test. A
 * parameter that is missing or not a DBIConnectionType yields false, and ConvertBack throws.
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
    public class ConnectionTypeToBooleanConverter : IValueConverter, IMultiValueConverter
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
                return false;
            }

            // Mask test, e.g. value A|B with parameter A gives (A|B)&A == A, so true; value B
            // gives B&A, which differs from A, so false. A null value or a value of another type
            // gives false.
            if (value != null && value is DBIConnectionType && ((DBIConnectionType)value & param) == param)
                return (true);
            else
                return (false);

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
                return false;
            }

            // Enumerable.All is true for an empty array, so a multi-binding without values yields
            // true.
            return (values.All(
                (v) =>
                {
                    return v != null && v is DBIConnectionType && ((DBIConnectionType)v & param) == param;
                })) ? true : false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
