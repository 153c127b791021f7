/*
 * Turns a TSAMOperationMode, given as the enum or its integer value, into display text. Only modes
 * whose integer value is 2 or 3 yield their member name; all others yield an empty string. If the
 * enum type carries a TypeLetters attribute, its TypeLetterCount leading characters are cut from
 * the name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using SAM;

namespace Ellevia.SetupVM
{
    public class OperationModeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Enum.ToObject throws for a null value or one that is neither an enum nor an integral
            // type.
            TSAMOperationMode mode = (TSAMOperationMode)Enum.ToObject(typeof(TSAMOperationMode), value);

            string returnValue = mode.ToString();

            int modeValue = (int)mode;
            if (modeValue < 2 || modeValue > 3)
            {
                return (string.Empty);
            }

            var attribs = mode.GetType().GetCustomAttributes(typeof(TypeLetters), false);

            if (attribs.Length > 0)
            {
                var a = attribs[0] as TypeLetters;
                if (a != null)
                {
                    // With a count of 2, a name "omAbc" becomes "Abc".
                    returnValue = returnValue.Remove(0, a.TypeLetterCount);
                }
            }

            return (returnValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
