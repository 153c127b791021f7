/*
 * Maps an int ParameterType value to the name of the matching constant for display. A Lazy built
 * in the static constructor reflects over the ParameterType constants once, on first conversion.
 * Every instance shares that table, including the static Instance. Only the forward direction is
 * supported.
 */
#region Using Directives

using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.Utilities;

#endregion

namespace ElleviaActionsDlgsWPF.Converters
{
    /// <summary>
    /// PLC parameter type to string converter class
    /// </summary>
    [ValueConversion(typeof(int), typeof(string))]
    public class PLCParameterTypeToStringConverter : IValueConverter
    {
#region Private Fields

        static Lazy<Dictionary<int, string>> TypeToString;

#endregion

#region Public Instance

        public readonly static PLCParameterTypeToStringConverter
            Instance = new PLCParameterTypeToStringConverter();

#endregion

#region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string ret = string.Empty;
            // An unboxed int is required; null or another boxed type makes this cast throw.
            int type = (int)value;

            // A value with no matching constant throws KeyNotFoundException rather than returning
            // a fallback string, so the bound source must hold only defined values.
            return TypeToString.Value[type] ;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

#endregion

#region Helper Methods

        static PLCParameterTypeToStringConverter()
        {
            // Lazy defers the reflection until Value is first read and, by default, lets only one
            // thread run the factory.
            TypeToString = new Lazy<Dictionary<int, string>>(() =>
                                                                 {
                                                                     List<KeyValuePair<int, string>> LitsWithFlags =
                                                                         new List<KeyValuePair<int, string>>();
                                                                     List<FieldInfo> Flags =
                                                                         ReflectionUtils.GetConstants(
                                                                             typeof(ALVEZO.Ellevia.PLC.
                                                                                        ParameterType)).ToList();
                                                                
                                                                     // Each constant becomes a pair of its value and its
                                                                     // own name, so the Numeric32Bit constant maps its
                                                                     // value to "Numeric32Bit".
                                                                     Flags.ForEach(parameterType =>
                                                                         {
                                                                             LitsWithFlags.
                                                                                 Add(
                                                                                 new KeyValuePair<int, string>(
                                                                                     (int) parameterType.GetValue(null),
                                                                                     parameterType.Name));
                                                                         });
                                                                     // No reordering is applied here, unlike the flags
                                                                     // and view converters; two constants with the same
                                                                     // value make ToDictionary throw ArgumentException.
                                                                     return LitsWithFlags.ToDictionary(x => x.Key, x => x.Value);
                                                                 });
        }
#endregion
    }
}
