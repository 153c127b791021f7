/*
 * Finds names that are not yet taken in a collection by counting up a zero-padded number after a
 * prefix, and checks whether a switch was passed on the command line. The four public
 * GetUniqueName overloads differ only in how a candidate is compared with the source: ordinal or
 * with a StringComparison, and on the strings themselves or on a selected property. Each overload
 * hands its test to the private worker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Environment;

namespace Ellevia.SetupVM.Helper
{
    /// <summary>
    /// helper methods for Setup
    /// </summary>
    public static class SetupHelper
    {
        public static string GetUniqueName(this IEnumerable<string> source, string prefix, char spacer = ' ', int padCount = 3)
        {
            return GetUniqueName((string str) =>
            {
                return !source.Any(obj => str.Equals(obj));
            }, prefix, spacer, padCount);
        }

        public static string GetUniqueName(this IEnumerable<string> source, string prefix, StringComparison comparisonType, char spacer = ' ', int padCount = 3)
        {
            return GetUniqueName((string str) =>
            {
                return !source.Any(obj => str.Equals(obj, comparisonType));
            }, prefix, spacer, padCount);
        }

        public static string GetUniqueName<T>(this IEnumerable<T> source, string prefix, Func<T, string> propertySelector, char spacer = ' ', int padCount = 3)
        {
            return GetUniqueName((string str) =>
            {
                return !source.Any(obj => str.Equals(propertySelector.Invoke(obj)));
            }, prefix, spacer, padCount);
        }

        public static string GetUniqueName<T>(this IEnumerable<T> source, string prefix, Func<T, string> propertySelector, StringComparison comparisonType, char spacer = ' ', int padCount = 3)
        {
            return GetUniqueName((string str) =>
            {
                return !source.Any(obj => str.Equals(propertySelector.Invoke(obj), comparisonType));
            }, prefix, spacer, padCount);
        }

        /// <summary>
        /// Adds the spacer unless the prefix is empty or already ends with it, then tries 1, 2, 3
        /// and so on until isUnique accepts a candidate. For example, with "Camera 001" and "Camera
        /// 002" taken, prefix "Camera" yields "Camera 003"; an empty prefix yields just "001".
        /// </summary>
        private static string GetUniqueName(Func<string, bool> isUnique, string prefix, char spacer, int padCount)
        {
            if (!prefix.EndsWith(spacer.ToString()) && !String.IsNullOrEmpty(prefix))
            {
                prefix += spacer.ToString();
            }

            int idx = 1;
            string str;
            do
            {
                // padCount sets the minimum number of digits in the D format. Wider numbers are
                // not cut, so 1000 with padCount 3 gives "1000".
                str = prefix + idx.ToString(string.Format("D{0}", padCount));
                idx++;
            } while (!isUnique.Invoke(str));
            return str;
        }


        /// <summary>
        /// searches for a cmdLine switch, set as param e.g. /noupgrade , -noupgrade for settings without --> "noupgrade"
        /// </summary>
        /// <param name="param"></param>
        /// <returns>isSettingSet true/false</returns>
        internal static bool FindCmdLineSwitch(string param)
        {
            string[] args = GetCommandLineArgs();
            // Index 0 holds the program name, so the scan starts at 1. The whole argument must
            // equal param apart from case, so any leading / or - has to be part of param.
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i].Equals(param, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
