namespace SAMConverters
{
    using System;
    using System.Windows.Data;
    using System.Windows.Media.Effects;
    using System.Windows;
    using SAM;
    using SAMControls;

    /// <summary>
    /// Convert an unsigned short along an formate a DateTime which next formatted in a WPF control. 
    /// </summary>
    public class SAMDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object returnval;
            // takes a short as input re-formats it as a DateTime. 
            if (value is ushort)
            {
                try
                {
                    returnval = new TSAMDateTime((ushort)value).ToString();
                }
                catch (Exception)
                {
                    // Values TSAMDateTime cannot represent show the invalid-date text instead of
                    // breaking the binding.
                    returnval = StringResources.GetString("str_Date_Invalid");
                }
            }
            else
            {
                throw new NotSupportedException();
            }
            return returnval;

        }

        /// <summary>
        /// One-way only. Two-way bindings on this converter throw on write-back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // no special processing here -- this is a read-only field. 
            throw new NotSupportedException();
        }
    }

}
