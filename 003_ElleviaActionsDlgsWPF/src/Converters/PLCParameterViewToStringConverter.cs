/*
 * Maps an int ParameterView value to a display text generated from the name of the matching
 * constant. The table is built lazily from the ParameterView constants through a Lazy set up in
 * the static constructor, then sorted. Every instance shares it, including the static Instance.
 * ConvertBack always throws NotImplementedException.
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
    /// PLC parameter view to string converter class
    /// </summary>
    [ValueConversion(typeof(int), typeof(string))]
    public class PLCParameterViewToStringConverter : IValueConverter
    {
        #region Private Fields

        static Lazy<Dictionary<int, string>> ViewToString;

        #endregion

        #region Public Instance

        public readonly static PLCParameterViewToStringConverter
            Instance = new PLCParameterViewToStringConverter();

        #endregion

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string ret = string.Empty;
            // The value must be a boxed int; null or another type makes the cast throw.
            int view = (int)value;

            // The lookup needs an exact match on the whole value; an undefined value throws
            // KeyNotFoundException.
            return ViewToString.Value[view]; ;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Static Constructor

        static PLCParameterViewToStringConverter()
        {

            // The factory runs once, when Value is first read, so the reflection cost lands on the
            // first conversion.
            ViewToString = new Lazy<Dictionary<int, string>>(() =>
                                                              {
                                                                  List<KeyValuePair<int, string>> LitsWithFlags =
                                                                      new List<KeyValuePair<int, string>>();
                                                                  List<FieldInfo> Flags =
                                                                      ReflectionUtils.GetConstants(
                                                                          typeof(ALVEZO.Ellevia.PLC.ParameterView)).ToList();

                                                                  // Unlike the parameter type converter, the stored
                                                                  // text is what PLCPlainGenerator.GeneratePlain
                                                                  // returns for the constant name with true as its
                                                                  // second argument, not the raw name.
                                                                  Flags.ForEach(flag =>
                                                                      {
                                                                          LitsWithFlags.
                                                                              Add(
                                                                              new KeyValuePair<int, string>(
                                                                                  (int) flag.GetValue(null),
                                                                                  PLCPlainGenerator.GeneratePlain(flag.Name, true)));
                                                                      });
                                                                  // Texts containing Int64 are inserted first and the
                                                                  // rest follow by text; duplicate constant values
                                                                  // make ToDictionary throw ArgumentException.
                                                                  return LitsWithFlags.OrderByDescending(pair => pair.Value.Contains("Int64")).ThenBy(pair => pair.Value).ToDictionary(x => x.Key, x => x.Value);
                                                              });
        }

        #endregion
    }
}
