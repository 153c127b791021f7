/*
 * WPF converter that parses the string parameter as a member name of the bound value's enum type.
 * It returns true when the value shares at least one bit with it.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Ellevia.SetupVM
{
    /// <summary>
    /// 
    /// Convert user rights to a boolean value 
    /// 
    /// </summary>
    public class UserRightsToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((parameter as string) == null)
            {
                return DependencyProperty.UnsetValue;
            }

            // Enum.Parse also accepts comma-separated names such as "A, B", which then pass if
            // either right is held. A null value or an unknown name throws.
            object requiredRights = Enum.Parse(value.GetType(), parameter as string);

            return ((((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)value) & ((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)requiredRights)) > 0);
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
