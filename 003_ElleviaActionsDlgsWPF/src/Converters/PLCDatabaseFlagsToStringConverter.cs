/*
 * Turns an int of ParameterDatabaseFlag bits into a display string by joining, with " | ", the
 * names of every flag whose bits overlap the value. The name table is built once by reflection, on
 * first use, through a Lazy created in the static constructor. All instances share that table,
 * including the static Instance. ConvertBack always throws NotImplementedException.
 */
#region Using Directives

using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using ElleviaActionsDlgsWPF.Utilities;

#endregion

namespace ElleviaActionsDlgsWPF.Converters
{
    /// <summary>
    /// PLC database flags to string converter class
    /// </summary>
    [ValueConversion(typeof(int), typeof(string))]
    public class PLCDatabaseFlagsToStringConverter : IValueConverter
    {
        #region Private Fields

        static Lazy<Dictionary<int, string>> FlagToString;

        #endregion

        #region Public Instance

        public readonly static PLCDatabaseFlagsToStringConverter
            Instance = new PLCDatabaseFlagsToStringConverter();

        #endregion

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string ret = string.Empty;
            // The value must be a boxed int; null or another boxed type makes this cast throw.
            int flags = (int)value;

            // Get enum value
            foreach (var item in FlagToString.Value)
            {
                // A key matches when any of its bits is set, so with keys 1 and 4 and flags 5 both
                // names are joined in table order; flags 0, or a key of 0, never matches, and no
                // match gives an empty string.
                if ((flags & item.Key) != 0)
                {
                    if (ret.Count() > 0)
                        ret += " | ";

                    ret += item.Value;
                }
            }

            return ret;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Static Constructor

        static PLCDatabaseFlagsToStringConverter()
        {
            FlagToString = new Lazy<Dictionary<int, string>>(() =>
            {
                List<KeyValuePair<int, string>> LitsWithFlags = new List<KeyValuePair<int, string>>();
                List<FieldInfo> Flags = ReflectionUtils.GetConstants(typeof(ALVEZO.Ellevia.PLC.ParameterDatabaseFlag)).ToList();

                // Remove first Item (Unavailable)
                Flags.Remove(Flags.First(item => item.Name == ReflectionUtils.GetVariableName(new { ALVEZO.Ellevia.PLC.ParameterDatabaseFlag.Unavailable })));

                // Each constant becomes a value and name pair; names containing Int64 are inserted
                // first, then the rest alphabetically, and two constants sharing a value make
                // ToDictionary throw ArgumentException.
                Flags.ForEach(flag =>
                {
                    LitsWithFlags.Add(new KeyValuePair<int, string>((int)flag.GetValue(null),
                                                                    flag.Name));
                });

                // Sort to Display int64 first
                return LitsWithFlags.OrderByDescending(pair => pair.Value.Contains("Int64")).ThenBy(pair => pair.Value).ToDictionary(x => x.Key, x => x.Value);
            });
        }
        #endregion
    }
}
